using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using A;
using YF;

namespace ArcheBuddy
{
    internal static partial class AppMain {
    internal sealed class Config
    {
        public sealed class MacroHotkeyInformation
        {
            public string Name;

            public int Id;

            public int Modifier;

            public string Hotkey;

            public List<Keys> NativeKeys;

            public MacroHotkeyInformation()
            {
                NativeKeys = new List<Keys>();
            }
        }

        private bool bConfigLoaded;

        private bool antiIdle;

        private int tagsMode;

        private int internalParserMode;

        private bool reportKilling;

        private string importantLogMessages;

        private uint[] filteredCharacters;

        private bool magicaEnabled;

        private bool cashEnabled;

        private bool shoutEnabled;

        private bool tradeEnabled;

        private bool epicDiceEnabled;

        private int announceCenterColor;

        private int announceTopColor;

        private int antiIdleRate;

        private int maxSellItems;

        private string friendSoundPath;

        private string moderatorSoundPath;

        private string newChatSoundPath;

        private string[] moderatorSoundPaths;

        private string[] newChatSoundPaths;

        private string weaponNamePlates;

        private string antiIdleHotkey;

        private string moveForwardHotkey;

        private string showRoutesHotkey;

        private string showAuctionHotkey;

        private bool showTimers;

        private string customText;

        private byte[] uiColor;

        public List<Keys> MoveForwardKeys;

        public List<Keys> ShowRoutesKeys;

        public List<Keys> ShowAuctionKeys;

        public List<MacroHotkeyInformation> Macros;

        public List<EventDataGrid> TimerEvents;

        private XmlDocument ConfigDoc;

        private string CurrentConfigFile;

        private bool clientDiceBlocked;

        public Config()
        {
            this.tagsMode = LTB.A(68164);
            this.antiIdle = LTB.A(68168) != 0;
            this.reportKilling = LTB.A(68172) != 0;
            this.internalParserMode = LTB.A(68176);
            this.importantLogMessages = "";
            this.filteredCharacters = new uint[LTB.A(68180)];
            this.uiColor = new byte[LTB.A(68184)];
            for (int i = LTB.A(68188); i < LTB.A(68200); i += LTB.A(68196))
            {
                this.uiColor[i] = (byte)LTB.A(68192);
            }
            this.magicaEnabled = LTB.A(68204) != 0;
            this.cashEnabled = LTB.A(68208) != 0;
            this.shoutEnabled = LTB.A(68212) != 0;
            this.tradeEnabled = LTB.A(68216) != 0;
            this.announceCenterColor = LTB.A(68220);
            this.announceTopColor = LTB.A(68224);
            this.antiIdleRate = LTB.A(68228);
            this.maxSellItems = LTB.A(68232);
            this.friendSoundPath = "";
            this.moderatorSoundPath = "";
            this.newChatSoundPath = "";
            this.moderatorSoundPaths = new string[LTB.A(68236)];
            this.newChatSoundPaths = new string[LTB.A(68240)];
            this.epicDiceEnabled = LTB.A(68244) != 0;
            this.weaponNamePlates = KTB.A(89253);
            this.antiIdleHotkey = "";
            this.moveForwardHotkey = "";
            this.showRoutesHotkey = "";
            this.showAuctionHotkey = "";
            this.showTimers = LTB.A(68248) != 0;
            this.customText = KTB.A(115917);
            this.Macros = new List<MacroHotkeyInformation>();
            this.TimerEvents = new List<EventDataGrid>();
            this.MoveForwardKeys = new List<Keys>();
            this.ShowRoutesKeys = new List<Keys>();
            this.ShowAuctionKeys = new List<Keys>();
            this.ConfigDoc = new XmlDocument();
            this.CurrentConfigFile = KTB.A(115665);
        }

        internal bool blockClientDice
        {
            get
            {
                return this.clientDiceBlocked;
            }
            set
            {
                this.clientDiceBlocked = value;
            }
        }

        public bool Save(string file)
        {
            try
            {
                if (File.Exists(KTB.A(115848) + file))
                {
                    return LTB.A(67664) != 0;
                }
                this.ConfigDoc = new XmlDocument();
                XmlTextWriter xmlTextWriter = new XmlTextWriter(KTB.A(115848) + file, Encoding.UTF8);
                xmlTextWriter.WriteStartDocument(LTB.A(67668) != 0);
                xmlTextWriter.WriteStartElement(KTB.A(115220));
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
                xmlTextWriter.Close();
                this.CurrentConfigFile = file;
                this.ConfigDoc.Load(KTB.A(115848) + file);
                this.SetBool(KTB.A(115865), this.ReportKilling);
                this.SetInt(KTB.A(89182), this.TagsMode);
                this.SetBytes(KTB.A(89199), this.uiColor);
                this.SetInt(KTB.A(89108), this.internalParserMode);
                this.SetString(KTB.A(89234), this.weaponNamePlates);
                this.SetBool(KTB.A(88773), this.AntiIdle);
                this.SetString(KTB.A(88792), this.AntiIdleHotkey);
                this.SetString(KTB.A(88807), this.MoveForwardHotkey);
                this.SetString(KTB.A(88840), this.ShowRoutesHotkey);
                this.SetString(KTB.A(88869), this.ShowAuctionHotkey);
                this.SetBool(KTB.A(88898), this.ShowTimers);
                this.SetString(KTB.A(89151), this.ImportantLogMessages);
                this.SetBool(KTB.A(88407), this.MagicaEnabled);
                this.SetBool(KTB.A(88436), this.CashEnabled);
                this.SetBool(KTB.A(88455), this.ShoutEnabled);
                this.SetBool(KTB.A(88476), this.TradeEnabled);
                this.SetInt(KTB.A(88497), this.COLOR_ANNOUNCE_CENTER);
                this.SetInt(KTB.A(88526), this.COLOR_ANNOUNCE_TOP);
                this.SetInt(KTB.A(88561), this.AntiIdleRate);
                this.SetString(KTB.A(88639), this.FriendSoundPath);
                this.SetString(KTB.A(88668), this.ModeratorSoundPath);
                this.SetString(KTB.A(88699), this.NewChatSoundPath);
                this.SetInt(KTB.A(88596), this.MaxSellItems);
                this.SetBool(KTB.A(88738), this.EpicDiceEnabled);
                this.Save(LTB.A(67672) != 0);
                return LTB.A(67676) != 0;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                return LTB.A(67680) != 0;
            }
        }

        public bool Load(string file)
        {
            try
            {
                this.ReadConfig(file + KTB.A(88398));
                this.reportKilling = this.GetBool(KTB.A(115865), LTB.A(67684) != 0);
                this.tagsMode = this.GetInt(KTB.A(89182));
                this.antiIdle = this.GetBool(KTB.A(88773), LTB.A(67688) != 0);
                this.weaponNamePlates = this.GetString(KTB.A(89234), "");
                this.uiColor = this.GetBytes(KTB.A(89199));
                this.antiIdleHotkey = this.GetString(KTB.A(88792), "");
                this.MoveForwardHotkey = this.GetString(KTB.A(88807), "");
                this.ShowRoutesHotkey = this.GetString(KTB.A(88840), "");
                this.ShowAuctionHotkey = this.GetString(KTB.A(88869), "");
                this.showTimers = this.GetBool(KTB.A(88898), LTB.A(67692) != 0);
                this.customText = this.GetString(KTB.A(115892), KTB.A(115917));
                this.ReadMacroHistory(KTB.A(89440), ref this.Macros);
                this.ReadTimerEvents(ref this.TimerEvents);
                this.internalParserMode = this.GetInt(KTB.A(89108));
                this.magicaEnabled = this.GetBool(KTB.A(88407), LTB.A(67696) != 0);
                this.cashEnabled = this.GetBool(KTB.A(88436), LTB.A(67700) != 0);
                this.shoutEnabled = this.GetBool(KTB.A(88455), LTB.A(67704) != 0);
                this.tradeEnabled = this.GetBool(KTB.A(88476), LTB.A(67708) != 0);
                this.epicDiceEnabled = this.GetBool(KTB.A(88738), LTB.A(67712) != 0);
                this.announceCenterColor = this.GetInt(KTB.A(88497));
                this.announceTopColor = this.GetInt(KTB.A(88526));
                this.antiIdleRate = this.GetInt(KTB.A(88561));
                this.maxSellItems = this.GetInt(KTB.A(88596));
                this.friendSoundPath = this.GetString(KTB.A(88639), "");
                this.ModeratorSoundPath = this.GetString(KTB.A(88668), "");
                this.NewChatSoundPath = this.GetString(KTB.A(88699), "");
                this.ImportantLogMessages = this.GetString(KTB.A(89151), "");
                return LTB.A(67716) != 0;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                return LTB.A(67720) != 0;
            }
        }

        public string WeaponNamePlates
        {
            get
            {
                return this.weaponNamePlates;
            }
            internal set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.weaponNamePlates = KTB.A(89253);
                }
                else
                {
                    this.weaponNamePlates = value;
                }
                this.SetString(KTB.A(89234), this.weaponNamePlates);
                this.Save(LTB.A(67724) != 0);
            }
        }

        public bool EpicDiceEnabled
        {
            get
            {
                return this.epicDiceEnabled;
            }
            internal set
            {
                this.epicDiceEnabled = value;
                this.SetBool(KTB.A(88738), value);
                this.Save(LTB.A(67728) != 0);
            }
        }

        public int MaxSellItems
        {
            get
            {
                return this.maxSellItems;
            }
            internal set
            {
                int maxItems;
                if (value >= LTB.A(67732))
                {
                    maxItems = value;
                }
                else
                {
                    maxItems = LTB.A(67736);
                }
                this.maxSellItems = maxItems;
                this.SetInt(KTB.A(88596), this.maxSellItems);
                this.Save(LTB.A(67740) != 0);
            }
        }

        public bool MagicaEnabled
        {
            get
            {
                return this.magicaEnabled;
            }
            internal set
            {
                this.magicaEnabled = value;
                this.SetBool(KTB.A(88407), value);
                this.Save(LTB.A(67744) != 0);
            }
        }

        public bool CashEnabled
        {
            get
            {
                return this.cashEnabled;
            }
            internal set
            {
                this.cashEnabled = value;
                this.SetBool(KTB.A(88436), value);
                this.Save(LTB.A(67748) != 0);
            }
        }

        public bool ShoutEnabled
        {
            get
            {
                return this.shoutEnabled;
            }
            internal set
            {
                this.shoutEnabled = value;
                this.SetBool(KTB.A(88455), value);
                this.Save(LTB.A(67752) != 0);
            }
        }

        public int InternalParserMode
        {
            get
            {
                return this.internalParserMode;
            }
            internal set
            {
                this.internalParserMode = value;
                this.SetInt(KTB.A(89108), value);
                this.Save(LTB.A(67756) != 0);
            }
        }

        public bool TradeEnabled
        {
            get
            {
                return this.tradeEnabled;
            }
            internal set
            {
                this.tradeEnabled = value;
                this.SetBool(KTB.A(88476), value);
                this.Save(LTB.A(67760) != 0);
            }
        }

        public string FriendSoundPath
        {
            get
            {
                return this.friendSoundPath;
            }
            internal set
            {
                this.friendSoundPath = value;
                this.SetString(KTB.A(88639), value);
                this.Save(LTB.A(67764) != 0);
            }
        }

        public string ModeratorSoundPath
        {
            get
            {
                return this.moderatorSoundPath;
            }
            internal set
            {
                this.moderatorSoundPath = value;
                this.SetString(KTB.A(88668), value);
                this.Save(LTB.A(67768) != 0);
                char[] separators = new char[LTB.A(67772)];
                separators[LTB.A(67776)] = (char)LTB.A(67780);
                this.moderatorSoundPaths = this.moderatorSoundPath.Split(separators);
                for (int i = LTB.A(67784); i < this.moderatorSoundPaths.Length; i += LTB.A(67788))
                {
                    this.moderatorSoundPaths[i] = this.moderatorSoundPaths[i].Trim();
                }
            }
        }

        public string NewChatSoundPath
        {
            get
            {
                return this.newChatSoundPath;
            }
            internal set
            {
                this.newChatSoundPath = value;
                this.SetString(KTB.A(88699), value);
                this.Save(LTB.A(67792) != 0);
                char[] separators = new char[LTB.A(67796)];
                separators[LTB.A(67800)] = (char)LTB.A(67804);
                this.newChatSoundPaths = this.newChatSoundPath.Split(separators);
                for (int i = LTB.A(67808); i < this.newChatSoundPaths.Length; i += LTB.A(67812))
                {
                    this.newChatSoundPaths[i] = this.newChatSoundPaths[i].Trim();
                }
            }
        }

        public string[] ModeratorSoundPaths
        {
            get
            {
                return this.moderatorSoundPaths;
            }
            internal set
            {
                this.moderatorSoundPaths = value;
            }
        }

        public string[] NewChatSoundPaths
        {
            get
            {
                return this.newChatSoundPaths;
            }
            internal set
            {
                this.newChatSoundPaths = value;
            }
        }

        public int COLOR_ANNOUNCE_CENTER
        {
            get
            {
                return this.announceCenterColor;
            }
            internal set
            {
                this.announceCenterColor = value;
                this.SetInt(KTB.A(88497), value);
                this.Save(LTB.A(67816) != 0);
            }
        }

        public int COLOR_ANNOUNCE_TOP
        {
            get
            {
                return this.announceTopColor;
            }
            internal set
            {
                this.announceTopColor = value;
                this.SetInt(KTB.A(88526), value);
                this.Save(LTB.A(67820) != 0);
            }
        }

        public int AntiIdleRate
        {
            get
            {
                return this.antiIdleRate;
            }
            internal set
            {
                this.antiIdleRate = value;
                this.SetInt(KTB.A(88561), value);
                this.Save(LTB.A(67824) != 0);
            }
        }

        public uint[] FilteredCharacters
        {
            get
            {
                return this.filteredCharacters;
            }
            internal set
            {
                this.filteredCharacters = value;
            }
        }

        public string ImportantLogMessages
        {
            get
            {
                return this.importantLogMessages;
            }
            internal set
            {
                this.importantLogMessages = value;
                this.SetString(KTB.A(89151), value);
                this.Save(LTB.A(67828) != 0);
                char[] separators = new char[LTB.A(67832)];
                separators[LTB.A(67836)] = (char)LTB.A(67840);
                string[] parts = this.importantLogMessages.Split(separators);
                this.filteredCharacters = new uint[parts.Length];
                for (int i = LTB.A(67844); i < parts.Length; i += LTB.A(67852))
                {
                    uint character = (uint)LTB.A(67848);
                    if (uint.TryParse(parts[i].Trim(), out character))
                    {
                        this.filteredCharacters[i] = character;
                    }
                }
            }
        }

        public string MoveForwardHotkey
        {
            get
            {
                return this.moveForwardHotkey;
            }
            internal set
            {
                this.moveForwardHotkey = value;
                this.SetString(KTB.A(88807), value);
                this.Save(LTB.A(67856) != 0);
                this.MoveForwardKeys = this.ConvertHotkey(this.moveForwardHotkey);
            }
        }

        public string ShowRoutesHotkey
        {
            get
            {
                return this.showRoutesHotkey;
            }
            internal set
            {
                this.showRoutesHotkey = value;
                this.SetString(KTB.A(88840), value);
                this.Save(LTB.A(67860) != 0);
                this.ShowRoutesKeys = this.ConvertHotkey(this.showRoutesHotkey);
            }
        }

        public string ShowAuctionHotkey
        {
            get
            {
                return this.showAuctionHotkey;
            }
            internal set
            {
                this.showAuctionHotkey = value;
                this.SetString(KTB.A(88869), value);
                this.Save(LTB.A(67864) != 0);
                this.ShowAuctionKeys = this.ConvertHotkey(this.showAuctionHotkey);
            }
        }

        public string AntiIdleHotkey
        {
            get
            {
                return this.antiIdleHotkey;
            }
            internal set
            {
                this.antiIdleHotkey = value;
                this.SetString(KTB.A(88792), value);
                this.Save(LTB.A(67868) != 0);
            }
        }

        public bool ShowTimers
        {
            get
            {
                return this.showTimers;
            }
            internal set
            {
                this.showTimers = value;
                this.SetBool(KTB.A(88898), value);
                this.Save(LTB.A(67872) != 0);
            }
        }

        public string CustomText
        {
            get
            {
                return this.customText;
            }
            internal set
            {
                this.customText = value;
                this.SetString(KTB.A(115892), value);
                this.Save(LTB.A(67876) != 0);
            }
        }

        public byte[] UIColor
        {
            get
            {
                return this.uiColor;
            }
            internal set
            {
                this.uiColor = value;
                this.SetBytes(KTB.A(89199), value);
                this.Save(LTB.A(67880) != 0);
            }
        }

        public int TagsMode
        {
            get
            {
                return this.tagsMode;
            }
            internal set
            {
                this.tagsMode = value;
                this.SetInt(KTB.A(89182), value);
                this.Save(LTB.A(67884) != 0);
            }
        }

        public bool ReportKilling
        {
            get
            {
                return this.reportKilling;
            }
            internal set
            {
                this.reportKilling = value;
                this.SetBool(KTB.A(115865), value);
                this.Save(LTB.A(67888) != 0);
            }
        }

        public bool AntiIdle
        {
            get
            {
                return this.antiIdle;
            }
            internal set
            {
                this.antiIdle = value;
                this.SetBool(KTB.A(88773), value);
                this.Save(LTB.A(67892) != 0);
            }
        }

        private List<Keys> ConvertHotkey(string IncomingString)
        {
            try
            {
                List<Keys> list = new List<Keys>();
                if (IncomingString.Contains(KTB.A(89298)))
                {
                    list.Add((Keys)LTB.A(67896));
                    IncomingString = IncomingString.Substring(LTB.A(67900), IncomingString.IndexOf(KTB.A(89298), (StringComparison)LTB.A(67904))) + IncomingString.Substring(IncomingString.IndexOf(KTB.A(89298), (StringComparison)LTB.A(67908)) + LTB.A(67912));
                }
                if (IncomingString.Contains(KTB.A(89289)))
                {
                    list.Add((Keys)LTB.A(67916));
                    IncomingString = IncomingString.Substring(LTB.A(67920), IncomingString.IndexOf(KTB.A(89289), (StringComparison)LTB.A(67924))) + IncomingString.Substring(IncomingString.IndexOf(KTB.A(89289), (StringComparison)LTB.A(67928)) + LTB.A(67932));
                }
                if (IncomingString.Contains(KTB.A(89309)))
                {
                    list.Add((Keys)LTB.A(67936));
                    IncomingString = IncomingString.Substring(LTB.A(67940), IncomingString.IndexOf(KTB.A(89309), (StringComparison)LTB.A(67944))) + IncomingString.Substring(IncomingString.IndexOf(KTB.A(89309), (StringComparison)LTB.A(67948)) + LTB.A(67952));
                }
                Keys keys = (Keys)Enum.Parse(typeof(Keys), IncomingString);
                list.Add(keys);
                return list;
            }
            catch
            {
                return new List<Keys>();
            }
        }

        public bool ReadConfig(string file)
        {
            try
            {
                this.ConfigDoc = new XmlDocument();
                this.CurrentConfigFile = file;
                if (!File.Exists(KTB.A(115848) + file))
                {
                    this.Save(file);
                }
                try
                {
                    this.ConfigDoc.Load(KTB.A(115848) + file);
                    this.bConfigLoaded = LTB.A(67956) != 0;
                }
                catch (Exception ex)
                {
                    Log.Write(ArcheBuddy.AppMain.Localizer.Translate(KTB.A(46603)) + file);
                    Log.Write(ex.ToString());
                    Log.Debug(KTB.A(115588) + file);
                    this.bConfigLoaded = LTB.A(67960) != 0;
                    return LTB.A(67964) != 0;
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                Log.Debug(KTB.A(115588) + file);
                this.bConfigLoaded = LTB.A(67968) != 0;
                return LTB.A(67972) != 0;
            }
            return LTB.A(67976) != 0;
        }

        public bool Save(bool force = false)
        {
            try
            {
                if (this.bConfigLoaded || force)
                {
                    this.ConfigDoc.Save(KTB.A(115848) + this.CurrentConfigFile);
                }
                else
                {
                    Log.Write(ArcheBuddy.AppMain.Localizer.Translate(KTB.A(46865)) + this.CurrentConfigFile);
                }
            }
            catch (Exception ex)
            {
                Log.Write(ArcheBuddy.AppMain.Localizer.Translate(KTB.A(46865)) + this.CurrentConfigFile);
                Log.Write(ex.ToString());
                Log.Debug(ex.ToString());
                return LTB.A(67980) != 0;
            }
            return LTB.A(67984) != 0;
        }

        public bool SetBytes(string key, byte[] values)
        {
            string text = "";
            for (int i = LTB.A(67988); i < values.Length; i += LTB.A(67996))
            {
                text = text + values[i];
                if (values.Length - i > LTB.A(67992))
                {
                    text = text + KTB.A(115810);
                }
            }
            return this.SetValue(key, text);
        }

        public bool SetBool(string Key, bool Value)
        {
            return this.SetValue(Key, Value.ToString());
        }

        public bool SetInt(string Key, int Value)
        {
            return this.SetValue(Key, Value.ToString(CultureInfo.InvariantCulture));
        }

        public bool SetString(string Key, string Value)
        {
            return this.SetValue(Key, Value);
        }

        public bool SetDouble(string Key, double Value)
        {
            return this.SetValue(Key, Value.ToString(CultureInfo.InvariantCulture));
        }

        public bool ReadTimerEvents(ref List<EventDataGrid> outEvents)
        {
            outEvents = new List<EventDataGrid>();
            try
            {
                DataContractJsonSerializer dataContractJsonSerializer = new DataContractJsonSerializer(typeof(EventDataGrid));
                for (int i = LTB.A(68000); i < LTB.A(68016); i += LTB.A(68012))
                {
                    string json = this.GetString(KTB.A(89068) + i, "");
                    if (json != "")
                    {
                        MemoryStream memoryStream = new MemoryStream();
                        memoryStream.Write(Encoding.UTF8.GetBytes(json), LTB.A(68004), Encoding.UTF8.GetByteCount(json));
                        memoryStream.Position = LTB.A(68008);
                        outEvents.Add((EventDataGrid)dataContractJsonSerializer.ReadObject(memoryStream));
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                for (int j = LTB.A(68020); j < LTB.A(68028); j += LTB.A(68024))
                {
                    outEvents.Add(new EventDataGrid());
                }
            }
            return LTB.A(68032) != 0;
        }

        public bool ReadMacroHistory(string section, ref List<MacroHotkeyInformation> ConfigList)
        {
            try
            {
                ConfigList = new List<MacroHotkeyInformation>();
                if (this.ConfigDoc.DocumentElement != null)
                {
                    foreach (XmlNode sectionNode in this.ConfigDoc.DocumentElement.ChildNodes)
                    {
                        if (sectionNode.Name == section)
                        {
                            foreach (XmlNode macroNode in sectionNode.ChildNodes)
                            {
                                MacroHotkeyInformation macro = new MacroHotkeyInformation();
                                int index = LTB.A(68036);
                                foreach (XmlNode fieldNode in macroNode.ChildNodes)
                                {
                                    if (index == 0)
                                    {
                                        macro.Name = fieldNode.InnerText;
                                    }
                                    else if (index == LTB.A(68040))
                                    {
                                        int id = LTB.A(68044);
                                        int.TryParse(fieldNode.InnerText, out id);
                                        macro.Id = id;
                                    }
                                    else if (index == LTB.A(68048))
                                    {
                                        int modifier = LTB.A(68052);
                                        int.TryParse(fieldNode.InnerText, out modifier);
                                        macro.Modifier = modifier;
                                    }
                                    else if (index == LTB.A(68056))
                                    {
                                        macro.Hotkey = fieldNode.InnerText;
                                        macro.NativeKeys = this.ConvertHotkey(macro.Hotkey);
                                    }
                                    index += LTB.A(68060);
                                }
                                ConfigList.Add(macro);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return LTB.A(68064) != 0;
        }

        public bool ReadDataGridView(string section, ref DataGridView grid, sbyte colorColumn = -1)
        {
            try
            {
                if (this.ConfigDoc.DocumentElement != null)
                {
                    foreach (XmlNode sectionNode in this.ConfigDoc.DocumentElement.ChildNodes)
                    {
                        if (sectionNode.Name == section)
                        {
                            int row = LTB.A(68068);
                            foreach (XmlNode rowNode in sectionNode.ChildNodes)
                            {
                                int column = LTB.A(68072);
                                foreach (XmlNode cellNode in rowNode.ChildNodes)
                                {
                                    Color color = Color.Empty;
                                    bool isColor = LTB.A(68076) != 0;
                                    try
                                    {
                                        if (colorColumn == column)
                                        {
                                            color = ColorParser.Parse(cellNode.InnerText);
                                            isColor = LTB.A(68080) != 0;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    if (isColor)
                                    {
                                        grid.Rows[row].Cells[column].Value = color;
                                    }
                                    else
                                    {
                                        grid.Rows[row].Cells[column].Value = cellNode.InnerText;
                                    }
                                    column += LTB.A(68084);
                                }
                                row += LTB.A(68088);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return LTB.A(68092) != 0;
        }

        public bool SaveDataGridView(string eventName, DataGridView grid)
        {
            bool result;
            try
            {
                if (this.ConfigDoc.DocumentElement != null)
                {
                    foreach (XmlNode sectionNode in this.ConfigDoc.DocumentElement.ChildNodes)
                    {
                        if (sectionNode.Name == eventName && sectionNode.ParentNode != null)
                        {
                            sectionNode.ParentNode.RemoveChild(sectionNode);
                        }
                    }
                    XmlNode newRoot = this.ConfigDoc.CreateElement(eventName);
                    for (int i = LTB.A(68096); i < grid.Rows.Count; i += LTB.A(68108))
                    {
                        XmlNode rowNode = this.ConfigDoc.CreateElement(KTB.A(115924));
                        newRoot.AppendChild(rowNode);
                        for (int j = LTB.A(68100); j < grid.Rows[i].Cells.Count; j += LTB.A(68104))
                        {
                            XmlNode cellNode = this.ConfigDoc.CreateElement(KTB.A(115931) + j);
                            DataGridViewCell cell = grid.Rows[i].Cells[j];
                            if (cell != null && cell.Value != null && cell.Value.ToString() != "")
                            {
                                cellNode.InnerText = cell.Value.ToString();
                            }
                            rowNode.AppendChild(cellNode);
                        }
                    }
                    if (this.ConfigDoc.DocumentElement != null)
                    {
                        this.ConfigDoc.DocumentElement.AppendChild(newRoot);
                    }
                }
                result = LTB.A(68112) != 0;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                result = LTB.A(68116) != 0;
            }
            return result;
        }

        public bool SetValue(string Key, string Value)
        {
            bool result;
            try
            {
                if (this.ConfigDoc.DocumentElement != null)
                {
                    foreach (XmlNode xmlNode in this.ConfigDoc.DocumentElement.ChildNodes)
                    {
                        if (xmlNode.Name == Key)
                        {
                            xmlNode.InnerText = Value;
                            return LTB.A(68120) != 0;
                        }
                    }
                    XmlNode newNode = this.ConfigDoc.CreateElement(Key);
                    newNode.InnerText = Value;
                    if (this.ConfigDoc.DocumentElement != null)
                    {
                        this.ConfigDoc.DocumentElement.AppendChild(newNode);
                    }
                }
                result = LTB.A(68124) != 0;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                result = LTB.A(68128) != 0;
            }
            return result;
        }

        public bool GetBool(string key, bool defaultBool = false)
        {
            string text = this.FindValue(key);
            if (text != "")
            {
                bool value = LTB.A(68132) != 0;
                bool.TryParse(text, out value);
                return value;
            }
            return defaultBool;
        }

        public string GetString(string key, string defaultString = "")
        {
            string text = this.FindValue(key);
            if (text != "")
            {
                return text;
            }
            return defaultString;
        }

        public byte[] GetBytes(string key)
        {
            string text = this.FindValue(key);
            char[] separators = new char[LTB.A(68136)];
            separators[LTB.A(68140)] = (char)LTB.A(68144);
            string[] parts = text.Split(separators);
            byte[] bytes = new byte[parts.Length];
            for (int i = LTB.A(68148); i < bytes.Length; i += LTB.A(68156))
            {
                bytes[i] = (byte)LTB.A(68152);
                byte.TryParse(parts[i], out bytes[i]);
            }
            return bytes;
        }

        public int GetInt(string key)
        {
            int value = LTB.A(68160);
            int.TryParse(this.FindValue(key), out value);
            return value;
        }

        public double GetDouble(string key, double defaultDouble)
        {
            double value;
            if (double.TryParse(this.FindValue(key), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return defaultDouble;
        }

        public string FindValue(string key)
        {
            try
            {
                if (this.ConfigDoc.DocumentElement != null)
                {
                    foreach (XmlNode xmlNode in this.ConfigDoc.DocumentElement.ChildNodes)
                    {
                        if (xmlNode.Name == key)
                        {
                            return xmlNode.InnerText;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.ToString());
                return "";
            }
            return "";
        }
    }
    }
}
