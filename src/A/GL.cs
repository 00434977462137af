/*
 * Keeps two strings from the body, A first and then B.
 */
namespace A
{
	internal sealed class GL : DC
	{
		public string A;

		public string B;

		public GL(byte[] data, PT context) : base(data, context, LTB.A(17852), LTB.A(17856) != 0)
		{
			this.A = base.A.jpc();
			this.B = base.A.jpc();
		}
	}
}
