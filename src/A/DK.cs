/*
 * Skips an unsigned value and then a fixed-size block, keeping nothing.
 */
namespace A
{
	internal sealed class DK : DC
	{
		public DK(byte[] data, PT context) : base(data, context, LTB.A(17592), LTB.A(17596) != 0)
		{
			uint reservedId = this.A.B();
			byte[] reserved = this.A.A(LTB.A(17600));
		}
	}
}
