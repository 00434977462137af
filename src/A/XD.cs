/*
 * Tells the windows to read their texts again; the log window reruns RefreshMenu on it.
 */
namespace A
{
	internal sealed class XD
	{
		internal delegate void WD();

		internal event WD A;
	}
}
