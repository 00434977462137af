/*
 * Keeps the string A, then an unsigned value in anz, then the string B, in that order.
 */
namespace A
{
	internal sealed class NK : DC
	{
		public string A;

		public string B;

		public uint anz;

		public NK(byte[] data, PT context) : base(data, context, LTB.A(17676), LTB.A(17680) != 0)
		{
			this.A = base.A.jpc();
			this.anz = base.A.jow();
			this.B = base.A.jpc();
		}
	}
}
