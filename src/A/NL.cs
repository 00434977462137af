/*
 * Keeps no body fields; only the base constructor runs.
 */
namespace A
{
	internal sealed class NL : DC
	{
		public NL(byte[] data, PT context) : base(data, context, LTB.A(17912), LTB.A(17916) != 0)
		{
		}
	}
}
