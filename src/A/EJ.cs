/*
 * Keeps two ulongs, then calls OT.A twice to fill byte pairs by reference. The first call fills A
 * and C and the second fills B and D. An int in anr comes last.
 */
namespace A
{
	internal sealed class EJ : DC
	{
		public byte A;

		public byte B;

		public byte C;

		public byte D;

		public ulong anp;

		public ulong anq;

		public int anr;

		public EJ(byte[] data, PT context) : base(data, context, LTB.A(17340), LTB.A(17344) != 0)
		{
			this.anp = base.A.jox();
			this.anq = base.A.jox();
			OT.A(this, context, ref this.A, ref this.C);
			OT.A(this, context, ref this.B, ref this.D);
			this.anr = base.A.D();
		}
	}
}
