/*
 * Runs the main menu. Start checks for a network connection, asks GameCenterMelsavia to
 * authenticate when it is not yet signed in, and records the outcome in gameCenterLogged. OnGUI
 * draws an empty window and then level(), which lays out six menu buttons and two icon buttons.
 * Survive clears the mission counters in GameData and loads Melsavia2 with currentLevel 100; each
 * other menu button just loads its scene. The two icon buttons repeat the sign-in check before
 * opening the leaderboard or achievements view.
 */
using UnityEngine;

public class MainMenuMelsaviaGui : GoogleMobileAdsMelsavia {
	
	public GUISkin skin;
	public Texture lb;
	public Texture ac;

	public int counter;
	
	Rect windowRect = new Rect(0, 0, 0, 0);
	public AsyncOperation loadOp;
	
	
	
	// Use this for initialization
	void Start () 
	{
		if (!GameCenterMelsavia.getGameCenterMelsavia().Authenticated && hasInternetConnection())
		{
			GameCenterMelsavia.getGameCenterMelsavia().Authenticate();
		}
		// Authenticated is read again after the Authenticate call rather than reusing the first
		// check's result.
		if (hasInternetConnection() && GameCenterMelsavia.getGameCenterMelsavia().Authenticated) {
			GameData.gameData.gameCenterLogged = true;
				} else {
			GameData.gameData.gameCenterLogged = false;
		}
		





		
	}

	/// <summary>
	/// Resolves a host name with the synchronous System.Net.Dns lookup, so the caller waits until
	/// it succeeds or throws. Any exception counts as no connection.
	/// </summary>
	private bool hasInternetConnection()
	{
		try {
			System.Net.Dns.GetHostEntry("www.google.com");
			return true;
		}
		catch {
			return false;
		}
	}
	
	public void OnGUI() {
		GUI.skin = skin;
		GUI.skin.button.fontSize = 34;
		
		windowRect = GUI.Window((0), windowRect, DoOptions, string.Empty);
		level();
		
	}
	
	public void DoOptions(int windowID)
	{
		

		
	}
	
	public void level()
	{
		// 300x60 buttons are centred at half the width, with tops at multiples of v: Campaign 0.5,
		// Survive 1.8, Choose Plane 3.1, Options 4.4, Statistics 5.7, Credits 7. On a
		// 900-pixel-tall screen those are 50, 180, 310, 440, 570 and 700.
		int h = Screen.width / 2;
		int v = Screen.height / 9;
		
		int w = 300;
		int f = 60;

		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 60),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}

		if(GUI.Button(new Rect(h - w /2, v * 1.8f , w, f), "Survive"))
		{

			// The per-mission counters and objective fields are zeroed so a survival run starts
			// from nothing. The value 100 lies outside the briefing screen's levels 1 to 10.
			GameData.gameData.Score = 0;
			GameData.gameData.currentLevel = 100;
			GameData.gameData.missionsPlanes = 0;
			GameData.gameData.missionsTanks = 0;
			GameData.gameData.MissionOther = 0;
			GameData.gameData.missionTimer = 0;
			GameData.gameData.missionTimerPositive = 0;
			GameData.gameData.levelObject = false;
			GameData.gameData.levelObjectName = null;
			GameData.gameData.levelObjectArmor = 0;
			destroyBannerView();
			Application.LoadLevel("Melsavia2");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(h - w /2, v * 0.5f , w, f), "Campaign"))
		{

			GameData.gameData.Score = 0;
			destroyBannerView();
			Application.LoadLevel("CampaignAllMissions");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(h - w /2, v * 3.1f, w, f), "Choose Plane"))
		{
			destroyBannerView();
			Application.LoadLevel("ChoosePlane");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(h - w /2, v * 4.4f, w, f), "Options"))
		{

			destroyBannerView();
			Application.LoadLevel("Options");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(h - w /2, v * 5.7f, w, f), "Statistics"))
		{

			destroyBannerView();
			Application.LoadLevel("Statistics");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(h - w /2, v * 7, w, f), "Credits"))
		{
			
			destroyBannerView();
			Application.LoadLevel("Credits");
			GameData.gameData.loadScene = -1;
		}


		// The 100x100 icon buttons sit at x=100, with tops 155 pixels above and 5 pixels above the
		// screen's vertical middle.
		if(GUI.Button(new Rect(100 , Screen.height/2 -80 -75,  100, 100), lb)) 
		{


			if (!GameCenterMelsavia.getGameCenterMelsavia().Authenticated && hasInternetConnection())
			{
				GameCenterMelsavia.getGameCenterMelsavia().Authenticate();
			}
			if (hasInternetConnection() && GameCenterMelsavia.getGameCenterMelsavia().Authenticated) {
				GameData.gameData.gameCenterLogged = true;
			} else {
				GameData.gameData.gameCenterLogged = false;
			}
			GameCenterMelsavia.getGameCenterMelsavia().ShowLeaderboardUI();

		}

		if(GUI.Button(new Rect(100 , Screen.height/2 -80 + 75,  100, 100), ac)) 
		{

			
			if (!GameCenterMelsavia.getGameCenterMelsavia().Authenticated && hasInternetConnection())
			{
				GameCenterMelsavia.getGameCenterMelsavia().Authenticate();
			}
			if (hasInternetConnection() && GameCenterMelsavia.getGameCenterMelsavia().Authenticated) {
				GameData.gameData.gameCenterLogged = true;
			} else {
				GameData.gameData.gameCenterLogged = false;
			}
			GameCenterMelsavia.getGameCenterMelsavia().ShowAchievementsUI();
		}
		 
			
		 
		
		
		
	}
}
