/*
 * Keeps the string aoo and a byte in A, then skips a fixed-size block.
 */
namespace A
{
	internal sealed class LL : DC
	{
		public byte A;

		public string aoo;

		public LL(byte[] data, PT context) : base(data, context, LTB.A(17892), LTB.A(17896) != 0)
		{
			this.aoo = base.A.jpc();
			this.A = base.A.jov();
			byte[] reserved = base.A.A(LTB.A(17900));
		}
	}
}
