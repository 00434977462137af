/*
 * Keeps two unsigned values in order, first A and then B.
 */
namespace A
{
	internal sealed class VK : DC
	{
		public uint A;

		public uint B;

		public VK(byte[] data, PT context) : base(data, context, LTB.A(17748), LTB.A(17752) != 0)
		{
			this.A = base.A.jow();
			this.B = base.A.jow();
		}
	}
}
