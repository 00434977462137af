/*
 * The start of the program. Main loads the settings, builds the windows that the menus show,
 * links Log.Write to the log window's main tab and runs the log window. The fields hold no type
 * from WPF (the windows are dynamic), so that code running without WPF can still use Config,
 * Localizer and the rest of this class.
 */
using System;
using System.Windows;
using A;
using ArcheBuddy.AppRes;
using ArcheBuddy.UI;

namespace ArcheBuddy
{
    internal static partial class AppMain
    {
        private const string SettingsFile = "settings.xml";

        /// <summary>
        /// True once the start has finished; the menu handlers act only then.
        /// </summary>
        internal static bool Started;

        /// <summary>
        /// The program's settings.
        /// </summary>
        internal static Config Settings;

        /// <summary>
        /// The localizer. It is created here rather than in Main, so Config's error paths have it
        /// without a start.
        /// </summary>
        internal static readonly Localizer Localizer = new Localizer();

        internal static readonly TextsChangedEvent TextsChanged = new TextsChangedEvent();

        /// <summary>
        /// The account manager, plugin editor, settings and plugin manager windows.
        /// </summary>
        internal static dynamic AccountManagerWindow;

        internal static dynamic PluginEditorWindow;

        internal static dynamic SettingsWindow;

        internal static dynamic PluginManagerWindow;

        internal static readonly PluginHost PluginHost = new PluginHost();

        [STAThread]
        internal static void Main()
        {
            Application application = new Application();
            Settings = new Config();
            Settings.Load(SettingsFile);
            AccountManagerWindow = CreateWindow("common6");
            PluginEditorWindow = CreateWindow("scriptform43");
            SettingsWindow = CreateWindow("menu20");
            PluginManagerWindow = CreateWindow("widgetform34");
            LogForm logForm = new LogForm();
            Log.LogWriter = text => logForm.WriteLine(text);
            Started = true;
            application.Run(logForm);
        }

        /// <summary>
        /// A window whose contents lie beyond this code, titled with its menu text. Closing only
        /// hides it, so the menus can show it again.
        /// </summary>
        private static dynamic CreateWindow(string key)
        {
            Window window = new Window();
            window.Title = Localizer.Translate(key);
            window.Closing += (sender, e) =>
            {
                e.Cancel = true;
                window.Hide();
            };
            return window;
        }
    }
}
