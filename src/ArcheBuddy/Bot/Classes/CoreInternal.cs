/*
 * The bot's view of the game. The game side that sets the player's position lies beyond this code.
 */
namespace ArcheBuddy.Bot.Classes
{
    public class CoreInternal
    {
        /// <summary>
        /// The player's position as the game reports it; null until it is known.
        /// </summary>
        public PlayerPosition PlayerPosition { get; internal set; }
    }
}
