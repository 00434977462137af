/*
 * OT.A fills the bytes A and B by reference before an int is kept in aoa.
 */
namespace A
{
	internal sealed class OK : DC
	{
		public byte A;

		public byte B;

		public int aoa;

		public OK(byte[] data, PT context) : base(data, context, LTB.A(17684), LTB.A(17688) != 0)
		{
			OT.A(this, context, ref this.A, ref this.B);
			this.aoa = base.A.D();
		}
	}
}
