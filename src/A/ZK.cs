/*
 * Keeps no body fields; only the base constructor runs.
 */
namespace A
{
	internal sealed class ZK : DC
	{
		public ZK(byte[] data, PT context) : base(data, context, LTB.A(17788), LTB.A(17792) != 0)
		{
		}
	}
}
