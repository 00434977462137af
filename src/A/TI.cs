/*
 * Holds a single byte from the message body in A.
 */
namespace A
{
	internal sealed class TI : DC
	{
		public byte A;

		public TI(byte[] data, PT context) : base(data, context, LTB.A(17240), LTB.A(17244) != 0)
		{
			this.A = base.A.jov();
		}
	}
}
