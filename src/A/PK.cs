/*
 * Only OT.A runs on the body, filling the bytes A and B by reference.
 */
namespace A
{
	internal sealed class PK : DC
	{
		public byte A;

		public byte B;

		public PK(byte[] data, PT context) : base(data, context, LTB.A(17692), LTB.A(17696) != 0)
		{
			OT.A(this, context, ref this.A, ref this.B);
		}
	}
}
