/*
 * Keeps a ushort in A, skips a fixed block, keeps the byte aop and the string aoq, then skips a
 * trailing fixed block.
 */
namespace A
{
	internal sealed class OL : DC
	{
		public ushort A;

		public byte aop;

		public string aoq;

		public OL(byte[] data, PT context) : base(data, context, LTB.A(17920), LTB.A(17924) != 0)
		{
			this.A = base.A.joy();
			byte[] reserved = base.A.A(LTB.A(17928));
			this.aop = base.A.jov();
			this.aoq = base.A.jpc();
			byte[] trailing = base.A.A(LTB.A(17932));
		}
	}
}
