/*
 * Keeps no fields; the constructor only passes its arguments to the base.
 */
namespace A
{
	internal sealed class TJ : DC
	{
		public TJ(byte[] data, PT context) : base(data, context, LTB.A(17500), LTB.A(17504) != 0)
		{
		}
	}
}
