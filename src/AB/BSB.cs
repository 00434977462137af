/*
 * The bot's display settings that the position strip reads.
 */
using System.Drawing;

namespace AB {
    sealed class BSB {
        /// <summary>
        /// Font of the position label.
        /// </summary>
        public Font cmy = SystemFonts.DefaultFont;
    }
}
