/*
 * Keeps an unsigned value in aol, a byte in A, then the string aom.
 */
namespace A
{
	internal sealed class HL : DC
	{
		public byte A;

		public uint aol;

		public string aom;

		public HL(byte[] data, PT context) : base(data, context, LTB.A(17860), LTB.A(17864) != 0)
		{
			this.aol = base.A.jow();
			this.A = base.A.jov();
			this.aom = base.A.jpc();
		}
	}
}
