/*
 * Keeps a single string from the message body in A.
 */
namespace A
{
	internal sealed class TL : DC
	{
		public string A;

		public TL(byte[] data, PT context) : base(data, context, LTB.A(17968), LTB.A(17972) != 0)
		{
			this.A = base.A.jpc();
		}
	}
}
