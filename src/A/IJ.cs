/*
 * Keeps one unsigned value in A and skips the byte after it.
 */
namespace A
{
	internal sealed class IJ : DC
	{
		public uint A;

		public IJ(byte[] data, PT context) : base(data, context, LTB.A(17380), LTB.A(17384) != 0)
		{
			this.A = base.A.jow();
			byte reserved = base.A.jov();
		}
	}
}
