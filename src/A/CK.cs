/*
 * Skips a single fixed-size block; the class keeps no fields.
 */
namespace A
{
	internal sealed class CK : DC
	{
		public CK(byte[] data, PT context) : base(data, context, LTB.A(17580), LTB.A(17584) != 0)
		{
			byte[] reserved = this.A.A(LTB.A(17588));
		}
	}
}
