/*
 * Reads three tagged sections in a row. Each opens with a type byte that decides how many values
 * follow. The first section fills B and sometimes ana, E or F. The second fills C, D and the amy
 * and amz pair with floats. The third mostly skips text and numbers.
 */
namespace A
{
	internal sealed class NI : DC
	{
		public uint A;

		public uint B;

		public uint C;

		public uint D;

		public uint E;

		public uint F;

		public long amy;

		public long amz;

		public ulong ana;

		public float anb;

		public float anc;

		public float ane;

		public float anf;

		public float ang;

		public float anh;

		public float G;

		public float H;

		public float I;

		public NI(byte[] data, PT context) : base(data, context, LTB.A(17168), LTB.A(17172) != 0)
		{
			this.A = base.A.jow();
			byte sourceType = base.A.jov();
			// A type byte outside 0–4 stores nothing and reads nothing more for this section.
			switch (sourceType)
			{
			case 0:
				this.B = base.A.B();
				break;
			case 1:
				this.B = base.A.B();
				break;
			case 2:
			{
				this.B = base.A.B();
				this.ana = base.A.jox();
				this.E = base.A.jow();
				byte sourceByte = base.A.jov();
				int sourceValue = base.A.D();
				break;
			}
			case 3:
				this.B = base.A.B();
				this.F = base.A.jow();
				break;
			case 4:
				this.B = base.A.B();
				break;
			}
			byte targetType = base.A.jov();
			// Target cases 1, 2 and 5 share amy, amz and anb, while I, the group anc–anh with G,
			// and H each belong to a single case, so which floats hold data depends on targetType.
			switch (targetType)
			{
			case 0:
				this.C = base.A.B();
				break;
			case 1:
				this.amy = base.A.A();
				this.amz = base.A.A();
				this.anb = base.A.jpa();
				this.I = base.A.jpa();
				this.C = base.A.B();
				this.D = base.A.B();
				break;
			case 2:
				this.amy = base.A.A();
				this.amz = base.A.A();
				this.anb = base.A.jpa();
				this.anc = base.A.jpa();
				this.ane = base.A.jpa();
				this.anf = base.A.jpa();
				this.ang = base.A.jpa();
				this.anh = base.A.jpa();
				this.G = base.A.jpa();
				break;
			case 3:
			{
				this.C = base.A.B();
				long targetLong = base.A.A();
				int targetValue = base.A.D();
				byte targetByte = base.A.jov();
				break;
			}
			case 4:
				this.C = base.A.B();
				break;
			case 5:
				this.amy = base.A.A();
				this.amz = base.A.A();
				this.anb = base.A.jpa();
				this.H = base.A.jpa();
				break;
			}
			byte extraType = base.A.jov();
			// Unlike the two sections before it, this switch is keyed relative to an offset. Extra
			// case 3 writes amy, amz and anb again and replaces whatever the target section
			// stored.
			switch (extraType - LTB.A(17176))
			{
			case 0:
			{
				byte extraByte = base.A.jov();
				int extraValue = base.A.D();
				ulong firstId = base.A.jox();
				ulong secondId = base.A.jox();
				uint extraId = base.A.jow();
				break;
			}
			case 1:
			{
				int extraValue = base.A.D();
				string text = base.A.jpc();
				break;
			}
			case 2:
			{
				string text = base.A.jpc();
				break;
			}
			case 3:
				this.amy = base.A.A();
				this.amz = base.A.A();
				this.anb = base.A.jpa();
				break;
			case 4:
			{
				int extraValue = base.A.D();
				break;
			}
			case 5:
			{
				string text = base.A.jpc();
				break;
			}
			}
		}
	}
}
