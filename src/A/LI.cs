/*
 * Holds a single flag from the message body in A.
 */
namespace A
{
	internal sealed class LI : DC
	{
		public bool A;

		public LI(byte[] data, PT context) : base(data, context, LTB.A(17152), LTB.A(17156) != 0)
		{
			this.A = base.A.jpb();
		}
	}
}
