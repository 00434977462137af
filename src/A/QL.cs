/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class QL : DC
	{
		public uint A;

		public QL(byte[] data, PT context) : base(data, context, LTB.A(17944), LTB.A(17948) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
