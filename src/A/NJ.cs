/*
 * Only the base constructor runs; the class keeps no fields of its own.
 */
namespace A
{
	internal sealed class NJ : DC
	{
		public NJ(byte[] data, PT context) : base(data, context, LTB.A(17428), LTB.A(17432) != 0)
		{
		}
	}
}
