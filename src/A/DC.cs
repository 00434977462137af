/*
 * The base of every message class: keeps the context, the message id and the flag for the code that
 * handles messages, and gives the class A, a reader at the first byte of the body.
 */
namespace A
{
	internal abstract class DC
	{
		internal readonly MessageBodyReader A;

		internal readonly PT Context;

		internal readonly int Id;

		internal readonly bool Flag;

		protected DC(byte[] data, PT context, int id, bool flag)
		{
			this.A = new MessageBodyReader(data);
			this.Context = context;
			this.Id = id;
			this.Flag = flag;
		}
	}
}
