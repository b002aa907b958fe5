using UnityEngine;
using Xunit;

public class HealthModeTests
{
    // Pickups are born every 5 s and take some 4 s to fall past the bottom.
    [Fact]
    public void PickupsFallATapGivesTenHpAndAMissedOneLeavesWithTheEdgeSound()
    {
        Host host = Play.Start();
        host.Do("click startGame");
        host.Do("wait 7");
        Assert.InRange(Play.Tagged("HP")[0].transform.position.y, 2f, 5f);
        host.Do("wait 2.5");
        Assert.Empty(Play.Tagged("HP"));
        Assert.Contains("sound morhuhnSound: playing", host.Screen());

        host.Do("wait 2");
        Play.Find<gameManager>().hp = 50;
        Play.Tap(host, Play.Tagged("HP")[0]);
        Assert.Empty(Play.Tagged("HP"));
        Assert.Contains("HP : 60 %", host.Screen());
        Assert.Contains("sound shot: playing", host.Screen());
    }

    [Fact]
    public void AtZeroHpTheGameIsOverAndTimeStandsStill()
    {
        Host host = Play.Start();
        host.Do("click startGame");
        host.Do("wait 25");
        string screen = host.Screen();
        Assert.Contains("time scale 0", screen);
        Assert.Contains("HP : 0 %", screen);
        Assert.Contains("gameOverText: Game Over", screen);
        Assert.Contains("buttons: pauseGame Mute OnSounds restartGame goToMenu exitGame", screen);
        Assert.Contains("sound morhuhnMusic: stopped", screen);
        Assert.Empty(Play.Tagged("morhuhn"));
        Assert.Empty(Play.Tagged("morhuhn1"));
    }

    [Fact]
    public void KeyDWipesTheSavedPrefs()
    {
        Host host = Play.Start("score=140");
        host.Do("click startGame");
        host.Do("key D");
        Assert.Contains("maxScore: 0", Play.Start(null).Screen());
    }

    [Fact]
    public void HpIsCappedAt100AndShownNoLowerThan0()
    {
        Host host = Play.Start();
        host.Do("click startGame");
        gameManager gm = Play.Find<gameManager>();
        gm.hp = 95;
        gm.addHP();
        Assert.Equal(100, gm.hp);
        gm.hp = -10;
        host.Do("wait 0.02");
        Assert.Contains("HP : 0 %", host.Screen());
    }
}
