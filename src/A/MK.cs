/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class MK : DC
	{
		public uint A;

		public MK(byte[] data, PT context) : base(data, context, LTB.A(17668), LTB.A(17672) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
