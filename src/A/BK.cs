/*
 * Takes one unsigned value from the body and discards it.
 */
namespace A
{
	internal sealed class BK : DC
	{
		public BK(byte[] data, PT context) : base(data, context, LTB.A(17572), LTB.A(17576) != 0)
		{
			uint reserved = this.A.B();
		}
	}
}
