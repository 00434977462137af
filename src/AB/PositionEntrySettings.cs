/*
 * The position strip's own settings.
 */
namespace AB {
    sealed class PositionEntrySettings {
        /// <summary>
        /// Whether the strip shows the player's position beside the note box.
        /// </summary>
        public bool ShowPosition = true;
    }
}
