/*
 * Holds one string taken from the message body in A.
 */
namespace A
{
	internal sealed class UL : DC
	{
		public string A;

		public UL(byte[] data, PT context) : base(data, context, LTB.A(17976), LTB.A(17980) != 0)
		{
			this.A = base.A.jpc();
		}
	}
}
