/*
 * Holds one string from the message body in A.
 */
namespace A
{
	internal sealed class ML : DC
	{
		public string A;

		public ML(byte[] data, PT context) : base(data, context, LTB.A(17904), LTB.A(17908) != 0)
		{
			this.A = base.A.jpc();
		}
	}
}
