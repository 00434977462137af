/*
 * Stand-in for the MahApps.Metro package, which no registry here serves: only the window base class
 * that the log window's markup names, with nothing of its own.
 */
namespace MahApps.Metro.Controls
{
    public class MetroWindow : System.Windows.Window
    {
    }
}
