/*
 * Holds a single string from the message body in A.
 */
namespace A
{
	internal sealed class RL : DC
	{
		public string A;

		public RL(byte[] data, PT context) : base(data, context, LTB.A(17952), LTB.A(17956) != 0)
		{
			this.A = base.A.jpc();
		}
	}
}
