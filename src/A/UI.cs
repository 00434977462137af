/*
 * Keeps no body fields; only the base constructor runs for this message.
 */
namespace A
{
	internal sealed class UI : DC
	{
		public UI(byte[] data, PT context) : base(data, context, LTB.A(17248), LTB.A(17252) != 0)
		{
		}
	}
}
