/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class BL : DC
	{
		public uint A;

		public BL(byte[] data, PT context) : base(data, context, LTB.A(17804), LTB.A(17808) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
