/*
 * Keeps no body fields; only the base constructor runs here.
 */
namespace A
{
	internal sealed class FJ : DC
	{
		public FJ(byte[] data, PT context) : base(data, context, LTB.A(17348), LTB.A(17352) != 0)
		{
		}
	}
}
