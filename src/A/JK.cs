/*
 * Keeps an unsigned value in A and an int in any; B stays zero here.
 */
namespace A
{
	internal sealed class JK : DC
	{
		public uint A;

		public uint B;

		public int any;

		public JK(byte[] data, PT context) : base(data, context, LTB.A(17644), LTB.A(17648) != 0)
		{
			this.A = base.A.B();
			this.any = base.A.D();
		}
	}
}
