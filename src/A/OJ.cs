/*
 * Keeps a ushort in anv first and then an unsigned value in A.
 */
namespace A
{
	internal sealed class OJ : DC
	{
		public uint A;

		public ushort anv;

		public OJ(byte[] data, PT context) : base(data, context, LTB.A(17436), LTB.A(17440) != 0)
		{
			this.anv = base.A.joy();
			this.A = base.A.B();
		}
	}
}
