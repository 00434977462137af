/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class PI : DC
	{
		public uint A;

		public PI(byte[] data, PT context) : base(data, context, LTB.A(17192), LTB.A(17196) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
