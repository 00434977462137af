/*
 * Keeps one unsigned value in A, then skips a fixed-size block.
 */
namespace A
{
	internal sealed class QI : DC
	{
		public uint A;

		public QI(byte[] data, PT context) : base(data, context, LTB.A(17200), LTB.A(17204) != 0)
		{
			this.A = base.A.B();
			byte[] reserved = base.A.A(LTB.A(17208));
		}
	}
}
