/*
 * Builds one message object whose body layout depends on the kind byte kept in amj. A short header
 * comes first, then one of five layouts or a fallback is chosen. Most layouts fill the ints A–C,
 * the shorts amd–amf and the byte amg, plus extras that are read into locals and dropped so that
 * later fields stay aligned. Fields the chosen layout never touches keep their default zero or
 * false.
 */
namespace A
{
	internal sealed class HI : DC
	{
		public int A;

		public int B;

		public int C;

		public int D;

		public int E;

		public int F;

		public int G;

		public int H;

		public int I;

		public short amd;

		public short ame;

		public short amf;

		public byte amg;

		public uint amh;

		public uint ami;

		public byte amj;

		public byte amk;

		public byte aml;

		public byte amm;

		public byte amn;

		public byte amo;

		public byte amp;

		private byte amq;

		private byte J;

		public uint amr;

		private int ams;

		public bool amt;

		public bool amu;

		public HI(byte[] data, PT context) : base(data, context, LTB.A(17056), LTB.A(17060) != 0)
		{
			this.amh = base.A.B();
			this.amj = base.A.jov();
			this.amr = base.A.jow();
			byte headerFlags = base.A.jov();
			// The optional header part is present only when headerFlags shares a bit with the mask
			// from LTB.A(17064); its int and byte are read and not kept.
			bool hasHeaderExtra = (headerFlags & LTB.A(17064)) != 0;
			if (hasHeaderExtra)
			{
				int headerValue = base.A.D();
				byte headerByte = base.A.jov();
			}
			byte kind = this.amj;
			// Subtracting the offset turns the kind byte into a case index. A kind below the
			// offset gives a negative index and goes to default, as does any index above 4.
			switch (kind - LTB.A(17068))
			{
			case 0:
			{
				this.A = base.A.E();
				this.B = base.A.E();
				this.C = base.A.E();
				this.amd = base.A.jou();
				this.ame = base.A.jou();
				this.amf = base.A.jou();
				byte reserved1 = base.A.jov();
				byte reserved2 = base.A.jov();
				this.amg = base.A.jov();
				this.aml = base.A.jov();
				this.amm = base.A.jov();
				ushort stateFlags = base.A.joy();
				bool hasStateFlag = (stateFlags & LTB.A(17072)) != 0;
				// amt stays false unless this flag bit is set.
				if (hasStateFlag)
				{
					this.amt = (LTB.A(17076) != 0);
				}
				byte[] reservedBytes = base.A.A(LTB.A(17080));
				byte optionFlags = base.A.jov();
				bool hasOptionShort = (optionFlags & LTB.A(17084)) != 0;
				if (hasOptionShort)
				{
					short optionShort = base.A.jou();
				}
				bool hasTarget = (optionFlags & LTB.A(17088)) != 0;
				if (hasTarget)
				{
					this.amu = (LTB.A(17092) != 0);
					byte targetByte = base.A.jov();
					short targetShort = base.A.jou();
					this.G = base.A.E();
					this.H = base.A.E();
					this.I = base.A.E();
					byte targetByte2 = base.A.jov();
					byte targetByte3 = base.A.jov();
					this.amg = base.A.jov();
				}
				bool hasFirstValue = (optionFlags & LTB.A(17096)) != 0;
				if (hasFirstValue)
				{
					int firstValue = base.A.D();
				}
				bool hasSecondValue = (optionFlags & LTB.A(17100)) != 0;
				if (hasSecondValue)
				{
					int secondValue = base.A.D();
				}
				break;
			}
			case 1:
			{
				this.A = base.A.E();
				this.B = base.A.E();
				this.C = base.A.E();
				this.amd = base.A.jou();
				this.ame = base.A.jou();
				this.amf = base.A.jou();
				short reserved1 = base.A.jou();
				short reserved2 = base.A.jou();
				// C# evaluates arguments left to right, so the first of the two bytes is always
				// the first argument to OT.A.
				this.amg = OT.A(base.A.jov(), base.A.jov());
				byte[] reservedBytes = base.A.A(LTB.A(17104));
				float firstValue = base.A.jpa();
				byte count = base.A.jov();
				// count is a byte, so the loop bound never exceeds 255.
				for (int index = LTB.A(17108); index < count; index += LTB.A(17112))
				{
					float value = base.A.jpa();
				}
				break;
			}
			case 2:
			{
				this.A = base.A.E();
				this.B = base.A.E();
				this.C = base.A.E();
				this.amd = base.A.jou();
				this.ame = base.A.jou();
				this.amf = base.A.jou();
				short reserved1 = base.A.jou();
				short reserved2 = base.A.jou();
				this.amg = OT.A(base.A.jov(), base.A.jov());
				byte[] reservedBytes = base.A.A(LTB.A(17116));
				byte firstByte = base.A.jov();
				byte secondByte = base.A.jov();
				short shortValue = base.A.jou();
				bool boolValue = base.A.jpb();
				break;
			}
			case 3:
			{
				// This layout has none of the position or amount fields, so A–C and amd–amf stay
				// at their defaults.
				byte firstByte = base.A.jov();
				byte secondByte = base.A.jov();
				break;
			}
			case 4:
			{
				this.A = base.A.E();
				this.B = base.A.E();
				this.C = base.A.E();
				this.amd = base.A.jou();
				this.ame = base.A.jou();
				this.amf = base.A.jou();
				short reserved1 = base.A.jou();
				short reserved2 = base.A.jou();
				this.amg = OT.A(base.A.jov(), base.A.jov());
				byte[] reservedBytes = base.A.A(LTB.A(17120));
				int firstValue = base.A.D();
				int secondValue = base.A.D();
				float floatValue = base.A.jpa();
				bool boolValue = base.A.jpb();
				break;
			}
			default:
			{
				this.A = base.A.E();
				this.B = base.A.E();
				this.C = base.A.E();
				this.amd = base.A.jou();
				this.ame = base.A.jou();
				this.amf = base.A.jou();
				short reserved1 = base.A.jou();
				short reserved2 = base.A.jou();
				this.amg = OT.A(base.A.jov(), base.A.jov());
				break;
			}
			}
		}
	}
}
