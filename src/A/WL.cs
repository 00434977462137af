/*
 * Holds one ulong from the message body in A.
 */
namespace A
{
	internal sealed class WL : DC
	{
		public ulong A;

		public WL(byte[] data, PT context) : base(data, context, LTB.A(17992), LTB.A(17996) != 0)
		{
			this.A = base.A.jox();
		}
	}
}
