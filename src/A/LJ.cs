/*
 * Keeps a ushort in A, skips a fixed-size block, then keeps an unsigned value in anu.
 */
namespace A
{
	internal sealed class LJ : DC
	{
		public ushort A;

		public uint anu;

		public LJ(byte[] data, PT context) : base(data, context, LTB.A(17404), LTB.A(17408) != 0)
		{
			this.A = base.A.joy();
			byte[] reserved = base.A.A(LTB.A(17412));
			this.anu = base.A.B();
		}
	}
}
