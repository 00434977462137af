/*
 * Keeps two unsigned values from the body, A and then B.
 */
namespace A
{
	internal sealed class UK : DC
	{
		public uint A;

		public uint B;

		public UK(byte[] data, PT context) : base(data, context, LTB.A(17740), LTB.A(17744) != 0)
		{
			this.A = base.A.jow();
			this.B = base.A.jow();
		}
	}
}
