/*
 * Takes two unsigned values from the body and keeps neither of them.
 */
namespace A
{
	internal sealed class KK : DC
	{
		public KK(byte[] data, PT context) : base(data, context, LTB.A(17652), LTB.A(17656) != 0)
		{
			uint firstId = this.A.B();
			uint secondId = this.A.B();
		}
	}
}
