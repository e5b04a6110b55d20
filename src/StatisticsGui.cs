/*
 * Shows lifetime statistics from GameData as a two-column table of labels inside a window, with a
 * back button to MainMenu. DoOptions rebuilds every string on each pass. It first calls timerP,
 * which formats the longest survival time into timeMelsavia, and derives two percentages that
 * guard against a zero divisor. As on the other menus, only a wait label is drawn while loadScene
 * is -1.
 */
using UnityEngine;

public class StatisticsGui : GoogleMobileAdsMelsavia {
	public GUISkin skin;
	public GUISkin skin2;
	public Texture back;
	
	Rect windowRect;
	
	void Awake() {
		windowRect = new Rect(Screen.width / 9, 25, Screen.width / 9 * 7, Screen.height / 9 * 7);
	}
	
	public void OnGUI() {
		GUI.skin = skin;
		GUI.skin.button.fontSize = 34;
		

		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 60),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}
		
		windowRect = GUI.Window((0), windowRect, DoOptions, "Statistics");
		
		level();
		
	}
	/// <summary>
	/// Holds the formatted survival time, written by timerP and read once in DoOptions.
	/// </summary>
	private string timeMelsavia;
	public void DoOptions(int windowID)
	{

		string totalScore1 = "Total Score ";

		string totalScore2 = "" + GameData.gameData.totalScore;

		string planesKilled1 = "Planes Killed";
		string planesKilled2 = "" + GameData.gameData.planesKilled;

		string maxPlanes = "Max planes kiled in mission";
		string maxPlanes2= "" + GameData.gameData.maxPlanesMission;

		// timerP fills timeMelsavia; it must run before that field is read just below.
		timerP();

		string surviveMelsavia= "Max survive time";
		string surviveMelsavia1=timeMelsavia;

		string tanksKilled1 = "Tanks Killed";
		string tanksKilled = "" + GameData.gameData.groundsKilled;
				
		string weaponsFired1 = "Weapons Fired";
		string weaponsFired = "" + GameData.gameData.rocketsFired;

		// Plane and ground kills are counted together against rocketsFired. A zero count becomes
		// 1, so the ratio shows 0 % rather than dividing by zero. For example, 30 kills from 120
		// fired gives "25 %".
		float killed = GameData.gameData.planesKilled + GameData.gameData.groundsKilled;
		float fired = GameData.gameData.rocketsFired;
		if(fired == 0)
		{
			fired = 1;
		}
		string ratio1 = "Hit Ratio";
		string ratio = "" + (killed / fired * 100) + " %";

		string successMissions1 = "Success Missions";
		string successMissions = "" + GameData.gameData.successMissions;

		// The same guard applies here. Because the divisor is a float the division is not integer,
		// so 3 successes out of 4 missions gives "75 %".
		float totalMissionsPer = GameData.gameData.totalMissions;
		if(totalMissionsPer == 0)
		{
			totalMissionsPer = 1;
		}
		string successMissionsRatio1 = "Success to fail ratio";
		string successMissionsRatio = "" + (GameData.gameData.successMissions / totalMissionsPer * 100) + " %";



		GUI.skin = skin2;
		
		// Names go at width/9 and values at half the width. Rows are at multiples of h (a twelfth
		// of the height): 1, 1.9, 2.8, 3.7, 4.6, 5.5, 6.1, 7 and 7.9.
		int w = Screen.width / 3;
		int h = Screen.height / 12;

		int x = Screen.width / 9;
		float x2 = Screen.width / 2f;

		// The alignment is changed on skin2's label style itself, so it is set back to
		// MiddleCenter after the table.
		GUI.skin.label.alignment = TextAnchor.UpperLeft;
		GUI.Label(new Rect(x, h, w, h), totalScore1);
		GUI.Label(new Rect(x2, h, w, h), totalScore2);

		GUI.Label(new Rect(x, h * 1.9f, w, h), surviveMelsavia);
		GUI.Label(new Rect(x2, h * 1.9f, w, h), surviveMelsavia1);

		GUI.Label(new Rect(x, h * 2.8f, w, h), planesKilled1);
		GUI.Label(new Rect(x2, h * 2.8f, w, h), planesKilled2);

		GUI.Label(new Rect(x, h * 3.7f, w, h), maxPlanes );
		GUI.Label(new Rect(x2, h * 3.7f, w, h), maxPlanes2 );

		GUI.Label(new Rect(x, h * 4.6f, w, h), tanksKilled1);
		GUI.Label(new Rect(x2, h * 4.6f, w, h), tanksKilled );

		GUI.Label(new Rect(x, h * 5.5f, w, h), weaponsFired1);
		GUI.Label(new Rect(x2, h * 5.5f, w, h), weaponsFired );

		GUI.Label(new Rect(x, h * 6.1f, w, h), ratio1);
		GUI.Label(new Rect(x2, h * 6.1f, w, h), ratio );

		GUI.Label(new Rect(x, h * 7, w, h), successMissions1);
		GUI.Label(new Rect(x2, h * 7, w, h), successMissions );

		GUI.Label(new Rect(x, h *7.9f, w, h), successMissionsRatio1);
		GUI.Label(new Rect(x2, h *7.9f, w, h), successMissionsRatio );
		GUI.skin.label.alignment = TextAnchor.MiddleCenter;
	}

	/// <summary>
	/// Splits secondsSurviveStat into h:mm:ss, padding each part to two digits. Hours appear only
	/// when non-zero and are padded only below 10. For example, 3725 gives "01:02:05" and 75 gives
	/// "01:15".
	/// </summary>
	private void timerP()
	{
		int timer = GameData.gameData.secondsSurviveStat;
		int seconds1 = timer;
		
		seconds1 %= 60;
		int minutes1 = timer/60;
		int hours1 = minutes1 / 60;
		minutes1 %= 60;
		
		string seconds2 = "" + seconds1;
		if(seconds1 < 10)
		{
			seconds2 = "0" + seconds1;
		}
		string minutes2 = "" + minutes1 + ":";
		if(minutes1 < 10)
		{
			minutes2 = "0" + minutes1 + ":";
		}
		string hours2 = "";
		if(hours1 > 0)
			hours2 = "" + hours1 + ":";
		if(hours1 > 0 && hours1 < 10)
		{                               
			hours2 = "0" + hours1 + ":";
		}
		
		timeMelsavia = hours2 + minutes2 + seconds2;
	}

	
	public void level()
	{

		int b = Screen.height / 12;
		if(GUI.Button(new Rect(50, b * 9.5f, 60,  60), back))
		{

			destroyBannerView();
			Application.LoadLevel("MainMenu");
			GameData.gameData.loadScene = -1;
		}
		
		
		
	}
}
