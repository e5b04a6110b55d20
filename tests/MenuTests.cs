/*
 * Drives the menu scenes as a player would, through Play. Each test starts on a saved game of its
 * own, opens a scene or clicks into one, then checks the loaded level name, the texts drawn in the
 * last OnGUI pass, GameData fields or the save file itself. A click takes two frames. In the
 * first, the button is pressed and any level it asks for loads at the end of that frame. The
 * second frame draws the new scene, so assertions read what that scene shows. Restart keeps the
 * same save file, which lets tests check what was written to disk.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The spaced-out text drawn while a level loads; tests compare the label list against it
    /// exactly, so any other label fails them.
    /// </summary>
    const string Wait = "P  L  E  A  S  E     W  A  I  T  ";

    [Theory]
    [InlineData("Campaign", "CampaignAllMissions")]
    [InlineData("Choose Plane", "ChoosePlane")]
    [InlineData("Options", "Options")]
    [InlineData("Statistics", "Statistics")]
    [InlineData("Credits", "Credits")]
    public void MainMenuButtonsOpenTheirScenes(string button, string scene)
    {
        // After Start the main menu is already drawn, so its buttons can be clicked without
        // calling Open first.
        Play.Start();
        Play.Click(button);
        Assert.Equal(scene, Application.loadedLevelName);
        // A non-empty button list shows that the click's second frame drew the scene that was
        // loaded.
        Assert.NotEmpty(Play.Drawn("button"));
    }

    [Fact]
    public void SurviveSetsLevel100AndClearsTheMissionFields()
    {
        Play.Start();
        GameData data = GameData.gameData;
        // Every mission field starts nonzero and the level object is set, so the assertions below
        // can pass only if the click reset them.
        data.missionsPlanes = data.missionsTanks = data.MissionOther = data.missionTimer = data.missionTimerPositive = data.levelObjectArmor = 9;
        data.levelObject = true;
        data.levelObjectName = "Niko";
        Play.Click("Survive");
        Assert.Equal("Melsavia2", Application.loadedLevelName);
        Assert.Equal(100, data.currentLevel);
        // The six fields are summed and checked against 0 in a single assertion.
        Assert.Equal(0, data.missionsPlanes + data.missionsTanks + data.MissionOther + data.missionTimer + data.missionTimerPositive + data.levelObjectArmor);
        Assert.False(data.levelObject);
        Assert.Null(data.levelObjectName);
    }

    [Theory]
    [InlineData("MainMenu")]
    [InlineData("CampaignAllMissions")]
    [InlineData("Instructions")]
    [InlineData("ChoosePlane")]
    [InlineData("Options")]
    [InlineData("Statistics")]
    [InlineData("Credits")]
    public void WhileALevelLoadsOnlyPleaseWaitShows(string scene)
    {
        // firstTime=1 keeps the instructions picture from taking over the briefing scene (see
        // BriefingShowsTheInstructionsOnceThenTheMission), so each scene draws its usual screen.
        Play.Start("firstTime=1");
        Play.Open(scene);
        // With loadScene at -1, the next frame's OnGUI must draw only the waiting label, with no
        // button, in every menu scene listed.
        GameData.gameData.loadScene = -1;
        PlayerLoop.Frame();
        Assert.Equal(new[] { Wait }, Play.Drawn("label"));
        Assert.Empty(Play.Drawn("button"));
    }

    [Theory]
    [InlineData("lb")]
    [InlineData("ac")]
    public void GameCenterButtonsSetLoggedAndReachGameCenter(string button)
    {
        Play.Start();
        GameData.gameData.gameCenterLogged = true;
        // Printed captures what the click writes to Console. The flag is set true first, so its
        // clearing shows the click reached the button's code.
        string printed = Play.Printed(() => Play.Click(button));
        Assert.False(GameData.gameData.gameCenterLogged);
        Assert.Contains("Game Center is not available", printed);
    }

    [Fact]
    public void CampaignGoOpensTheBriefingAndBackTheMenu()
    {
        Play.Start();
        Play.Click("Campaign");
        // On a fresh save, 10 missions with 3 empty stars each give 30 pictures. There is one GO,
        // for the first mission, and a padlock for each of the other 9.
        Assert.Equal(30, Play.Drawn("picture").Count(p => p == "starEmpty"));
        Assert.Equal(new[] { "GO" }, Play.Drawn("button").Where(b => b == "GO"));
        Assert.Equal(9, Play.Drawn("button").Count(b => b == "lock1"));
        Play.Click("GO");
        Assert.Equal("Instructions", Application.loadedLevelName);
        Assert.Equal(1, GameData.gameData.currentLevel);
        // Open reloads the campaign scene, since GO left it for the briefing.
        Play.Open("CampaignAllMissions");
        Play.Click("back");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(1, 2, 2, 0, 0, 0, null, 0)]
    [InlineData(2, 10, 3, 0, 0, 0, null, 0)]
    [InlineData(3, 0, 0, 1, 2, 1, "Melsavia's plane", 250)]
    [InlineData(4, 15, 5, 0, 0, 0, null, 0)]
    [InlineData(5, 0, 0, 1, 3, 2, "A-Launcher", 1000)]
    [InlineData(6, 20, 10, 0, 0, 0, null, 0)]
    [InlineData(7, 0, 0, 1, 2, 2, "Chemical", 250)]
    [InlineData(8, 10, 0, 0, 5, 2, null, 0)]
    [InlineData(9, 0, 10, 0, 5, 2, null, 0)]
    [InlineData(10, 0, 0, 1, 5, 2, "Niko", 400)]
    public void EachGoSetsItsMissionsFields(int level, int planes, int tanks, int other, int timer, int timerPositive, string name, int armor)
    {
        // Range(2, 9) yields m2 to m10, so all ten missions are unlocked and the GO button for a
        // level sits at index level - 1.
        Play.Start(Enumerable.Range(2, 9).Select(m => "m" + m + "=1").ToArray());
        GameData data = GameData.gameData;
        // Fields start at -5, and levelObject starts at the opposite of what the level should set,
        // so every value checked must come from the click. levelObjectName starts as "old", so a
        // null expectation shows it was cleared.
        data.missionsPlanes = data.missionsTanks = data.MissionOther = data.missionTimer = data.missionTimerPositive = data.levelObjectArmor = -5;
        data.levelObject = name == null;
        data.levelObjectName = "old";
        Play.Open("CampaignAllMissions");
        Play.Click("GO", level - 1);
        Assert.Equal("Instructions", Application.loadedLevelName);
        // For example, level 5 expects currentLevel 5, no plane or tank count, one other
        // objective, timer 3, timerPositive 2 and armor 1000.
        Assert.Equal(new[] { level, planes, tanks, other, timer, timerPositive, armor },
            new[] { data.currentLevel, data.missionsPlanes, data.missionsTanks, data.MissionOther, data.missionTimer, data.missionTimerPositive, data.levelObjectArmor });
        Assert.Equal(name != null, data.levelObject);
        Assert.Equal(name, data.levelObjectName);
    }

    [Fact]
    public void CampaignDrawsEachMissionsSavedMedalAsStars()
    {
        // m % 4 gives missions 1 to 10 the medals 1, 2, 3, 0, 1, 2, 3, 0, 1, 2 in order.
        Play.Start(Enumerable.Range(1, 10).Select(m => "medal" + m + "=" + m % 4).ToArray());
        Play.Open("CampaignAllMissions");
        // Each mission draws three pictures, the first medal-count of them filled. Mission 3 gives
        // star, star, star and mission 4 gives three starEmpty.
        string[] expected = Enumerable.Range(1, 10)
            .SelectMany(m => Enumerable.Range(0, 3).Select(star => star < m % 4 ? "star" : "starEmpty")).ToArray();
        Assert.Equal(expected, Play.Drawn("picture"));
    }

    [Fact]
    public void ALockedMissionsPadlockDoesNothing()
    {
        Play.Start();
        Play.Open("CampaignAllMissions");
        // Clicking the first padlock must leave the scene, currentLevel at 0 and the GO button as
        // they were.
        Play.Click("lock1");
        Assert.Equal("CampaignAllMissions", Application.loadedLevelName);
        Assert.Equal(0, GameData.gameData.currentLevel);
        Assert.Contains("GO", Play.Drawn("button"));
    }

    [Fact]
    public void BriefingShowsTheInstructionsOnceThenTheMission()
    {
        Play.Start();
        GameData.gameData.currentLevel = 1;
        Play.Open("Instructions");
        // Without firstTime in the save, the first visit shows only the instructions picture until
        // OK is pressed.
        Assert.Equal(new[] { "instructions" }, Play.Drawn("picture"));
        Play.Click("OK");
        Assert.Equal(new[] { "Mission 1 summery" }, Play.Drawn("window"));
        Assert.Contains(Play.Drawn("label"), l => l.Contains("Kill 2 planes and 2 tanks"));
        // Restart keeps the save file but builds GameData anew, so currentLevel is set again. The
        // picture not showing this time proves the first visit was saved.
        Play.Restart();
        GameData.gameData.currentLevel = 1;
        Play.Open("Instructions");
        Assert.Empty(Play.Drawn("picture"));
        Play.Click("Play");
        Assert.Equal("Mission1", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(1, "Kill 2 planes and 2 tanks")]
    [InlineData(2, "Kill 10 planes 3 tanks")]
    [InlineData(3, "Guard the president's fighter for 2 minutes")]
    [InlineData(4, "Kill 15 planes and 5 tanks")]
    [InlineData(5, "Destroy the nuclear rocket launcher in 3 minutes")]
    [InlineData(6, "Destroy 20 planes and 10 tanks")]
    [InlineData(7, "Destroy the chemical plane within 2 minutes.")]
    [InlineData(8, "Destroy 10 planes within 5 minutes")]
    [InlineData(9, "Destroy 10 tanks with bombd in 5 minutes")]
    [InlineData(10, "Destroy Nikos plane within 5 minutes")]
    public void BriefingShowsItsLevelAndPlayOpensItsMission(int level, string objective)
    {
        Play.Start("firstTime=1");
        GameData.gameData.currentLevel = level;
        Play.Open("Instructions");
        // The window title and the objective label both follow currentLevel, and they are compared
        // to the game's strings as drawn.
        Assert.Equal("Mission " + level + " summery", Play.Drawn("window").Single());
        Assert.Contains(Play.Drawn("label"), l => l.Contains(objective));
        Play.Click("Play");
        // Play loads the scene named Mission followed by the level number; level 7, for example,
        // loads Mission7.
        Assert.Equal("Mission" + level, Application.loadedLevelName);
    }

    [Theory]
    [InlineData("menu", "MainMenu")]
    [InlineData("Back", "CampaignAllMissions")]
    public void BriefingMenuAndBackOpenTheirScenes(string button, string scene)
    {
        Play.Start("firstTime=1");
        Play.Open("Instructions");
        // menu goes to MainMenu and Back goes to the campaign list.
        Play.Click(button);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void PlayOnALevelOutsideOneToTenLoadsNothing()
    {
        Play.Start("firstTime=1");
        // 100 is the level the Survive button sets, outside the ten missions.
        GameData.gameData.currentLevel = 100;
        Play.Open("Instructions");
        Play.Click("Play");
        // No load happens, so the scene name stays Instructions and the waiting label is all that
        // is drawn.
        Assert.Equal("Instructions", Application.loadedLevelName);
        Assert.Equal(new[] { Wait }, Play.Drawn("label"));
    }

    [Fact]
    public void ChoosePlaneSavesTheChosenPlane()
    {
        // p2=1 unlocks the second plane. With no palyerPlane saved, plane 1 shows Current, plane 2
        // shows Select, planes 3 to 5 show Unlock, and back comes last.
        Play.Start("p2=1");
        Play.Open("ChoosePlane");
        Assert.Equal(new[] { "Current", "Select", "Unlock", "Unlock", "Unlock", "back" }, Play.Drawn("button"));
        Play.Click("Select");
        Assert.Equal("MainMenu", Application.loadedLevelName);
        // The restart reads the choice back from the save file, so a passing check shows Select
        // wrote it.
        Play.Restart();
        Assert.Equal(2, GameData.gameData.palyerPlane);
    }

    [Theory]
    [InlineData(0, 1)]
    [InlineData(1, 2)]
    [InlineData(2, 3)]
    [InlineData(3, 4)]
    [InlineData(4, 5)]
    public void EachUnlockedPlaneCanBeSelected(int button, int plane)
    {
        // palyerPlane=9 matches none of the five planes, so every unlocked plane draws Select and
        // button index n picks plane n + 1.
        Play.Start("palyerPlane=9", "p2=1", "p3=1", "p4=1", "p5=1");
        Play.Open("ChoosePlane");
        Play.Click("Select", button);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        // Reads the save file directly to check that the choice was written at once.
        Assert.Contains("palyerPlane=" + plane, File.ReadAllLines(PlayerPrefs.path));
    }

    [Theory]
    [InlineData(0, 2)]
    [InlineData(1, 3)]
    [InlineData(2, 4)]
    [InlineData(3, 5)]
    public void ALockedPlaneAsksForUnlockPlaneAndSavesNothing(int button, int plane)
    {
        Play.Start("palyerPlane=1");
        Play.Open("ChoosePlane");
        // Only plane 1 is open, so planes 2 to 5 each draw a padlock and an Unlock button; Unlock
        // index n asks for plane n + 2.
        Assert.Equal(4, Play.Drawn("picture").Count(p => p == "lock1"));
        string printed = Play.Printed(() => Play.Click("Unlock", button));
        // UnlockPlane is not in the build list, so its load fails and prints. The scene stays
        // ChoosePlane and the save file keeps its one line.
        Assert.Contains("Level 'UnlockPlane' couldn't be loaded", printed);
        Assert.Equal(plane, GameData.gameData.unlockPlane);
        Assert.Equal(1, GameData.gameData.palyerPlane);
        Assert.Equal(new[] { "palyerPlane=1" }, File.ReadAllLines(PlayerPrefs.path));
        Assert.Equal("ChoosePlane", Application.loadedLevelName);
        Assert.Contains("Current", Play.Drawn("button"));
    }

    [Fact]
    public void OptionsAreSavedAtOnce()
    {
        Play.Start();
        Play.Open("Options");
        // These are the fresh-save defaults; each of the four toggles is then clicked once.
        Assert.Equal(new[] { "Accelometer Off", "Simple Controll Off", "Sound On", "Instructions", "Rookey", "back" }, Play.Drawn("button"));
        foreach (string button in new[] { "Accelometer Off", "Simple Controll Off", "Sound On", "Rookey" })
            Play.Click(button);
        // After the restart every toggle reads the other way, so each click was saved without a
        // separate save step.
        Play.Restart();
        Play.Open("Options");
        Assert.Equal(new[] { "Accelometer On", "Simple Controll On", "Sound Off", "Instructions", "Veteran", "back" }, Play.Drawn("button"));
        Play.Click("back");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void OptionsInstructionsShowUntilBack()
    {
        Play.Start();
        Play.Open("Options");
        Play.Click("Instructions");
        // Instructions replaces the options window with the picture and a single Back button.
        Assert.Equal(new[] { "instructions" }, Play.Drawn("picture"));
        Assert.Equal(new[] { "Back" }, Play.Drawn("button"));
        Play.Click("Back");
        Assert.Equal(new[] { "Options" }, Play.Drawn("window"));
    }

    [Theory]
    [InlineData(65, "01:05")]
    [InlineData(700, "11:40")]
    [InlineData(3725, "01:02:05")]
    [InlineData(40000, "11:06:40")]
    public void StatisticsShowTheSurviveTime(int seconds, string shown)
    {
        // The expected ratios follow from these counts: 1 + 1 kills over 4 rockets is 50 %, and 1
        // success over 4 missions is 25 %.
        Play.Start("secondsSurviveStat=" + seconds, "planesKilled=1", "groundsKilled=1", "rocketsFired=4", "successMissions=1", "totalMissions=4");
        Play.Open("Statistics");
        string[] labels = Play.Drawn("label");
        // Label 3 is the survive time: 65 s shows as 01:05, and 3725 s is 1 h 2 min 5 s, so it
        // shows as 01:02:05.
        Assert.Equal(shown, labels[3]);
        // Labels from index 12 on are the three ratio rows, each a title followed by its value.
        Assert.Equal(new[] { "Hit Ratio", "50 %", "Success Missions", "1", "Success to fail ratio", "25 %" }, labels.Skip(12));
    }

    [Fact]
    public void StatisticsTakeAZeroCountAsOne()
    {
        Play.Start("planesKilled=3");
        Play.Open("Statistics");
        string[] labels = Play.Drawn("label");
        // With no rockets saved, 3 kills over a count taken as 1 gives 300 %. Label 17, the
        // success ratio, is 0 over 1, which gives 0 %.
        Assert.Equal("300 %", labels[13]);
        Assert.Equal("0 %", labels[17]);
        Play.Click("back");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void CreditsShowTheNamesAndGoBack()
    {
        Play.Start();
        Play.Open("Credits");
        Assert.Equal(new[] { "Credits" }, Play.Drawn("window"));
        Assert.Contains("Nina Morrow -  designer", Play.Drawn("label"));
        Play.Click("back");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }
}
