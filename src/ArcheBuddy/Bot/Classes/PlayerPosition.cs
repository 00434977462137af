/*
 * The player's position as the game reports it.
 */
namespace ArcheBuddy.Bot.Classes
{
    public class PlayerPosition
    {
        public double X;

        public double Y;

        public double Z;
    }
}
