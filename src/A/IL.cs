/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class IL : DC
	{
		public uint A;

		public IL(byte[] data, PT context) : base(data, context, LTB.A(17868), LTB.A(17872) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
