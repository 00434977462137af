/*
 * Holds one signed int from the message body in A.
 */
namespace A
{
	internal sealed class EK : DC
	{
		public int A;

		public EK(byte[] data, PT context) : base(data, context, LTB.A(17604), LTB.A(17608) != 0)
		{
			this.A = base.A.D();
		}
	}
}
