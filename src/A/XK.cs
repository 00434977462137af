/*
 * Keeps an unsigned value in A and skips a fixed block after it.
 */
namespace A
{
	internal sealed class XK : DC
	{
		public uint A;

		public XK(byte[] data, PT context) : base(data, context, LTB.A(17764), LTB.A(17768) != 0)
		{
			this.A = base.A.jow();
			byte[] reserved = base.A.A(LTB.A(17772));
		}
	}
}
