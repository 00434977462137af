/*
 * The bot's display settings that the position strip reads.
 */
using System.Drawing;

namespace AB {
    sealed class BotSettings {
        /// <summary>
        /// Font of the position label.
        /// </summary>
        public Font LabelFont = SystemFonts.DefaultFont;
    }
}
