/*
 * Holds a single unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class KI : DC
	{
		public uint A;

		public KI(byte[] data, PT context) : base(data, context, LTB.A(17144), LTB.A(17148) != 0)
		{
			this.A = base.A.B();
		}
	}
}
