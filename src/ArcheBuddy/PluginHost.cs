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
            internal readonly Widgets Widgets = new Widgets();
        }

        internal sealed class Widgets
        {
            /// <summary>
            /// The plugin's widget forms.
            /// </summary>
            internal readonly List<Form> Forms = new List<Form>();

            internal void Show(Form widget)
            {
                widget.Show();
            }

            internal void Hide(Form widget)
            {
                widget.Hide();
            }
        }

        internal readonly List<Plugin> Plugins = new List<Plugin>();
    }
}
