/*
 * Keeps one unsigned value in A, then skips a fixed-size block.
 */
namespace A
{
	internal sealed class TK : DC
	{
		public uint A;

		public TK(byte[] data, PT context) : base(data, context, LTB.A(17728), LTB.A(17732) != 0)
		{
			this.A = base.A.jow();
			byte[] reserved = base.A.A(LTB.A(17736));
		}
	}
}
