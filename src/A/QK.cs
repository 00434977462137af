/*
 * Keeps an unsigned value in aob, skips one byte, then keeps the string in A.
 */
namespace A
{
	internal sealed class QK : DC
	{
		public string A;

		public uint aob;

		public QK(byte[] data, PT context) : base(data, context, LTB.A(17700), LTB.A(17704) != 0)
		{
			this.aob = base.A.jow();
			byte reserved = base.A.jov();
			this.A = base.A.jpc();
		}
	}
}
