/*
 * Skips two uint values and keeps the next two in A and B. It then reads a fixed block, a byte, a
 * ulong and another fixed block without keeping them.
 */
namespace A
{
	internal sealed class HJ : DC
	{
		public uint A;

		public uint B;

		public HJ(byte[] data, PT context) : base(data, context, LTB.A(17364), LTB.A(17368) != 0)
		{
			uint firstId = base.A.jow();
			uint secondId = base.A.jow();
			this.A = base.A.jow();
			this.B = base.A.jow();
			byte[] reserved = base.A.A(LTB.A(17372));
			byte reservedByte = base.A.jov();
			ulong reservedId = base.A.jox();
			byte[] trailing = base.A.A(LTB.A(17376));
		}
	}
}
