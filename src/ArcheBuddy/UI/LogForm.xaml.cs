/*
 * Shows log text in one tab per log name, and connects a window menu and a tray icon menu to other
 * windows, to widget visibility and to exit. Callers on any thread use WriteLine, ClearLog,
 * SetTextColor and SetDefaultColor with a tab name, which defaults to "[Main]". Each of these
 * creates the tab on first use and runs its UI work on the window's dispatcher. _logs maps each
 * name to a TabColor that keeps the RichTextBox alive after its tab is closed, so a later write
 * puts the same box back. WriteLine splits #[cor=Name]…#[/cor] markup into segments and passes
 * each one to AppendText. Closing the window saves its bounds and only hides it; LogForm_Shown
 * reads those bounds back.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using A;
using MahApps.Metro.Controls;
using Application = System.Windows.Application;
using Cursors = System.Windows.Input.Cursors;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using System.Windows.Media;

namespace ArcheBuddy.UI
{
    /// <summary>
    /// Interaction logic for LogForm.xaml
    /// </summary>
    internal sealed partial class LogForm : MetroWindow
    {
        /// <summary>
        /// Tray icon created in the constructor, with menuList as its context menu. Both exit
        /// handlers hide it before shutting down.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// The eight tray menu entries in display order. RefreshMenu rewrites their texts by index,
        /// so the index-to-key pairing there and in the constructor must stay the same.
        /// </summary>
        private System.Windows.Forms.MenuItem[] menuList;
        /// <summary>
        /// Keyed by tab name, which is also the TabItem header. An entry stays here after its tab
        /// is closed, with enabled set to false.
        /// </summary>
        private ConcurrentDictionary<string, TabColor> _logs = new ConcurrentDictionary<string, TabColor>();

        public LogForm():base()
        {
            // Built before the try, so the field is never null after construction, even when
            // InitializeComponent throws.
            this.menuList = new System.Windows.Forms.MenuItem[] {
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem(),
                new System.Windows.Forms.MenuItem()
            };

            try
            {
                InitializeComponent();
                // Makes the window's own properties, such as mi1 and mi2, the source for bindings.
                this.DataContext = this;
                
                _logs = new ConcurrentDictionary<string, TabColor>();
                // Notify Icon in the taskbar (system tray besides the clock)
                System.ComponentModel.IContainer components = new System.ComponentModel.Container();
                System.Windows.Forms.ContextMenu notifyIconContext = new System.Windows.Forms.ContextMenu();

                // The order added here is the tray menu order. Index is also set explicitly below
                // to the same positions.
                notifyIconContext.MenuItems.AddRange(
                    new System.Windows.Forms.MenuItem[] {
                    this.menuList[0],
                    this.menuList[1],
                    this.menuList[2],
                    this.menuList[3],
                    this.menuList[4],
                    this.menuList[5],
                    this.menuList[6],
                    this.menuList[7]
            });

                this.menuList[0].Index = 0;
                // Index 0 uses key common6, the same key RefreshMenu gives the window menu's
                // account manager item, so both menus show matching text. The entries below follow
                // the same pattern with their own keys and handlers.
                this.menuList[0].Text = AppMain.Localizer.Translate("common6");
                this.menuList[0].Click += new System.EventHandler(menu_showAccManager);
                this.menuList[1].Index = 1;
                this.menuList[1].Text = AppMain.Localizer.Translate("logform54");
                this.menuList[1].Click += new System.EventHandler(menu_showAllWidgets);
                this.menuList[2].Index = 2;
                this.menuList[2].Text = AppMain.Localizer.Translate("logform55");
                this.menuList[2].Click += new System.EventHandler(menu_hideAllWidgets);
                this.menuList[3].Index = 3;
                this.menuList[3].Text = AppMain.Localizer.Translate("logform35");
                this.menuList[3].Click += new System.EventHandler(menu_showLogForm);
                this.menuList[4].Index = 4;
                this.menuList[4].Text = AppMain.Localizer.Translate("scriptform43");
                this.menuList[4].Click += new System.EventHandler(menu_showScriptEditor);
                this.menuList[5].Index = 5;
                this.menuList[5].Text = AppMain.Localizer.Translate("widgetform34");
                this.menuList[5].Click += new System.EventHandler(menu_showpluginManager);
                this.menuList[6].Index = 6;
                this.menuList[6].Text = AppMain.Localizer.Translate("menu20");
                this.menuList[6].Click += new System.EventHandler(menu_showConfigForm);
                this.menuList[7].Index = 7;
                this.menuList[7].Text = AppMain.Localizer.Translate("logform56");
                this.menuList[7].Click += new System.EventHandler(menu_Exit);
                // RefreshMenu also sets the title, the tooltip and the markup menu headers, so it
                // has to run after InitializeComponent has created those items.
                this.RefreshMenu();


                // The icon is made visible at once, so the tray menu is available even while this
                // window is hidden.
                notifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
                notifyIcon1.Icon = global::ArcheBuddy.AppRes.NImages.ab;
                notifyIcon1.ContextMenu = notifyIconContext;
                notifyIcon1.Text = "ArcheBuddy";
                notifyIcon1.Visible = true;
                notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(notifyIcon1_MouseDoubleClick);

                // Every raise of AppMain.TextsChanged now reruns RefreshMenu, rewriting all menu
                // texts and the title. The subscription is never removed.
                AppMain.TextsChanged.Raised += new TextsChangedEvent.Handler(this.RefreshMenu);
            }

            catch (Exception ex)
            {
                // Any failure here is passed to Log.Debug as text and swallowed, so the window can
                // exist with a partly built menu or without a tray icon.
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Puts an existing log's RichTextBox back into a new TabItem after its tab was closed. The
        /// box keeps its document, so earlier lines reappear. Setting enabled stops WriteLine from
        /// adding the box a second time.
        /// </summary>
        private void RestoreTab(TabColor log)
        {
            Action action = delegate
            {
                try
                {
                    var item = new TabItem();
                    item.Header = log.name;

                    item.Content = log.rtb;

                    this.tsLogs.Items.Add(item);
                    log.enabled = true;
                }
                catch (Exception ex)
                {
                    Log.Debug(ex.ToString());
                }
            };

            // CheckAccess is true on the window's own thread. Other threads go through
            // Dispatcher.Invoke, which blocks until the action has run, so the tab is in place
            // when the call returns.
            if (CheckAccess())
                action();
            else
                Dispatcher.Invoke(action);
        }

        /// <summary>
        /// Builds a read-only RichTextBox with bold Courier New text on black, places it in a new
        /// selected tab titled tabName, and registers it in _logs under that name.
        /// </summary>
        private void CreateNewTab(string tabName)
        {
            Action action = delegate
            {
                try
                {
                    // Actions run one at a time on the window's thread, so a second caller that
                    // found no tab for the same name finds the first one's here.
                    if (_logs.ContainsKey(tabName))
                        return;

                    var textbox = new System.Windows.Controls.RichTextBox();
                    textbox.Name = "tbox";
                    textbox.Background = System.Windows.Media.Brushes.Black;
                    textbox.Margin = new Thickness(0.0);
                    textbox.FontWeight = System.Windows.FontWeights.Bold;
                    textbox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                    textbox.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                    textbox.IsReadOnly = true;
                    textbox.Foreground = System.Windows.Media.Brushes.DarkSeaGreen;
                    textbox.FontFamily = new System.Windows.Media.FontFamily("Courier New");
                    textbox.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    textbox.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    textbox.BorderThickness = new Thickness(0, 0, 0, 0);
                    textbox.Padding = new Thickness(0, 0, 0, 0);
                    // Emptied so the document starts without a paragraph. AppendText adds one
                    // paragraph per call.
                    textbox.Document.Blocks.Clear();
                    // Each added paragraph raises TextChanged, which keeps the box scrolled to the
                    // end.
                    textbox.TextChanged += new TextChangedEventHandler(tb_TextChanged);


                    var item = new TabItem();
                    item.Header = tabName;
                    item.Content = textbox;

                    this.tsLogs.Items.Add(item);
                    // A new tab is always selected, so the first write to a new log name brings
                    // its tab to the front.
                    this.tsLogs.SelectedItem = item;
                    
                    TabColor tbc = new TabColor();
                    tbc.rtb = textbox;
                    tbc.enabled = true;
                    tbc.name = tabName;
                    // This write happens inside the dispatched action. Callers read _logs[tabName]
                    // right after CreateNewTab returns, which works because Invoke is synchronous.
                    // If the action throws, no entry is added, and the caller's lookup throws
                    // KeyNotFoundException, which the caller's own catch swallows.
                    _logs[tabName] = tbc;
                }
                catch (Exception ex)
                {
                    Log.Debug(ex.ToString());
                }
            };

            if (CheckAccess())
                action();
            else
                Dispatcher.Invoke(action);
        }

        /// <summary>
        /// UpdateLayout runs first so the box measures the text just added. ScrollToEnd then
        /// reaches the new bottom rather than the previous one.
        /// </summary>
        void tb_TextChanged(object sender, TextChangedEventArgs e)
        {
            ((System.Windows.Controls.RichTextBox)sender).UpdateLayout();
            ((System.Windows.Controls.RichTextBox)sender).ScrollToEnd();
        }

        /// <summary>
        /// Plain auto-properties. Because the window is its own DataContext, bindings can reach
        /// them.
        /// </summary>
        public string mi1
        {
            get;
            set;
        }

        public string mi2
        {
            get;
            set;
        }

        /// <summary>
        /// Rewrites the title, the tooltip, every window menu header and every tray entry from
        /// AppMain.Localizer. It runs once from the constructor and again on each raise of
        /// AppMain.TextsChanged. It touches WPF elements directly, so it must run on the window's
        /// thread.
        /// </summary>
        public void RefreshMenu()
        {
            this.Title = AppMain.Localizer.Translate("logform52");
            this.ToolTip = AppMain.Localizer.Translate("logform53");
            this.ShowAccountManagersButton.Header = AppMain.Localizer.Translate("common6");
            plugmanbutton.Header = AppMain.Localizer.Translate("widgetform34");
            pluginEditorButton.Header = AppMain.Localizer.Translate("scriptform43");
            SettingsButton.Header = AppMain.Localizer.Translate("menu20");
            this.ShowWidgetsButton.Header = AppMain.Localizer.Translate("logform54");
            this.HideWidgetsButton.Header = AppMain.Localizer.Translate("logform55");
            this.ExitButton.Header = AppMain.Localizer.Translate("logform56");

            this.menuList[0].Text = AppMain.Localizer.Translate("common6");
            this.menuList[1].Text = AppMain.Localizer.Translate("logform54");
            this.menuList[2].Text = AppMain.Localizer.Translate("logform55");
            // Index 3 reopens this window and has no counterpart in the window menu, so key
            // logform35 is used only here.
            this.menuList[3].Text = AppMain.Localizer.Translate("logform35");
            this.menuList[4].Text = AppMain.Localizer.Translate("scriptform43");
            this.menuList[5].Text = AppMain.Localizer.Translate("widgetform34");
            this.menuList[6].Text = AppMain.Localizer.Translate("menu20");
            this.menuList[7].Text = AppMain.Localizer.Translate("logform56");
        }

        /// <summary>
        /// Shows AppMain.AccountManagerWindow only when it is not visible. Unlike the menu handlers,
        /// it does not activate it.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!AppMain.AccountManagerWindow.IsVisible)
                AppMain.AccountManagerWindow.Show();
        }

        /// <summary>
        /// Cancelling the close keeps the window and its logs alive; it is only hidden, so the tray
        /// entry at index 3 can show it again. Settings are saved first, so every close stores the
        /// latest bounds.
        /// </summary>
        private void LogForm_FormClosing(object sender, CancelEventArgs e)
        {
            try
            {
                this.SaveSettings();
                e.Cancel = true;
                this.Hide();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Stores Left, Top, Width and Height under keys logform95 to logform98, which
        /// LogForm_Shown reads back, then calls AppMain.Settings.Save(true). The returned flags are
        /// not checked.
        /// </summary>
        internal void SaveSettings()
        {
            AppMain.Settings.SetDouble("logform95", base.Left);
            AppMain.Settings.SetDouble("logform96", base.Top);
            AppMain.Settings.SetDouble("logform97", base.Width);
            AppMain.Settings.SetDouble("logform98", base.Height);
            AppMain.Settings.Save(true);
        }

        /// <summary>
        /// Asks for OK or Cancel in a Windows Forms message box. Only OK hides the tray icon and
        /// shuts the application down. Hiding the icon first keeps it from lingering in the tray
        /// after the process ends.
        /// </summary>
        private void menu_Exit(object sender, EventArgs e)
        {
            if (MessageBox.Show(AppMain.Localizer.Translate("logform46"), AppMain.Localizer.Translate("logform56"), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                this.notifyIcon1.Visible = false;
                Application.Current.Shutdown();
            }
        }


        /// <summary>
        /// Does nothing unless AppMain.Started is true and AppMain.AccountManagerWindow is not null.
        /// Otherwise it shows the window if hidden, then activates it to bring it forward. The other
        /// show handlers below follow this pattern.
        /// </summary>
        private void menu_showAccManager(object sender, EventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.AccountManagerWindow == null)
                    return;
                if (!AppMain.AccountManagerWindow.IsVisible)
                    AppMain.AccountManagerWindow.Show();
                AppMain.AccountManagerWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same checks and steps as menu_showAccManager, applied to AppMain.PluginEditorWindow.
        /// </summary>
        private void menu_showScriptEditor(object sender, EventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginEditorWindow == null)
                    return;
                if (!AppMain.PluginEditorWindow.IsVisible)
                    AppMain.PluginEditorWindow.Show();
                AppMain.PluginEditorWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same checks and steps, applied to AppMain.SettingsWindow. SettingsButton_Click repeats
        /// this logic for the window menu.
        /// </summary>
        private void menu_showConfigForm(object sender, EventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.SettingsWindow == null)
                    return;
                if (!AppMain.SettingsWindow.IsVisible)
                    AppMain.SettingsWindow.Show();
                AppMain.SettingsWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same checks and steps, applied to AppMain.PluginManagerWindow.
        /// </summary>
        private void menu_showpluginManager(object sender, EventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginManagerWindow == null)
                    return;
                if (!AppMain.PluginManagerWindow.IsVisible)
                    AppMain.PluginManagerWindow.Show();
                AppMain.PluginManagerWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Brings this window back after a close has hidden it. No null check is needed because it
        /// acts on itself, but it still requires AppMain.Started.
        /// </summary>
        private void menu_showLogForm(object sender, EventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (!this.IsVisible)
                    this.Show();
                this.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// For each element of AppMain.PluginHost.Plugins, passes every entry of its Widgets.Forms
        /// to Widgets.Show. Both counts are read again on each pass. An exception stops the loops
        /// at that point, and Log.Debug receives it.
        /// </summary>
        private void menu_showAllWidgets(object sender, EventArgs e)
        {
            try
            {   
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginHost == null)
                    return;
                for (int i = 0; i < AppMain.PluginHost.Plugins.Count; i++)
                {
                    for (int k = 0; k < AppMain.PluginHost.Plugins[i].Widgets.Forms.Count; k++)
                        AppMain.PluginHost.Plugins[i].Widgets.Show(AppMain.PluginHost.Plugins[i].Widgets.Forms[k]);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same loops as menu_showAllWidgets, but each entry goes to Widgets.Hide instead of
        /// Widgets.Show.
        /// </summary>
        private void menu_hideAllWidgets(object sender, EventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginHost == null)
                    return;
                for (int i = 0; i < AppMain.PluginHost.Plugins.Count; i++)
                {
                    for (int k = 0; k < AppMain.PluginHost.Plugins[i].Widgets.Forms.Count; k++)
                        AppMain.PluginHost.Plugins[i].Widgets.Hide(AppMain.PluginHost.Plugins[i].Widgets.Forms[k]);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Replaces the tab's document with a new empty FlowDocument, which drops all of its lines
        /// at once. The tab is created first if the name is new.
        /// </summary>
        internal void ClearLog(string tabName = "[Main]") {
            try
            {
                if (!_logs.ContainsKey(tabName))
                {
                    CreateNewTab(tabName);
                }
                var log = _logs[tabName];

                Action action = delegate
                {
                    try
                    {
                        log.rtb.Document = new FlowDocument();
                    }
                    catch (Exception ex)
                    {
                        Log.Debug(ex.ToString());
                    }
                };

                if (CheckAccess())
                {
                    action();
                }
                else
                {
                    Dispatcher.Invoke(action);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the colour that WriteLine gives to unmarked segments. No UI element is touched,
        /// so no dispatching is needed.
        /// </summary>
        internal void SetDefaultColor(System.Drawing.Color color, string tabName = "[Main]") {
            try
            {
                if (!_logs.ContainsKey(tabName))
                {
                    CreateNewTab(tabName);
                }
                var log = _logs[tabName];

                log.defaultColor = color;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Converts the System.Drawing colour to a WPF brush channel by channel, alpha included,
        /// and sets it as the box's Foreground. Lines that AppendText added keep their own colour.
        /// </summary>
        internal void SetTextColor(System.Drawing.Color color, string tabName = "[Main]")
        {
            try
            {
                if (!_logs.ContainsKey(tabName))
                {
                    CreateNewTab(tabName);
                }
                var log = _logs[tabName];

                Action action = delegate
                {
                    try
                    {
                        log.rtb.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B));
                    }
                    catch (Exception ex)
                    {
                        Log.Debug(ex.ToString());
                    }
                };

                if (CheckAccess())
                {
                    action();
                }
                else
                {
                    Dispatcher.Invoke(action);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Adds text in the given colour as a new paragraph at the end of log tabName, creating the
        /// tab first if needed. Each call adds its own paragraph, so every segment from WriteLine
        /// starts on a new line.
        /// </summary>
        internal void AppendText(string text, System.Drawing.Color color, bool isNewLine = true, string tabName = "[Main]")
        {
            try
            {
                if (!_logs.ContainsKey(tabName))
                {
                    CreateNewTab(tabName);
                }
                var log = _logs[tabName];

                Action action = delegate
                {
                    try
                    {
                        var para = new Paragraph(new Run(text) { Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B)) });
                        // Zero margin removes the default paragraph spacing, so lines sit directly
                        // under one another.
                        para.Margin = new Thickness(0);
                        log.rtb.Document.Blocks.Add(para);
                    }
                    catch (Exception ex)
                    {
                        Log.Debug(ex.ToString());
                    }
                };

                if (CheckAccess())
                {
                    action();
                }
                else
                {
                    Dispatcher.Invoke(action);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Parses text into coloured segments and appends them to log tabName. If that log's tab was
        /// closed, its box is first put back into the tab control.
        /// </summary>
        internal void WriteLine(string text, string tabName = "[Main]")
        {
            try
            {
                if (!_logs.ContainsKey(tabName))
                {
                    CreateNewTab(tabName);
                }
                var log = _logs[tabName];

                // A closed tab's TabColor still exists with enabled set to false. Re-adding its
                // box before writing makes the tab visible again with its old content.
                if (log.enabled == false)
                {
                    RestoreTab(log);
                }

                List<ColoredText> formattedStringList = new List<ColoredText>();

                // Example: "ab#[cor=Red]x#[/cor]cd" gives "ab" in the default colour, then "x"
                // with colour name "Red", then "cd" in the default colour. The loop runs only
                // while both an opening and a closing tag remain.
                while (text.IndexOf("#[cor=") != -1 && text.IndexOf("#[/cor]") != -1)
                {
                    // Text before the opening tag becomes a default-colour segment. It is then cut
                    // off, so text starts with "#[cor=".
                    if (text.IndexOf("#[cor=") > 0)
                    {
                        ColoredText prefix = new ColoredText();
                        prefix.text = text.Substring(0, text.IndexOf("#[cor="));
                        prefix.color = log.defaultColor;
                        formattedStringList.Add(prefix);

                        text = text.Substring(text.IndexOf("#[cor="));
                    }

                    // start is the first ']' after the opening tag, which ends the colour name.
                    // Six is the length of "#[cor=". In the example, start is 9 and end is 11,
                    // giving name "Red" and text "x".
                    var start = text.IndexOf("]");
                    var end = text.IndexOf("#[/cor]");

                    if (start == -1 || end == -1)
                        break;

                    ColoredText tup = new ColoredText();
                    string colorName = text.Substring(6, start - 6);
                    tup.text = text.Substring(start + 1, end - start - 1);
                    // An unrecognised colour name makes this conversion throw, and the segment
                    // keeps the default colour.
                    tup.color = log.defaultColor;
                    try
                    {
                        tup.color = (System.Drawing.Color)TypeDescriptor.GetConverter(typeof(System.Drawing.Color)).ConvertFromString(colorName);
                    }
                    catch (Exception)
                    {
                    }
                    // Seven is the length of "#[/cor]". In the example, end + 7 is 18, which
                    // leaves "cd".
                    text = text.Substring(end + 7);
                    formattedStringList.Add(tup);
                }

                // Whatever follows the last closing tag, or the whole string when no tag pair is
                // found, goes in the default colour. An empty text yields no segments and writes
                // nothing.
                if (text.Length > 0)
                {
                    ColoredText tup = new ColoredText();
                    tup.text = text;
                    tup.color = log.defaultColor;
                    formattedStringList.Add(tup);
                }

                // Each segment is appended to the same log tabName, in order.
                for (var i = 0; i < formattedStringList.Count; i++)
                {
                    this.AppendText(formattedStringList[i].text, formattedStringList[i].color, true, tabName);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Window menu counterpart of menu_showConfigForm, with the same checks on AppMain.Started
        /// and AppMain.SettingsWindow.
        /// </summary>
        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.SettingsWindow == null)
                    return;
                if (!AppMain.SettingsWindow.IsVisible)
                    AppMain.SettingsWindow.Show();
                AppMain.SettingsWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Window menu counterpart of menu_showAccManager, with the same checks on
        /// AppMain.AccountManagerWindow.
        /// </summary>
        private void AccountManagerButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.AccountManagerWindow == null)
                    return;
                if (!AppMain.AccountManagerWindow.IsVisible)
                    AppMain.AccountManagerWindow.Show();
                AppMain.AccountManagerWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Window menu counterpart of menu_showpluginManager, with the same checks on
        /// AppMain.PluginManagerWindow.
        /// </summary>
        private void PluginManagerButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginManagerWindow == null)
                    return;
                if (!AppMain.PluginManagerWindow.IsVisible)
                    AppMain.PluginManagerWindow.Show();
                AppMain.PluginManagerWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Window menu counterpart of menu_showScriptEditor, with the same checks on
        /// AppMain.PluginEditorWindow.
        /// </summary>
        private void PluginEditorButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginEditorWindow == null)
                    return;
                if (!AppMain.PluginEditorWindow.IsVisible)
                    AppMain.PluginEditorWindow.Show();
                AppMain.PluginEditorWindow.Activate();
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same confirmation and shutdown as menu_Exit. Here, a failure is passed to Log.Debug.
        /// </summary>
        private void ExitButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (MessageBox.Show(AppMain.Localizer.Translate("logform46"), AppMain.Localizer.Translate("logform56"), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    this.notifyIcon1.Visible = false;
                    Application.Current.Shutdown();
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same loops as menu_hideAllWidgets, passing each Forms entry to Widgets.Hide.
        /// </summary>
        private void HideWidgetsButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginHost == null)
                    return;
                for (int i = 0; i < AppMain.PluginHost.Plugins.Count; i++)
                {
                    for (int k = 0; k < AppMain.PluginHost.Plugins[i].Widgets.Forms.Count; k++)
                        AppMain.PluginHost.Plugins[i].Widgets.Hide(AppMain.PluginHost.Plugins[i].Widgets.Forms[k]);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// Same loops as menu_showAllWidgets, passing each Forms entry to Widgets.Show.
        /// </summary>
        private void ShowWidgetsButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!AppMain.Started)
                    return;
                if (AppMain.PluginHost == null)
                    return;
                for (int i = 0; i < AppMain.PluginHost.Plugins.Count; i++)
                {
                    for (int k = 0; k < AppMain.PluginHost.Plugins[i].Widgets.Forms.Count; k++)
                        AppMain.PluginHost.Plugins[i].Widgets.Show(AppMain.PluginHost.Plugins[i].Widgets.Forms[k]);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }

        /// <summary>
        /// The border is 1 while the window is active and 0 otherwise, which marks whether it has
        /// focus.
        /// </summary>
        private void MetroWindow_Activated(object sender, EventArgs e)
        {
            this.BorderThickness = new Thickness(1);
        }

        private void MetroWindow_Deactivated(object sender, EventArgs e)
        {
            this.BorderThickness = new Thickness(0);
        }

        /// <summary>
        /// Restores the bounds saved by SaveSettings, defaulting to 0, 0 and the 397 by 315 size
        /// the markup declares. It then passes the texts for keys logform34 and logform29, each
        /// followed by the assembly version, to Log.Write and Log.Debug.
        /// </summary>
        private void LogForm_Shown(object sender, RoutedEventArgs e)
        {
            this.Left = AppMain.Settings.GetDouble("logform95", 0);
            this.Top = AppMain.Settings.GetDouble("logform96", 0);
            this.Width = AppMain.Settings.GetDouble("logform97", 397);
            this.Height = AppMain.Settings.GetDouble("logform98", 315);

            Log.Write(string.Concat(AppMain.Localizer.Translate("logform34"), Assembly.GetExecutingAssembly().GetName().Version.ToString()));
            Log.Debug(string.Concat(AppMain.Localizer.Translate("logform29"), Assembly.GetExecutingAssembly().GetName().Version.ToString()));
        }

        private void tsLogs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Handler of the tab context menu's Close item, acting on the selected tab. The TabColor
        /// is kept and marked disabled, so the box and its text survive, and the next WriteLine for
        /// that name puts the tab back. Errors are ignored.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (tsLogs.SelectedItem == null)
                    return;
                // The header serves as the dictionary key, because CreateNewTab and
                // RestoreTab both set Header to the log name.
                var name = (string)((TabItem)tsLogs.SelectedItem).Header;
                // The box leaves the closed TabItem, so that a new one can take it.
                ((TabItem)tsLogs.SelectedItem).Content = null;
                this.tsLogs.Items.Remove(this.tsLogs.SelectedItem);
                if (_logs.ContainsKey(name))
                {
                    _logs[name].enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// State for one log. rtb outlives its tab, enabled tells whether its TabItem is currently
        /// in tsLogs, defaultColor colours unmarked text in WriteLine, and name is both the key and
        /// the header.
        /// </summary>
        private sealed class TabColor
        {
            public System.Windows.Controls.RichTextBox rtb;
            public bool enabled;
            public System.Drawing.Color defaultColor;
            public string name;

            public TabColor()
            {
                // Same colour as the box's initial Foreground, so unmarked segments match it.
                defaultColor = System.Drawing.Color.DarkSeaGreen;
            }
        }

        /// <summary>
        /// One parsed piece of a WriteLine string, paired with the colour chosen for it.
        /// </summary>
        private struct ColoredText
        {
            public string text;
            public System.Drawing.Color color;
        }
    }
}
