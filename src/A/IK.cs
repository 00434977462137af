/*
 * Keeps two unsigned values from the body, A first and then B.
 */
namespace A
{
	internal sealed class IK : DC
	{
		public uint A;

		public uint B;

		public IK(byte[] data, PT context) : base(data, context, LTB.A(17636), LTB.A(17640) != 0)
		{
			this.A = base.A.B();
			this.B = base.A.B();
		}
	}
}
