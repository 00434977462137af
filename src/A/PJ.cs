/*
 * Keeps only a ushort in anw; A stays zero in this constructor.
 */
namespace A
{
	internal sealed class PJ : DC
	{
		public uint A;

		public ushort anw;

		public PJ(byte[] data, PT context) : base(data, context, LTB.A(17444), LTB.A(17448) != 0)
		{
			this.anw = base.A.joy();
		}
	}
}
