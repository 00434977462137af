/*
 * Keeps A, an int in aoj and a kind byte in aok. That byte decides whether one more value follows:
 * one kind stores it in B, another in C, and any other kind reads nothing more.
 */
namespace A
{
	internal sealed class FL : DC
	{
		public uint A;

		public uint B;

		public uint C;

		public int aoj;

		public byte aok;

		public FL(byte[] data, PT context) : base(data, context, LTB.A(17836), LTB.A(17840) != 0)
		{
			this.A = base.A.jow();
			this.aoj = base.A.D();
			this.aok = base.A.jov();
			bool isFirstKind = this.aok == LTB.A(17844);
			if (isFirstKind)
			{
				this.B = base.A.jow();
			}
			else
			{
				bool isSecondKind = this.aok == LTB.A(17848);
				if (isSecondKind)
				{
					this.C = base.A.B();
				}
			}
		}
	}
}
