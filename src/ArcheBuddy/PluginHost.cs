/*
 * The loaded plugins, each with its widgets, which the show and hide widgets menus walk. Nothing in
 * this code loads plugins, so the list starts empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ArcheBuddy
{
    internal sealed class PluginHost
    {
        internal sealed class Plugin
        {
            internal readonly Widgets gl = new Widgets();
        }

        internal sealed class Widgets
        {
            /// <summary>
            /// The plugin's widget forms.
            /// </summary>
            internal readonly List<Form> bzr = new List<Form>();

            internal void B(Form widget)
            {
                widget.Show();
            }

            internal void C(Form widget)
            {
                widget.Hide();
            }
        }

        internal readonly List<Plugin> gq = new List<Plugin>();
    }
}
