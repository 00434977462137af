/*
 * Holds a single unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class AK : DC
	{
		public uint A;

		public AK(byte[] data, PT context) : base(data, context, LTB.A(17564), LTB.A(17568) != 0)
		{
			this.A = base.A.B();
		}
	}
}
