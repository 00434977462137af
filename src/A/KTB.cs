/*
 * Stands in for a hidden string table and does not recover it: each offset gets a token of its own,
 * "k" and the offset, which is a valid XML element name and part of a file name. The settings
 * folder and the name suffix are empty, so settings files live in the working directory, and the
 * byte separator is the one character that Config.GetBytes splits on.
 */
namespace A
{
	internal static class KTB
	{
		internal static string A(int offset)
		{
			switch (offset)
			{
			case 115848:
			case 88398:
				return "";
			case 115810:
				return ((char)LTB.A(68144)).ToString();
			default:
				return "k" + offset;
			}
		}
	}
}
