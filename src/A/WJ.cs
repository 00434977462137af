/*
 * Keeps no fields of its own; it only calls the base constructor.
 */
namespace A
{
	internal sealed class WJ : DC
	{
		public WJ(byte[] data, PT context) : base(data, context, LTB.A(17524), LTB.A(17528) != 0)
		{
		}
	}
}
