/*
 * Holds a single byte from the message body in A.
 */
namespace A
{
	internal sealed class VL : DC
	{
		public byte A;

		public VL(byte[] data, PT context) : base(data, context, LTB.A(17984), LTB.A(17988) != 0)
		{
			this.A = base.A.jov();
		}
	}
}
