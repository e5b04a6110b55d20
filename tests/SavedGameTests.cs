/*
 * Writes a save through GameData.Save and reads it back on Restart, checking which fields survive
 * the restart and which are not kept.
 */
using UnityEngine;
using Xunit;

public class SavedGameTests
{
    [Fact]
    public void WhatIsSavedIsThereAtTheNextStart()
    {
        Play.Start("m3=1", "p4=1", "medal3=2");
        GameData data = GameData.gameData;
        // m1 and soundOn are true even with no saved line for them, and medal 4, which was not
        // saved, reads as 0.
        Assert.True(data.m3 && data.p4 && !data.m2 && data.m1 && data.soundOn);
        Assert.Equal(2, data.getLevelMedal(3));
        Assert.Equal(0, data.getLevelMedal(4));

        data.palyerPlane = 4;
        data.m7 = true;
        data.firstTime = data.accelometorOn = data.simpleControlOn = data.difficulty = true;
        data.soundOn = false;
        data.totalScore = 1;
        data.planesKilled = 2;
        data.maxPlanesMission = 3;
        data.secondsSurviveStat = 4;
        data.groundsKilled = 5;
        data.rocketsFired = 6;
        data.successMissions = 7;
        data.totalMissions = 8;
        data.instructionsOn = true;
        data.currentLevel = 5;
        data.Save();
        Play.Restart();

        data = GameData.gameData;
        Assert.Equal(4, data.palyerPlane);
        Assert.True(data.m7 && data.m3 && data.p4 && data.firstTime && data.accelometorOn && data.simpleControlOn && data.difficulty);
        Assert.False(data.soundOn);
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { data.totalScore, data.planesKilled, data.maxPlanesMission,
            data.secondsSurviveStat, data.groundsKilled, data.rocketsFired, data.successMissions, data.totalMissions });
        // instructionsOn and currentLevel come back as false and 0 after the restart, even though
        // both were set before Save.
        Assert.False(data.instructionsOn);
        Assert.Equal(0, data.currentLevel);
    }
}
