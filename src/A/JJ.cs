/*
 * Holds a single unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class JJ : DC
	{
		public uint A;

		public JJ(byte[] data, PT context) : base(data, context, LTB.A(17388), LTB.A(17392) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
