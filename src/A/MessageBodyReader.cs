/*
 * Reads a message body in order, little-endian, and throws an EndOfStreamException when the body
 * ends before a read.
 */
using System;
using System.IO;
using System.Text;

namespace A
{
	internal sealed class MessageBodyReader
	{
		private readonly byte[] data;

		private int position;

		internal MessageBodyReader(byte[] data)
		{
			this.data = data;
		}

		// The next count bytes as an unsigned number, the first byte lowest.
		private ulong Number(int count)
		{
			byte[] bytes = this.A(count);
			ulong value = 0;
			for (int i = count - 1; i >= 0; i--)
			{
				value = (value << 8) | bytes[i];
			}
			return value;
		}

		public byte jov()
		{
			return (byte)this.Number(1);
		}

		public bool jpb()
		{
			return this.jov() != 0;
		}

		public short jou()
		{
			return (short)this.Number(2);
		}

		public ushort joy()
		{
			return (ushort)this.Number(2);
		}

		public uint jow()
		{
			return (uint)this.Number(4);
		}

		// Three bytes, unsigned: the ids of objects.
		public uint B()
		{
			return (uint)this.Number(3);
		}

		public int D()
		{
			return (int)this.Number(4);
		}

		// Three bytes, signed: coordinates.
		public int E()
		{
			return ((int)this.Number(3) << 8) >> 8;
		}

		public ulong jox()
		{
			return this.Number(8);
		}

		public long A()
		{
			return (long)this.Number(8);
		}

		public float jpa()
		{
			return BitConverter.ToSingle(BitConverter.GetBytes(this.jow()), 0);
		}

		// A ushort count of bytes, then that many bytes of UTF-8.
		public string jpc()
		{
			return Encoding.UTF8.GetString(this.A(this.joy()));
		}

		public byte[] A(int n)
		{
			if (n < 0 || n > this.data.Length - this.position)
			{
				throw new EndOfStreamException();
			}
			byte[] bytes = new byte[n];
			Array.Copy(this.data, this.position, bytes, 0, n);
			this.position += n;
			return bytes;
		}
	}
}
