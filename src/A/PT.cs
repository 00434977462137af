/*
 * The context a message is read in.
 */
namespace A
{
	internal sealed class PT
	{
	}
}
