/*
 * Keeps no body fields; only the base constructor runs for it.
 */
namespace A
{
	internal sealed class LK : DC
	{
		public LK(byte[] data, PT context) : base(data, context, LTB.A(17660), LTB.A(17664) != 0)
		{
		}
	}
}
