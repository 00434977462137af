/*
 * Keeps just one unsigned value from the body, in A.
 */
namespace A
{
	internal sealed class WI : DC
	{
		public uint A;

		public WI(byte[] data, PT context) : base(data, context, LTB.A(17264), LTB.A(17268) != 0)
		{
			this.A = base.A.B();
		}
	}
}
