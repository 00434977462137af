/*
 * Shows the player's X, Y and Z coordinates in a label beside a note text box, and copies the same
 * coordinates to the clipboard when that box is pressed. The constructor stores the core and
 * settings and builds the box through CreateNoteBox. CreatePositionLabel and UpdatePosition act
 * only while _displaySettings.ShowPosition is true, and the resize handler splits the width between
 * the two controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using ArcheBuddy.Bot.Classes;
using MahApps.Metro.Controls;
using System.Xml.Serialization;

namespace AB {
    sealed class PositionEntry : Control {
        #region Variables
        private CoreInternal _core;
        private BotSettings _settings;
        private PositionEntrySettings _displaySettings;
        private Label label_position;
        private TextBox textBox_note;
        private string _owner;
        /// <summary>
        /// Component container created in InitializeComponent and released in Dispose; this class
        /// adds nothing to it.
        /// </summary>
        System.ComponentModel.IContainer components;
        #endregion

        #region Constructors
        /// <summary>
        /// Places the box 3 pixels in from each side (control width minus 6) and 2 pixels from the
        /// top, at its preferred height. MouseDown and MouseClick share one handler, so a single
        /// click runs it twice.
        /// </summary>
        private void CreateNoteBox() {
            this.textBox_note = new TextBox();
            textBox_note.Width = this.Width - 6;
            textBox_note.Top = 2;
            textBox_note.Height = textBox_note.PreferredSize.Height;
            textBox_note.Left = 3;
            textBox_note.BackColor = Color.White;
            textBox_note.MouseDown += textBox_note_MouseDown;
            textBox_note.MouseClick += textBox_note_MouseDown;
            this.Controls.Add(textBox_note);
        }

        public PositionEntry(string owner, CoreInternal core, BotSettings botSettings, PositionEntrySettings settings) {
            this.InitializeComponent();
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            _settings = botSettings;
            _core = core;
            _displaySettings = settings;
            _owner = owner;
            this.CreateNoteBox();
            // Attached after CreateNoteBox, so the box keeps the width from construction time until
            // the first resize.
            this.Resize += new EventHandler(PositionEntry_Resize);
            this.BackColor = Color.FromArgb(183, 184, 185);
        }

        /// <summary>
        /// With the label shown, the box shrinks to width minus 50 and the label sits 46 pixels
        /// from the right edge, e.g. a 200-pixel strip gives a 150-pixel box and a label at 154.
        /// label_position exists only after CreatePositionLabel, so that must run before any resize
        /// while ShowPosition is true.
        /// </summary>
        void PositionEntry_Resize(object sender, EventArgs e) {
            textBox_note.Width = this.Width - 6;
            if (_displaySettings.ShowPosition) {
                textBox_note.Width = this.Width - 50;
                label_position.Left = this.Width - 46;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// When ShowPosition is off, the core is null or there is no position, the label keeps its
        /// last text.
        /// </summary>
        public void UpdatePosition() {
            if (_displaySettings.ShowPosition) {
                if (_core != null) {
                    if (_core.PlayerPosition != null) {
                        string[] array = new string[5];
                        double num = _core.PlayerPosition.X;
                        // X=12.5, Y=3, Z=-7.25 yields "12.50,3.00,-7.25" and X=1234.5 "1234.50"; a
                        // decimal comma becomes a dot, so the only commas left are the ones
                        // between coordinates.
                        array[0] = num.ToString("0.00").Replace(',', '.');
                        array[1] = ",";
                        num = _core.PlayerPosition.Y;
                        array[2] = num.ToString("0.00").Replace(',', '.');
                        array[3] = ",";
                        num = _core.PlayerPosition.Z;
                        array[4] = num.ToString("0.00").Replace(',', '.');
                        label_position.Text = string.Concat(array);
                    }
                }
            }
        }

        /// <summary>
        /// Fixed 44 by 20 label in the right-hand slot the resize handler keeps free; when
        /// ShowPosition is off, label_position stays null.
        /// </summary>
        public void CreatePositionLabel() {
            if (_displaySettings.ShowPosition) {
                label_position = new Label();
                label_position.Top = 2;
                label_position.Left = this.Width - 46;
                label_position.Height = 20;
                label_position.Width = 44;
                label_position.Font = _settings.LabelFont;
                label_position.Text = string.Empty;
                label_position.ForeColor = Color.FromArgb(64, 64, 64);
                label_position.BackColor = Color.Transparent;
                label_position.AutoSize = false;
                this.Controls.Add(label_position);
            }
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Reads the live position rather than the label, so it copies even when ShowPosition is off;
        /// any exception is passed as full text to Log.Debug instead of leaving the event.
        /// </summary>
        private void textBox_note_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (_core != null)
                {
                    if (_core.PlayerPosition != null)
                    {
                        string[] array = new string[5];
                        double num = _core.PlayerPosition.X;
                        array[0] = num.ToString("0.00").Replace(',', '.');
                        array[1] = ",";
                        num = _core.PlayerPosition.Y;
                        array[2] = num.ToString("0.00").Replace(',', '.');
                        array[3] = ",";
                        num = _core.PlayerPosition.Z;
                        array[4] = num.ToString("0.00").Replace(',', '.');
                        Clipboard.SetText(string.Concat(array));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
            }
        }
        /// <summary>
        /// The container is released only on an explicit dispose, while base.Dispose runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
