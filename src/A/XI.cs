/*
 * Keeps an unsigned value in A followed by a flag in ank.
 */
namespace A
{
	internal sealed class XI : DC
	{
		public uint A;

		public bool ank;

		public XI(byte[] data, PT context) : base(data, context, LTB.A(17272), LTB.A(17276) != 0)
		{
			this.A = base.A.B();
			this.ank = base.A.jpb();
		}
	}
}
