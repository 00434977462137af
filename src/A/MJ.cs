/*
 * Keeps two unsigned values in A and B, then skips a fixed-size trailing block.
 */
namespace A
{
	internal sealed class MJ : DC
	{
		public uint A;

		public uint B;

		public MJ(byte[] data, PT context) : base(data, context, LTB.A(17416), LTB.A(17420) != 0)
		{
			this.A = base.A.B();
			this.B = base.A.jow();
			byte[] reserved = base.A.A(LTB.A(17424));
		}
	}
}
