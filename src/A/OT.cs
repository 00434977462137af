/*
 * Helpers of the message classes for a pair of flag bytes.
 */
namespace A
{
	internal static class OT
	{
		// Reads the message's next two body bytes into first, then second.
		internal static void A(DC message, PT context, ref byte first, ref byte second)
		{
			first = message.A.jov();
			second = message.A.jov();
		}

		// The two flag bytes folded into one.
		internal static byte A(byte first, byte second)
		{
			return (byte)(first | second);
		}
	}
}
