/*
 * Keeps three unsigned values in A, B and C, then a signed int in anm, in that order.
 */
namespace A
{
	internal sealed class BJ : DC
	{
		public uint A;

		public uint B;

		public uint C;

		public int anm;

		public BJ(byte[] data, PT context) : base(data, context, LTB.A(17312), LTB.A(17316) != 0)
		{
			this.A = base.A.jow();
			this.B = base.A.B();
			this.C = base.A.B();
			this.anm = base.A.D();
		}
	}
}
