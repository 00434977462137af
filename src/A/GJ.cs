/*
 * Keeps two ulongs in ans and ant. Two OT.A calls then fill A with C and B with D by reference.
 */
namespace A
{
	internal sealed class GJ : DC
	{
		public byte A;

		public byte B;

		public byte C;

		public byte D;

		public ulong ans;

		public ulong ant;

		public GJ(byte[] data, PT context) : base(data, context, LTB.A(17356), LTB.A(17360) != 0)
		{
			this.ans = base.A.jox();
			this.ant = base.A.jox();
			OT.A(this, context, ref this.A, ref this.C);
			OT.A(this, context, ref this.B, ref this.D);
		}
	}
}
