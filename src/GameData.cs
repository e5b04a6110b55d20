using UnityEngine;

/// <summary>
/// The saved game and the current mission's fields, kept across scenes in one object.
/// Awake loads the save; Save() writes the lifetime values with PlayerPrefs.
/// </summary>
public class GameData : MonoBehaviour {

	public static GameData gameData;

	// Saved: the plane, the plane and mission unlocks, the options and the statistics.
	public int palyerPlane = 1;
	public bool p2, p3, p4, p5;
	public bool m1 = true, m2, m3, m4, m5, m6, m7, m8, m9, m10;
	public bool firstTime;
	public bool accelometorOn, simpleControlOn, soundOn = true, difficulty;
	public int totalScore, planesKilled, maxPlanesMission, secondsSurviveStat, groundsKilled, rocketsFired, successMissions, totalMissions;

	// Not saved: the current screen and mission.
	public int loadScene;
	public int unlockPlane;
	public bool instructionsOn;
	public int currentLevel;
	public int Score;
	public int missionsPlanes, missionsTanks, MissionOther, missionTimer, missionTimerPositive;
	public bool levelObject;
	public string levelObjectName;
	public int levelObjectArmor;
	public bool gameCenterLogged;
	public int HP, startHP;

	void Awake () {
		gameData = this;
		DontDestroyOnLoad(gameObject);

		palyerPlane = PlayerPrefs.GetInt("palyerPlane", palyerPlane);
		p2 = Load("p2", p2);
		p3 = Load("p3", p3);
		p4 = Load("p4", p4);
		p5 = Load("p5", p5);
		m1 = Load("m1", m1);
		m2 = Load("m2", m2);
		m3 = Load("m3", m3);
		m4 = Load("m4", m4);
		m5 = Load("m5", m5);
		m6 = Load("m6", m6);
		m7 = Load("m7", m7);
		m8 = Load("m8", m8);
		m9 = Load("m9", m9);
		m10 = Load("m10", m10);
		firstTime = Load("firstTime", firstTime);
		accelometorOn = Load("accelometorOn", accelometorOn);
		simpleControlOn = Load("simpleControlOn", simpleControlOn);
		soundOn = Load("soundOn", soundOn);
		difficulty = Load("difficulty", difficulty);
		totalScore = PlayerPrefs.GetInt("totalScore", totalScore);
		planesKilled = PlayerPrefs.GetInt("planesKilled", planesKilled);
		maxPlanesMission = PlayerPrefs.GetInt("maxPlanesMission", maxPlanesMission);
		secondsSurviveStat = PlayerPrefs.GetInt("secondsSurviveStat", secondsSurviveStat);
		groundsKilled = PlayerPrefs.GetInt("groundsKilled", groundsKilled);
		rocketsFired = PlayerPrefs.GetInt("rocketsFired", rocketsFired);
		successMissions = PlayerPrefs.GetInt("successMissions", successMissions);
		totalMissions = PlayerPrefs.GetInt("totalMissions", totalMissions);
	}

	// Each screen writes -1 to loadScene before a scene change; the new scene clears it.
	void OnLevelWasLoaded (int level) {
		loadScene = level;
	}

	public void Save () {
		PlayerPrefs.SetInt("palyerPlane", palyerPlane);
		Save("p2", p2);
		Save("p3", p3);
		Save("p4", p4);
		Save("p5", p5);
		Save("m1", m1);
		Save("m2", m2);
		Save("m3", m3);
		Save("m4", m4);
		Save("m5", m5);
		Save("m6", m6);
		Save("m7", m7);
		Save("m8", m8);
		Save("m9", m9);
		Save("m10", m10);
		Save("firstTime", firstTime);
		Save("accelometorOn", accelometorOn);
		Save("simpleControlOn", simpleControlOn);
		Save("soundOn", soundOn);
		Save("difficulty", difficulty);
		PlayerPrefs.SetInt("totalScore", totalScore);
		PlayerPrefs.SetInt("planesKilled", planesKilled);
		PlayerPrefs.SetInt("maxPlanesMission", maxPlanesMission);
		PlayerPrefs.SetInt("secondsSurviveStat", secondsSurviveStat);
		PlayerPrefs.SetInt("groundsKilled", groundsKilled);
		PlayerPrefs.SetInt("rocketsFired", rocketsFired);
		PlayerPrefs.SetInt("successMissions", successMissions);
		PlayerPrefs.SetInt("totalMissions", totalMissions);
		PlayerPrefs.Save();
	}

	// The medal won in a campaign level, 0 to 3, as the mission saved it ("medal1" to "medal10").
	public int getLevelMedal (int level) {
		return PlayerPrefs.GetInt("medal" + level, 0);
	}

	bool Load (string key, bool value) {
		return PlayerPrefs.GetInt(key, value ? 1 : 0) == 1;
	}

	void Save (string key, bool value) {
		PlayerPrefs.SetInt(key, value ? 1 : 0);
	}
}
