/*
 * Holds a single byte from the message body in A.
 */
namespace A
{
	internal sealed class FK : DC
	{
		public byte A;

		public FK(byte[] data, PT context) : base(data, context, LTB.A(17612), LTB.A(17616) != 0)
		{
			this.A = base.A.jov();
		}
	}
}
