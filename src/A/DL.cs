/*
 * Keeps two unsigned values in A and B, followed by a byte in aoi.
 */
namespace A
{
	internal sealed class DL : DC
	{
		public uint A;

		public uint B;

		public byte aoi;

		public DL(byte[] data, PT context) : base(data, context, LTB.A(17820), LTB.A(17824) != 0)
		{
			this.A = base.A.jow();
			this.B = base.A.jow();
			this.aoi = base.A.jov();
		}
	}
}
