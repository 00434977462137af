using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AB;
using ArcheBuddy.Bot.Classes;
using Xunit;

public class PositionEntryTests
{
    private readonly CoreInternal core = new CoreInternal();

    private PositionEntry Strip(bool showPosition, double x, double y, double z)
    {
        this.core.PlayerPosition = new PlayerPosition { X = x, Y = y, Z = z };
        PositionEntry strip = new PositionEntry("owner", this.core, new BotSettings(), new PositionEntrySettings { ShowPosition = showPosition });
        strip.CreatePositionLabel();
        strip.UpdatePosition();
        return strip;
    }

    private static Label PositionLabel(PositionEntry strip)
    {
        return strip.Controls.OfType<Label>().SingleOrDefault();
    }

    private static TextBox NoteBox(PositionEntry strip)
    {
        return strip.Controls.OfType<TextBox>().Single();
    }

    // A press on the note box, as the window would raise it, on a thread that may use the clipboard.
    private static string PressAndReadClipboard(PositionEntry strip)
    {
        string copied = null;
        Thread thread = new Thread(() =>
        {
            Clipboard.Clear();
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(NoteBox(strip), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
            copied = Clipboard.GetText();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        return copied;
    }

    [Fact]
    public void ShowsAndCopiesThePosition()
    {
        PositionEntry strip = this.Strip(true, 12.5, 3, -7.25);

        Assert.Equal("12.50,3.00,-7.25", PositionLabel(strip).Text);
        Assert.Equal("12.50,3.00,-7.25", PressAndReadClipboard(strip));
    }

    [Fact]
    public void ThousandsKeepOneDotAndAnUnknownPositionLeavesTheLabel()
    {
        PositionEntry strip = this.Strip(true, 1234.5, 0, 0);
        Assert.Equal("1234.50,0.00,0.00", PositionLabel(strip).Text);
        Assert.Equal("1234.50,0.00,0.00", PressAndReadClipboard(strip));

        this.core.PlayerPosition = null;
        strip.UpdatePosition();

        Assert.Equal("1234.50,0.00,0.00", PositionLabel(strip).Text);
    }

    [Fact]
    public void ResizingSplitsTheWidthBetweenBoxAndLabel()
    {
        PositionEntry shown = this.Strip(true, 0, 0, 0);
        PositionEntry hidden = this.Strip(false, 0, 0, 0);

        shown.Width = 200;
        hidden.Width = 200;

        Assert.Equal(150, NoteBox(shown).Width);
        Assert.Equal(154, PositionLabel(shown).Left);
        Assert.Equal(194, NoteBox(hidden).Width);
    }

    [Fact]
    public void WithoutThePositionShownTheBoxStillCopiesIt()
    {
        PositionEntry strip = this.Strip(false, 12.5, 3, -7.25);

        Assert.Null(PositionLabel(strip));
        Assert.Equal("12.50,3.00,-7.25", PressAndReadClipboard(strip));
    }
}
