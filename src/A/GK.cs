/*
 * Keeps no body fields; only the base constructor runs.
 */
namespace A
{
	internal sealed class GK : DC
	{
		public GK(byte[] data, PT context) : base(data, context, LTB.A(17620), LTB.A(17624) != 0)
		{
		}
	}
}
