/*
 * Skips one fixed-size block and keeps nothing from the body.
 */
namespace A
{
	internal sealed class YJ : DC
	{
		public YJ(byte[] data, PT context) : base(data, context, LTB.A(17540), LTB.A(17544) != 0)
		{
			byte[] reserved = this.A.A(LTB.A(17548));
		}
	}
}
