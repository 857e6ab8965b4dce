using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void InteriorPlacesEachNamedPieceAtItsSpot()
    {
        // Object.Instantiate prints each placed copy to the console, so redirecting it captures
        // the placements.
        var output = new StringWriter();
        System.Console.SetOut(output);
        var interior = new csInterior();
        // The expected output names five pieces, so "Sofa", "lamp" and the empty word between the
        // two spaces place nothing.
        AndroidJavaObject.methods["RequestMessage"] = () => interior.SendMessage("OnMessageReceived", "sofa bed  Sofa lamp chair bookcase table");
        interior.SendMessage("Start");
        Assert.Equal(
            "sofa(Clone) at (3.5, 0, 0) turned (0, 270, 0)\n" +
            "bed(Clone) at (-3, 0, -2.5) turned (0, 0, 0)\n" +
            "chair(Clone) at (1, 0, 3) turned (0, 180, 0)\n" +
            "bookcase(Clone) at (2, 0, -4.5) turned (0, 0, 0)\n" +
            "table(Clone) at (1, 0, 0) turned (0, 90, 0)\n", output.ToString());
    }

    [Theory]
    [InlineData(RuntimePlatform.Android, KeyCode.Escape, true)]
    [InlineData(RuntimePlatform.Android, KeyCode.None, false)]
    [InlineData(RuntimePlatform.LinuxPlayer, KeyCode.Escape, false)]
    public void BackButtonQuitsOnlyOnAndroid(RuntimePlatform platform, KeyCode key, bool quits)
    {
        var quit = false;
        // Application.Quit raises quitting, so the flag shows whether Update quit.
        Application.quitting += () => quit = true;
        Application.platform = platform;
        Input.held = key;
        new csInterior().SendMessage("Update");
        Assert.Equal(quits, quit);
    }

    [Fact]
    public void ChairAppendsThePiecesToItsTextView()
    {
        var chair = new csChair { TextView = new TextMesh() };
        // Joined as sent, "a ", "red" and " chair" give "a red chair"; the later empty message
        // leaves it unchanged.
        AndroidJavaObject.methods["RequestMessage"] = () => chair.SendMessage("OnMessageReceived", new[] { "a ", "red", " chair" });
        chair.SendMessage("Start");
        chair.SendMessage("OnMessageReceived", new string[0]);
        Assert.Equal("a red chair", chair.TextView.text);
    }
}
