/*
 * Keeps an unsigned value in A followed by the string aon.
 */
namespace A
{
	internal sealed class JL : DC
	{
		public uint A;

		public string aon;

		public JL(byte[] data, PT context) : base(data, context, LTB.A(17876), LTB.A(17880) != 0)
		{
			this.A = base.A.jow();
			this.aon = base.A.jpc();
		}
	}
}
