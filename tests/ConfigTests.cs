/*
 * Exercises Config against a settings XML file with a fresh random name in the temp directory,
 * which Dispose deletes. Most tests go through Loaded, which loads that file and asserts success,
 * then change settings through properties and load a second Config from the same file to check
 * what was persisted. Write puts raw elements under the root, so reading sections such as macros
 * and timer events is tested without Config's own writing. One test routes Log.LogWriter into a
 * list and resets it in a finally block so later tests don't show text through it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using A;
using YF;
using Xunit;
using Config = ArcheBuddy.AppMain.Config;

public class ConfigTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own 32-hex-digit file name
    /// and no two tests share a file.
    /// </summary>
    private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");

    public void Dispose()
    {
        // File.Delete does nothing when the file is absent, so tests that never create it still
        // dispose without error.
        File.Delete(this.file);
    }

    private Config Loaded()
    {
        Config config = new Config();
        // Loading a name with no file is expected to create it with every default, as the first
        // test checks.
        Assert.True(config.Load(this.file));
        return config;
    }

    // A settings file with the given elements under the root, as Config writes it.
    private void Write(string elements)
    {
        File.WriteAllText(this.file, "<" + KTB.A(115220) + ">" + elements + "</" + KTB.A(115220) + ">");
    }

    [Fact]
    public void LoadOfANewNameWritesEveryDefaultAndReadsItBack()
    {
        Config config = this.Loaded();

        XmlDocument written = new XmlDocument();
        written.Load(this.file);
        // The colour is written as comma-separated decimal bytes, while UIColor exposes the same
        // three values as a byte array.
        Assert.Equal("255,255,255", written.DocumentElement[KTB.A(89199)].InnerText);
        Assert.Equal("10", written.DocumentElement[KTB.A(88596)].InnerText);
        Assert.Equal("True", written.DocumentElement[KTB.A(88407)].InnerText);
        Assert.Equal(new byte[] { 255, 255, 255 }, config.UIColor);
        Assert.Equal(10, config.MaxSellItems);
        Assert.Equal(300, config.AntiIdleRate);
        Assert.True(config.MagicaEnabled);
        Assert.False(config.AntiIdle);
        Assert.Equal(KTB.A(89253), config.WeaponNamePlates);
    }

    [Fact]
    public void ASettingChangedThroughItsPropertySurvivesAReload()
    {
        Config config = this.Loaded();
        config.AntiIdleRate = 42;
        config.TradeEnabled = false;
        config.UIColor = new byte[] { 1, 20, 255 };
        config.MaxSellItems = 0;
        // The separator is built from a numeric character code, so the lists below join entries
        // with the same character that Config splits on.
        string separator = ((char)LTB.A(67780)).ToString();
        config.MoveForwardHotkey = KTB.A(89298) + "F5";
        config.ShowRoutesHotkey = "F6";
        config.ShowAuctionHotkey = "F7";
        config.ModeratorSoundPath = "a.wav" + separator + "b.wav";
        config.NewChatSoundPath = "n.wav";
        config.ImportantLogMessages = "12" + separator + "7";

        // A second Config reads the file afresh, so every assertion below checks what the setters
        // persisted, not state held by the first instance.
        Config reloaded = this.Loaded();

        Assert.Equal(42, reloaded.AntiIdleRate);
        Assert.False(reloaded.TradeEnabled);
        Assert.Equal(new byte[] { 1, 20, 255 }, reloaded.UIColor);
        // A count below one falls back to the default.
        Assert.Equal(10, reloaded.MaxSellItems);
        // The keys, paths and characters derived from the saved strings are rebuilt on load.
        Assert.Equal(new List<Keys> { (Keys)LTB.A(67896), Keys.F5 }, reloaded.MoveForwardKeys);
        Assert.Equal(new List<Keys> { Keys.F6 }, reloaded.ShowRoutesKeys);
        Assert.Equal(new List<Keys> { Keys.F7 }, reloaded.ShowAuctionKeys);
        Assert.Equal(new[] { "a.wav", "b.wav" }, reloaded.ModeratorSoundPaths);
        Assert.Equal(new[] { "n.wav" }, reloaded.NewChatSoundPaths);
        Assert.Equal(new uint[] { 12, 7 }, reloaded.FilteredCharacters);
    }

    [Fact]
    public void SaveOfAFileThatExistsAnswersFalseAndLeavesIt()
    {
        this.Write("");
        string before = File.ReadAllText(this.file);

        // Save with a path answers false for an existing file, and the text comparison shows
        // nothing was written.
        Assert.False(new Config().Save(this.file));
        Assert.Equal(before, File.ReadAllText(this.file));
    }

    [Fact]
    public void APropertySetBeforeALoadSavesNothingAndTellsTheUser()
    {
        List<string> shown = new List<string>();
        Config config = new Config();
        Assert.True(config.Save(this.file));
        string before = File.ReadAllText(this.file);
        // The list's Add converts to the Action<string>, collecting each text that Write shows.
        Log.LogWriter = shown.Add;
        try
        {
            config.AntiIdleRate = 5;
        }
        finally
        {
            Log.LogWriter = null;
        }

        Assert.Equal(before, File.ReadAllText(this.file));
        // The message shown is expected to end with the settings file's path.
        Assert.Contains(shown, text => text.EndsWith(this.file));
    }

    [Fact]
    public void AFileThatIsNoXmlKeepsTheDefaultsAndIsNotOverwritten()
    {
        File.WriteAllText(this.file, "not xml");

        Config config = new Config();
        // Text that isn't XML makes ReadConfig answer false and leaves every property at its
        // default, as AntiIdleRate 300 shows.
        Assert.False(config.ReadConfig(this.file));
        Assert.Equal(300, config.AntiIdleRate);
        // A setter after a failed read must not write the defaults over the unreadable file.
        config.AntiIdleRate = 5;

        Assert.Equal("not xml", File.ReadAllText(this.file));
    }

    [Fact]
    public void HotkeysConvertToKeysWithTheirModifiers()
    {
        Config config = this.Loaded();

        config.MoveForwardHotkey = "F5";
        config.ShowRoutesHotkey = KTB.A(89298) + "F5";
        config.ShowAuctionHotkey = KTB.A(89289) + "F5";
        Assert.Equal(new List<Keys> { Keys.F5 }, config.MoveForwardKeys);
        Assert.Equal(new List<Keys> { (Keys)LTB.A(67896), Keys.F5 }, config.ShowRoutesKeys);
        Assert.Equal(new List<Keys> { (Keys)LTB.A(67916), Keys.F5 }, config.ShowAuctionKeys);
        config.MoveForwardHotkey = KTB.A(89309) + "F5";
        Assert.Equal(new List<Keys> { (Keys)LTB.A(67936), Keys.F5 }, config.MoveForwardKeys);
        // An unknown key name gives an empty list rather than an exception.
        config.MoveForwardHotkey = "NoSuchKey";
        Assert.Empty(config.MoveForwardKeys);
    }

    [Fact]
    public void ListsSplitIntoTrimmedEntries()
    {
        Config config = this.Loaded();
        string separator = ((char)LTB.A(67780)).ToString();

        config.ModeratorSoundPath = "a.wav" + separator + " b c.wav ";
        config.NewChatSoundPath = "n.wav";
        config.ImportantLogMessages = "12" + separator + " x " + separator + " 7";

        Assert.Equal(new[] { "a.wav", "b c.wav" }, config.ModeratorSoundPaths);
        Assert.Equal(new[] { "n.wav" }, config.NewChatSoundPaths);
        // Entries are trimmed, and one that isn't a number becomes 0 rather than being dropped:
        // the entries 12, x and 7 give 12, 0 and 7.
        Assert.Equal(new uint[] { 12, 0, 7 }, config.FilteredCharacters);
    }

    [Fact]
    public void MacrosAreReadFromTheirSection()
    {
        // The second macro has a non-numeric id and lacks two of the first macro's child elements,
        // yet it is expected to load with Id 0 and no keys instead of being skipped.
        this.Write("<" + KTB.A(89440) + "><m><n>Heal</n><i>7</i><o>1</o><h>" + KTB.A(89289) + "F2</h></m>"
            + "<m><n>Run</n><i>x</i></m></" + KTB.A(89440) + ">");

        Config config = this.Loaded();

        Assert.Equal(2, config.Macros.Count);
        Assert.Equal("Heal", config.Macros[0].Name);
        Assert.Equal(7, config.Macros[0].Id);
        Assert.Equal(new List<Keys> { (Keys)LTB.A(67916), Keys.F2 }, config.Macros[0].NativeKeys);
        Assert.Equal("Run", config.Macros[1].Name);
        Assert.Equal(0, config.Macros[1].Id);
        Assert.Empty(config.Macros[1].NativeKeys);
    }

    [Fact]
    public void TimerEventsAreReadFromJsonOrFallBackToTheDefaults()
    {
        // Two numbered timer-event elements holding empty JSON objects give two events; below, one
        // element that isn't JSON makes the whole list fall back to the default set.
        this.Write("<" + KTB.A(89068) + "0>{}</" + KTB.A(89068) + "0><" + KTB.A(89068) + "3>{}</" + KTB.A(89068) + "3>");
        Assert.Equal(2, this.Loaded().TimerEvents.Count);

        this.Write("<" + KTB.A(89068) + "0>no json</" + KTB.A(89068) + "0>");
        Assert.Equal(LTB.A(68028), this.Loaded().TimerEvents.Count);
    }

    [Fact]
    public void AGridWithAColourColumnSurvivesSaveAndRead()
    {
        Func<DataGridView> grid = () =>
        {
            DataGridView created = new DataGridView();
            created.AllowUserToAddRows = false;
            created.Columns.Add("name", "name");
            created.Columns.Add("colour", "colour");
            // With AllowUserToAddRows off, Rows.Add(2) creates exactly two rows and no trailing
            // placeholder row.
            created.Rows.Add(2);
            return created;
        };
        DataGridView saved = grid();
        saved.Rows[0].SetValues("alpha", Color.Red);
        saved.Rows[1].SetValues("beta", Color.FromArgb(10, 20, 30));
        Config config = this.Loaded();
        Assert.True(config.SaveDataGridView("grid", saved));
        // Save(true) writes the grid to the file before another Config reads it.
        config.Save(true);

        DataGridView read = grid();
        // The argument 1 matches the colour column's index; its cells come back as Color values
        // from their ToString text, "Color [Red]" for the named colour and "Color [A=255, R=10,
        // G=20, B=30]" for the other.
        Assert.True(this.Loaded().ReadDataGridView("grid", ref read, 1));

        Assert.Equal("alpha", read.Rows[0].Cells[0].Value);
        Assert.Equal(Color.Red, read.Rows[0].Cells[1].Value);
        Assert.Equal("beta", read.Rows[1].Cells[0].Value);
        Assert.Equal(Color.FromArgb(10, 20, 30), read.Rows[1].Cells[1].Value);
    }

    [Fact]
    public void ADoubleSavedWithSetDoubleIsReadBackByGetDouble()
    {
        Config config = this.Loaded();
        config.SetDouble("logform97", 512.25);
        config.Save(true);

        Config reloaded = this.Loaded();

        Assert.Equal(512.25, reloaded.GetDouble("logform97", 397));
        // A key that was never set returns the default passed in, here 315.
        Assert.Equal(315, reloaded.GetDouble("logform98", 315));
    }
}
