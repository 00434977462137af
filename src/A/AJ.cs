/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class AJ : DC
	{
		public uint A;

		public AJ(byte[] data, PT context) : base(data, context, LTB.A(17304), LTB.A(17308) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
