/*
 * Keeps two unsigned values and skips two ints and a byte. It then reads a count and that many
 * uint entries, and keeps none of them.
 */
namespace A
{
	internal sealed class YI : DC
	{
		public uint A;

		public uint B;

		public YI(byte[] data, PT context) : base(data, context, LTB.A(17280), LTB.A(17284) != 0)
		{
			this.A = base.A.B();
			this.B = base.A.B();
			int firstValue = base.A.D();
			int secondValue = base.A.D();
			byte reserved = base.A.jov();
			for (int count = base.A.D(), index = LTB.A(17288); index < count; index += LTB.A(17292))
			{
				uint entry = base.A.jow();
			}
		}
	}
}
