/*
 * Keeps two strings, A and B, with an unsigned value in anl and a skipped byte between them.
 */
namespace A
{
	internal sealed class ZI : DC
	{
		public string A;

		public string B;

		public uint anl;

		public ZI(byte[] data, PT context) : base(data, context, LTB.A(17296), LTB.A(17300) != 0)
		{
			this.A = base.A.jpc();
			this.anl = base.A.B();
			byte reserved = base.A.jov();
			this.B = base.A.jpc();
		}
	}
}
