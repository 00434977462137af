/*
 * Keeps a ulong in ann, lets OT.A fill the bytes A and B by reference, then keeps an int in ano.
 */
namespace A
{
	internal sealed class DJ : DC
	{
		public byte A;

		public byte B;

		public ulong ann;

		public int ano;

		public DJ(byte[] data, PT context) : base(data, context, LTB.A(17332), LTB.A(17336) != 0)
		{
			this.ann = base.A.jox();
			OT.A(this, context, ref this.A, ref this.B);
			this.ano = base.A.D();
		}
	}
}
