/*
 * Keeps A, then the byte aoh, then the three floats aof, aog and C, and B last, even though B is
 * declared second.
 */
namespace A
{
	internal sealed class CL : DC
	{
		public uint A;

		public uint B;

		public float aof;

		public float aog;

		public float C;

		public byte aoh;

		public CL(byte[] data, PT context) : base(data, context, LTB.A(17812), LTB.A(17816) != 0)
		{
			this.A = base.A.jow();
			this.aoh = base.A.jov();
			this.aof = base.A.jpa();
			this.aog = base.A.jpa();
			this.C = base.A.jpa();
			this.B = base.A.jow();
		}
	}
}
