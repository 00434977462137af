/*
 * Keeps no body fields; construction is left entirely to the base.
 */
namespace A
{
	internal sealed class XJ : DC
	{
		public XJ(byte[] data, PT context) : base(data, context, LTB.A(17532), LTB.A(17536) != 0)
		{
		}
	}
}
