/*
 * Health-mode tests: each enters scene 1 from the menu, then checks falling HP pickups, the key
 * that wipes saved prefs, and the 0 to 100 bounds on hp.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HealthModeTests
{
    // Pickups are born every 5 s and take some 4 s to fall past the bottom.
    [Fact]
    public void PickupsFallATapGivesTenHpAndAMissedOneLeavesWithTheEdgeSound()
    {
        Host host = Play.Click("startGame");
        host.Do("wait 7");
        // The pickup is born at 5 s; after 2 s of falling at about 1.47 units/s² it is near y 6.5
        // - 2.9 = 3.6.
        Assert.InRange(Play.Tagged("HP")[0].transform.position.y, 2f, 5f);
        host.Do("wait 2.5");
        Assert.Empty(Play.Tagged("HP"));
        Assert.Contains("sound morhuhnSound: playing", host.Screen());

        host.Do("wait 2");
        // Setting hp to 50 leaves room below the cap, so the tap's gain shows as 60.
        Host.Shown<gameManager>().First().hp = 50;
        Play.Tap(host, Play.Tagged("HP")[0]);
        Assert.Empty(Play.Tagged("HP"));
        Assert.Contains("HP : 60 %", host.Screen());
        Assert.Contains("sound shot: playing", host.Screen());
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
        Host host = Play.Click("startGame");
        gameManager gm = Host.Shown<gameManager>().First();
        gm.hp = 95;
        gm.addHP();
        Assert.Equal(100, gm.hp);
        gm.hp = -10;
        host.Do("wait 0.02");
        Assert.Contains("HP : 0 %", host.Screen());
    }
}
