/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class VI : DC
	{
		public uint A;

		public VI(byte[] data, PT context) : base(data, context, LTB.A(17256), LTB.A(17260) != 0)
		{
			this.A = base.A.B();
		}
	}
}
