/*
 * Skips a fixed-size block, keeps one unsigned value in A, then skips one byte.
 */
namespace A
{
	internal sealed class RI : DC
	{
		public uint A;

		public RI(byte[] data, PT context) : base(data, context, LTB.A(17212), LTB.A(17216) != 0)
		{
			byte[] reserved = base.A.A(LTB.A(17220));
			this.A = base.A.B();
			byte reservedByte = base.A.jov();
		}
	}
}
