/*
 * Each theory runs once per mode, starting from the menu's startGame (scene 1) or startGame1
 * (scene 2) and steering the host by commands and direct taps. Together they check the opening
 * screen, birds crossing and leaving, scoring with its saved best, the game over, pause with its
 * buttons, and mute.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The jobs that the health mode (gameManager) and the timed mode (gameManager3) share.
public class ModeTests
{
    [Theory]
    [InlineData("startGame", "hpText: HP : 100 %")]
    [InlineData("startGame1", "timeText: TL : 95 S")]
    public void StartShowsTheGaugeNoPointsAndPlaysTheMusic(string start, string gauge)
    {
        Host host = Play.Click(start);
        string screen = host.Screen();
        Assert.Contains(gauge, screen);
        Assert.Contains("pText: P : 0", screen);
        Assert.Contains("sound morhuhnMusic: playing", screen);
    }

    // A bird reaches the far edge some 11 s after it is born.
    [Theory]
    [InlineData("startGame", "morhuhn", "morhuhn1", "HP : 80 %")]
    [InlineData("startGame1", "morhuhn3", "morhuhn5", "TL : 82 S")]
    public void BirdsFlyAcrossOnFiveRowsAndLeaveAtTheFarEdgeWithTheEdgeSound(string start, string fromLeft, string fromRight, string gauge)
    {
        Host host = Play.Click(start);
        host.Do("wait 10");
        GameObject[] birds = Play.Tagged(fromLeft).Concat(Play.Tagged(fromRight)).ToArray();
        Assert.All(birds, bird => Assert.Contains(bird.transform.position.y, new[] { -2f, -1f, 0f, 1f, 2f }));
        GameObject first = Play.Tagged(fromLeft)[0], first1 = Play.Tagged(fromRight)[0];
        Assert.True(first.transform.position.x > 0f && first1.transform.position.x < 0f);
        // Stopped here so the later check passes only if a leaving bird starts the edge sound
        // again.
        Play.Sound("morhuhnSound").Stop();
        // This makes 13.4 s in all, enough for the first bird from each side to reach its far
        // edge.
        host.Do("wait 3.4");
        Assert.DoesNotContain(first, Play.Tagged(fromLeft));
        Assert.DoesNotContain(first1, Play.Tagged(fromRight));
        string screen = host.Screen();
        Assert.Contains(gauge, screen);
        Assert.Contains("P : 0", screen);
        Assert.Contains("sound morhuhnSound: playing", screen);
    }

    [Theory]
    [InlineData("startGame", "morhuhn1")]
    [InlineData("startGame1", "morhuhn5")]
    public void TappingABirdScoresAndTheBestIsSavedAtOnce(string start, string tag)
    {
        Host host = Play.Click(start);
        host.Do("wait 4");
        // At 10/720 units per pixel, pixel (640, 700) is world (0, 4.7), above the bird rows at y
        // -2 to 2, so this tap should miss every bird.
        host.Do("tap 640 700");
        Assert.Contains("P : 0", host.Screen());
        Assert.Contains("sound shot: stopped", host.Screen());
        GameObject bird = Play.Tagged(tag)[0];
        Play.Tap(host, bird);
        Assert.DoesNotContain(bird, Play.Tagged(tag));
        Assert.Contains("P : 20", host.Screen());
        Assert.Contains("sound shot: playing", host.Screen());
        // A fresh start reloads the prefs file, so this shows the best score was saved without the
        // game ending.
        Assert.Contains("maxScore: 20", Play.Start(null).Screen());
    }

    // Ten birds reach the edges by 20 s; the time runs out at 95 s.
    [Theory]
    [InlineData("startGame", "wait 25", new[] { "HP : 0 %", "gameOverText: Game Over" }, "morhuhn", "morhuhn1")]
    [InlineData("startGame1", "wait 96", new[] { "gameOverText1: Game Over" }, "morhuhn3", "morhuhn5")]
    public void AtTheEndTheGameIsOverAndTimeStandsStill(string start, string wait, string[] shown, string fromLeft, string fromRight)
    {
        Host host = Play.Click(start);
        host.Do(wait);
        string screen = host.Screen();
        Assert.All(shown, text => Assert.Contains(text, screen));
        Assert.Contains("time scale 0", screen);
        // All six buttons being listed means the three hidden by Scenes.Controls are now active.
        Assert.Contains("buttons: pauseGame Mute OnSounds restartGame goToMenu exitGame", screen);
        Assert.Contains("sound morhuhnMusic: stopped", screen);
        // No bird is left in the scene once the game is over.
        Assert.Empty(Play.Tagged(fromLeft));
        Assert.Empty(Play.Tagged(fromRight));
    }

    [Theory]
    [InlineData("startGame", 1, "HP : 100 %", "morhuhn")]
    [InlineData("startGame1", 2, "TL : 95 S", "morhuhn3")]
    public void PauseStopsTimeAndTapsAndResumesRestartGoToMenuAndExit(string start, int scene, string fresh, string tag)
    {
        Host host = Play.Click(start);
        host.Do("wait 4");
        host.Do("click pauseGame");
        string paused = host.Screen();
        Assert.Contains("time scale 0", paused);
        Assert.Contains("buttons: pauseGame Mute OnSounds restartGame goToMenu exitGame", paused);
        Assert.Contains("sound morhuhnMusic: stopped", paused);
        // While the time scale is 0, Time.deltaTime is 0 and nothing moves, so the tap and a
        // second's wait must leave the screen exactly as it was.
        Play.Tap(host, Play.Tagged(tag)[0]);
        host.Do("wait 1");
        Assert.Equal(paused, host.Screen());
        host.Do("click pauseGame");
        Assert.Contains("time scale 1", host.Screen());
        // The line ending right after OnSounds shows the three pause buttons are hidden again.
        Assert.Contains("buttons: pauseGame Mute OnSounds\n", host.Screen());
        Assert.Contains("sound morhuhnMusic: playing", host.Screen());

        host.Do("click pauseGame");
        host.Do("click restartGame");
        Assert.Equal(scene, Play.Scene);
        Assert.Contains(fresh, host.Screen());
        Assert.Contains("time scale 1", host.Screen());
        // No tagged object is shown, so the birds spawned before the restart are gone.
        Assert.DoesNotContain(" at ", host.Screen());
        host.Do("click pauseGame");
        host.Do("click goToMenu");
        Assert.Equal(0, Play.Scene);
        host.Do("click " + start);
        host.Do("click pauseGame");
        // exitGame can be clicked only while paused, and Do returning false means Engine.running
        // has gone off.
        Assert.False(host.Do("click exitGame"));
    }

    [Theory]
    [InlineData("startGame")]
    [InlineData("startGame1")]
    public void MuteSilencesTheThreeSourcesAndOnSoundsRestoresThem(string start)
    {
        Host host = Play.Click(start);
        host.Do("click Mute");
        // Each mode builds four AudioSources, and Mute leaves exactly three of them at volume 0.
        Assert.Equal(3, Regex.Matches(host.Screen(), "volume 0").Count);
        host.Do("click OnSounds");
        Assert.DoesNotContain("volume 0", host.Screen());
    }
}
