/*
 * Stores two bytes, then fills amv according to A: offsets 0, 1 and 4 take a uint, offset 3 a
 * ulong, and any other kind leaves amv zero.
 */
namespace A
{
	internal sealed class II : DC
	{
		public byte A;

		public byte B;

		public ulong amv;

		public II(byte[] data, PT context) : base(data, context, LTB.A(17124), LTB.A(17128) != 0)
		{
			this.B = base.A.jov();
			this.A = base.A.jov();
			byte kind = this.A;
			switch (kind - LTB.A(17132))
			{
			case 0:
			case 1:
			case 4:
				this.amv = base.A.jow();
				break;
			case 3:
				this.amv = base.A.jox();
				break;
			}
		}
	}
}
