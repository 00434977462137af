/*
 * Holds one string from the message body in A.
 */
namespace A
{
	internal sealed class SL : DC
	{
		public string A;

		public SL(byte[] data, PT context) : base(data, context, LTB.A(17960), LTB.A(17964) != 0)
		{
			this.A = base.A.jpc();
		}
	}
}
