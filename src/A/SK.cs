/*
 * Holds a single unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class SK : DC
	{
		public uint A;

		public SK(byte[] data, PT context) : base(data, context, LTB.A(17720), LTB.A(17724) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
