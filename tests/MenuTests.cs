/*
 * Menu tests: each starts the host at scene 0, clicks a menu button and checks the loaded scene,
 * the printed URL, the end of the program or the saved best score.
 */
using System;
using System.IO;
using Xunit;

public class MenuTests
{
    [Theory]
    [InlineData("startGame", 1)]
    [InlineData("startGame1", 2)]
    [InlineData("help", 3)]
    [InlineData("about", 4)]
    public void MenuButtonsLoadTheirScenesAndMainMenuComesBack(string button, int scene)
    {
        Host host = Play.Click(button);
        Assert.Equal(scene, Play.Scene);
        if (scene > 2)
        {
            // Scenes 3 and 4 are both built by About, whose mainMenu button leads back to scene 0.
            host.Do("click mainMenu");
            Assert.Equal(0, Play.Scene);
        }
    }

    [Fact]
    public void ChannelButtonPrintsItsUrlAndTheGameGoesOn()
    {
        Host host = Play.Start();
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Assert.True(host.Do("click JALROFEN"));
        }
        finally
        {
            // Restored in finally, so a failed assertion still leaves later tests writing to the
            // real console.
            Console.SetOut(console);
        }
        Assert.Contains("open URL: https://www.youtube.com/channel/", output.ToString());
        Assert.Equal(0, Play.Scene);
    }

    [Fact]
    public void ExitGameEndsTheProgram()
    {
        Assert.False(Play.Start().Do("click exitGame"));
    }

    [Fact]
    public void MenuShowsTheBestScoreThatAnEarlierRunSaved()
    {
        Assert.Contains("maxScore: 140", Play.Start("score=140").Screen());
    }
}
