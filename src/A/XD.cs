/*
 * Tells the windows that their texts must be read again, as after a change of language.
 */
namespace A
{
	internal sealed class XD
	{
		internal delegate void WD();

		internal event WD A;
	}
}
