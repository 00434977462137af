/*
 * Keeps an unsigned short in A and skips a fixed-size block after it.
 */
namespace A
{
	internal sealed class OI : DC
	{
		public ushort A;

		public OI(byte[] data, PT context) : base(data, context, LTB.A(17180), LTB.A(17184) != 0)
		{
			this.A = base.A.joy();
			byte[] reserved = base.A.A(LTB.A(17188));
		}
	}
}
