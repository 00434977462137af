/*
 * Keeps three unsigned values in A, B and C, taken in that order.
 */
namespace A
{
	internal sealed class WK : DC
	{
		public uint A;

		public uint B;

		public uint C;

		public WK(byte[] data, PT context) : base(data, context, LTB.A(17756), LTB.A(17760) != 0)
		{
			this.A = base.A.jow();
			this.B = base.A.B();
			this.C = base.A.B();
		}
	}
}
