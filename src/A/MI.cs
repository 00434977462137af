/*
 * Keeps an unsigned short and a byte, then reads one trailing byte that is not kept.
 */
namespace A
{
	internal sealed class MI : DC
	{
		public ushort A;

		public byte amx;

		public MI(byte[] data, PT context) : base(data, context, LTB.A(17160), LTB.A(17164) != 0)
		{
			this.A = base.A.joy();
			this.amx = base.A.jov();
			byte reserved = base.A.jov();
		}
	}
}
