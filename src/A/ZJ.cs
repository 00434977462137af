/*
 * Keeps one unsigned value in A, then skips a fixed-size block.
 */
namespace A
{
	internal sealed class ZJ : DC
	{
		public uint A;

		public ZJ(byte[] data, PT context) : base(data, context, LTB.A(17552), LTB.A(17556) != 0)
		{
			this.A = base.A.B();
			byte[] reserved = base.A.A(LTB.A(17560));
		}
	}
}
