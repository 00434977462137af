/*
 * Reads one unsigned value from the body and does not keep it.
 */
namespace A
{
	internal sealed class UJ : DC
	{
		public UJ(byte[] data, PT context) : base(data, context, LTB.A(17508), LTB.A(17512) != 0)
		{
			uint reserved = this.A.jow();
		}
	}
}
