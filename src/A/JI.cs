/*
 * Keeps a length in A, skips a short, then keeps that many bytes in amw.
 */
namespace A
{
	internal sealed class JI : DC
	{
		public int A;

		public byte[] amw;

		public JI(byte[] data, PT context) : base(data, context, LTB.A(17136), LTB.A(17140) != 0)
		{
			this.A = base.A.D();
			short reserved = base.A.jou();
			this.amw = base.A.A(this.A);
		}
	}
}
