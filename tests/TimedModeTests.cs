using UnityEngine;
using Xunit;

public class TimedModeTests
{
    // Clocks are born every 15 s and take some 4 s to fall past the bottom; no bird reaches an edge
    // from 33.2 s to 35 s.
    [Fact]
    public void ClocksFallATapAddsTenSecondsAndAMissedOneLeavesWithTheEdgeSound()
    {
        Host host = Play.Click("startGame1");
        host.Do("wait 17");
        Play.Tap(host, Play.Tagged("clock")[0]);
        Assert.Empty(Play.Tagged("clock"));
        Assert.Contains("TL : 88 S", host.Screen());
        Assert.Contains("sound shot: playing", host.Screen());

        host.Do("wait 16.4");
        Assert.NotEmpty(Play.Tagged("clock"));
        Play.Sound("morhuhnSound").Stop();
        host.Do("wait 1");
        Assert.Empty(Play.Tagged("clock"));
        Assert.Contains("sound morhuhnSound: playing", host.Screen());
    }

    [Fact]
    public void TimeIsCappedAt95()
    {
        gameManager3 gm = new GameObject("gameManager3").AddComponent<gameManager3>();
        gm.timeRemaining = 90f;
        gm.addTime();
        Assert.Equal(95f, gm.timeRemaining);
    }
}
