/*
 * Keeps one unsigned value in A, then skips a fixed-size trailing block.
 */
namespace A
{
	internal sealed class YK : DC
	{
		public uint A;

		public YK(byte[] data, PT context) : base(data, context, LTB.A(17776), LTB.A(17780) != 0)
		{
			this.A = base.A.jow();
			byte[] reserved = base.A.A(LTB.A(17784));
		}
	}
}
