/*
 * Keeps a leading string in anx and two bytes in A and B. Several fixed blocks and a byte are
 * skipped before C is kept, and three bytes after it are skipped. C is found correctly only if
 * every skipped size matches the layout.
 */
namespace A
{
	internal sealed class SJ : DC
	{
		public byte A;

		public byte B;

		public byte C;

		public string anx;

		public SJ(byte[] data, PT context) : base(data, context, LTB.A(17476), LTB.A(17480) != 0)
		{
			this.anx = base.A.jpc();
			this.A = base.A.jov();
			this.B = base.A.jov();
			byte[] reserved1 = base.A.A(LTB.A(17484));
			byte reservedByte1 = base.A.jov();
			byte[] reserved2 = base.A.A(LTB.A(17488));
			byte[] reserved3 = base.A.A(LTB.A(17492));
			byte[] reserved4 = base.A.A(LTB.A(17496));
			this.C = base.A.jov();
			byte reservedByte2 = base.A.jov();
			byte reservedByte3 = base.A.jov();
			byte reservedByte4 = base.A.jov();
		}
	}
}
