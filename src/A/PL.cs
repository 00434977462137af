/*
 * Keeps the byte aor first, then an unsigned value in A.
 */
namespace A
{
	internal sealed class PL : DC
	{
		public uint A;

		public byte aor;

		public PL(byte[] data, PT context) : base(data, context, LTB.A(17936), LTB.A(17940) != 0)
		{
			this.aor = base.A.jov();
			this.A = base.A.jow();
		}
	}
}
