/*
 * Holds one byte from the message body in A.
 */
namespace A
{
	internal sealed class HK : DC
	{
		public byte A;

		public HK(byte[] data, PT context) : base(data, context, LTB.A(17628), LTB.A(17632) != 0)
		{
			this.A = base.A.jov();
		}
	}
}
