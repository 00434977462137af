/*
 * Keeps three unsigned values in A, B and C, then skips a fixed-size trailing block.
 */
namespace A
{
	internal sealed class CJ : DC
	{
		public uint A;

		public uint B;

		public uint C;

		public CJ(byte[] data, PT context) : base(data, context, LTB.A(17320), LTB.A(17324) != 0)
		{
			this.A = base.A.jow();
			this.B = base.A.B();
			this.C = base.A.B();
			byte[] reserved = base.A.A(LTB.A(17328));
		}
	}
}
