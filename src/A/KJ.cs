/*
 * Keeps an unsigned value in A, then skips one trailing byte.
 */
namespace A
{
	internal sealed class KJ : DC
	{
		public uint A;

		public KJ(byte[] data, PT context) : base(data, context, LTB.A(17396), LTB.A(17400) != 0)
		{
			this.A = base.A.jow();
			byte reserved = base.A.jov();
		}
	}
}
