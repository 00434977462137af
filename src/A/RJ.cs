/*
 * Keeps a ushort in A and skips the byte and fixed-size block that follow it.
 */
namespace A
{
	internal sealed class RJ : DC
	{
		public ushort A;

		public RJ(byte[] data, PT context) : base(data, context, LTB.A(17464), LTB.A(17468) != 0)
		{
			this.A = base.A.joy();
			byte reservedByte = base.A.jov();
			byte[] reserved = base.A.A(LTB.A(17472));
		}
	}
}
