/*
 * Tells the windows to read their texts again; the log window reruns RefreshMenu on it.
 */
namespace A
{
	internal sealed class TextsChangedEvent
	{
		internal delegate void Handler();

		internal event Handler Raised;
	}
}
