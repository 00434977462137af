/*
 * Keeps B, the flag aoe, aoc and the byte aod, then the string A, and skips a fixed-size block at
 * the end. This read order differs from the order in which the fields are declared.
 */
namespace A
{
	internal sealed class RK : DC
	{
		public string A;

		public uint aoc;

		public byte aod;

		public uint B;

		public bool aoe;

		public RK(byte[] data, PT context) : base(data, context, LTB.A(17708), LTB.A(17712) != 0)
		{
			this.B = base.A.jow();
			this.aoe = base.A.jpb();
			this.aoc = base.A.jow();
			this.aod = base.A.jov();
			this.A = base.A.jpc();
			byte[] reserved = base.A.A(LTB.A(17716));
		}
	}
}
