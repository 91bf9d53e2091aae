/*
 * Tests launch handling and two text helpers. LaunchTests inherits SingleInstanceController so it
 * can call the protected startup hooks directly: it builds the main form, then simulates later
 * launches whose first argument is the executable name. FirstLaunchPlaysItsFile instead runs the
 * real assembly under mono and reads the X window titles. TextTests check Validation.IsNumeric and
 * the bool_to_text conversions.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Threading;
using Microsoft.VisualBasic.ApplicationServices;
using panda_movie_player;
using Xunit;

public class LaunchTests : SingleInstanceController
{
    void Launch(params string[] commandLine)
    {
        // The false argument is bringToForeground, so no activation of the existing window is
        // requested.
        OnStartupNextInstance(new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(commandLine), false));
    }

    [Fact]
    public void LaterLaunchPlaysOnlyAGivenFile()
    {
        OnCreateMainForm();
        Launch("panda_movie_player.exe");
        Assert.Equal("", MainForm.Text);
        Launch("panda_movie_player.exe", "later.mkv");
        Assert.Equal("later.mkv", MainForm.Text);
        MainForm.Dispose();
    }

    [Fact]
    public void FirstLaunchPlaysItsFile()
    {
        Process player = Process.Start(new ProcessStartInfo("mono", typeof(Form1).Assembly.Location + " first.mkv") { UseShellExecute = false });
        string tree = "";
        // Polls up to 50 times at 200 ms each, about ten seconds, until a window named first.mkv
        // appears; xwininfo prints window names in quotes.
        for (int i = 0; i < 50 && !tree.Contains("\"first.mkv\""); i++)
        {
            Thread.Sleep(200);
            Process x = Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true });
            tree = x.StandardOutput.ReadToEnd();
        }
        player.Kill();
        Assert.Contains("\"first.mkv\"", tree);
    }
}

public class TextTests
{
    [Fact]
    public void IsNumericTellsNumbers()
    {
        Assert.True(Validation.IsNumeric("123"));
        Assert.False(Validation.IsNumeric("abc"));
        Assert.False(Validation.IsNumeric(""));
        Assert.True(Validation.IsNumeric((object)42));
        // A null object throws instead of returning false.
        Assert.Throws<NullReferenceException>(() => Validation.IsNumeric((object)null));
    }

    [Fact]
    public void BoolToTextConvertsBothWays()
    {
        bool_to_text convert = new bool_to_text();
        Assert.True(convert.to_bool("1"));
        Assert.False(convert.to_bool("0"));
        // Only "1" converts to true; the text "true" does not.
        Assert.False(convert.to_bool("true"));
        Assert.Equal("1", convert.to_st(true));
        Assert.Equal("0", convert.to_st(false));
    }
}
