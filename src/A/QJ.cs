/*
 * Keeps a ushort in A, then skips one byte and a fixed-size block.
 */
namespace A
{
	internal sealed class QJ : DC
	{
		public ushort A;

		public QJ(byte[] data, PT context) : base(data, context, LTB.A(17452), LTB.A(17456) != 0)
		{
			this.A = base.A.joy();
			byte reservedByte = base.A.jov();
			byte[] reserved = base.A.A(LTB.A(17460));
		}
	}
}
