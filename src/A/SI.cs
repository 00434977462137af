/*
 * Keeps a byte in ani, an unsigned value in A and a ushort in anj, skipping the fixed blocks and
 * the single byte that lie between and after them.
 */
namespace A
{
	internal sealed class SI : DC
	{
		public uint A;

		public byte ani;

		public ushort anj;

		public SI(byte[] data, PT context) : base(data, context, LTB.A(17224), LTB.A(17228) != 0)
		{
			this.ani = base.A.jov();
			byte[] reserved = base.A.A(LTB.A(17232));
			this.A = base.A.B();
			byte reservedByte = base.A.jov();
			this.anj = base.A.joy();
			byte[] trailing = base.A.A(LTB.A(17236));
		}
	}
}
