/*
 * Holds a single unsigned value from the message body in A.
 */
namespace A
{
	internal sealed class KL : DC
	{
		public uint A;

		public KL(byte[] data, PT context) : base(data, context, LTB.A(17884), LTB.A(17888) != 0)
		{
			this.A = base.A.jow();
		}
	}
}
