/*
 * Holds one unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class EL : DC
	{
		public uint A;

		public EL(byte[] data, PT context) : base(data, context, LTB.A(17828), LTB.A(17832) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
