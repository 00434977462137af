/*
 * Keeps no fields of its own beyond the base constructor call.
 */
namespace A
{
	internal sealed class AL : DC
	{
		public AL(byte[] data, PT context) : base(data, context, LTB.A(17796), LTB.A(17800) != 0)
		{
		}
	}
}
