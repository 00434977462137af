/*
 * Keeps no body fields; only the base constructor runs for this message.
 */
namespace A
{
	internal sealed class VJ : DC
	{
		public VJ(byte[] data, PT context) : base(data, context, LTB.A(17516), LTB.A(17520) != 0)
		{
		}
	}
}
