/*
 * Keeps a single ulong from the message body in A.
 */
namespace A
{
	internal sealed class XL : DC
	{
		public ulong A;

		public XL(byte[] data, PT context) : base(data, context, LTB.A(18000), LTB.A(18004) != 0)
		{
			this.A = base.A.jox();
		}
	}
}
