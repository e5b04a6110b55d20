/*
 * Shows the briefing before a campaign mission. Until firstTime is set, a full-screen instructions
 * picture with an OK button replaces everything else; OK sets firstTime and saves. After that, a
 * window shows the story and objective for currentLevel 1 to 10, and level() offers Menu, Back to
 * CampaignAllMissions, and Play, which loads the scene "Mission" plus the level number. Each exit
 * sets loadScene to -1, so later passes draw only a wait label.
 */
using UnityEngine;

public class Instructionspepo : GoogleMobileAdsMelsavia {
	public GUISkin skin;
	public GUISkin skin2;
	public Texture menu;
	public Texture back;
	public Texture play;
	public Texture2D instructions;
	
	Rect windowRect;
	
	void Awake() {
		// The window starts at 15% of the width and 10% of the height, and is 70% wide and 65%
		// tall. For 1280x720 that is x=192, y=72, 896x468.
		windowRect = new Rect(Screen.width / 10 + Screen.width / 20, Screen.height / 10, Screen.width / 10 * 7, Screen.height / 10 * 6.5f);
	}

	public void OnGUI() 
	{
		GUI.skin = skin;
		GUI.skin.button.fontSize = 34;

		// The flag reads true once the instructions have been seen, so false means show them.
		if(!GameData.gameData.firstTime)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), instructions);
			int b = Screen.height / 12;
			if(GUI.Button(new Rect(Screen.width - 100, b * 8.5f, 80,  80), "OK" ))
			{
				// On the next pass OnGUI takes the else branch and the briefing appears.
				GameData.gameData.firstTime = true;
				GameData.gameData.Save();
				
			}
		}
		else
		{
		// This check sits only in the else branch, so the instructions picture is drawn regardless
		// of loadScene.
		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 60),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}

		// The title carries the level number, e.g. "Mission 4 summery".
		windowRect = GUI.Window((0), windowRect, DoOptions, "Mission " + GameData.gameData.currentLevel + " summery");
		
		level();
		}
		
	}
	
	public void DoOptions(int windowID)
	{

		string level1 = 
			"\n  After a coup d'etat in the country of Bogi,\n  a squad of the loyal to the president Melsavia \n  army heads towards the free land of Aronia.";
		string level1O = "  Objective in this mission:                \n  Kill 2 planes and 2 tanks               ";
		
		string level2 = "\n  The forces of the enemies try to prevent   \n  the army from reaching Aronia.             ";
		string level2O = "  Objective in this mission:                    \n  Kill 10 planes 3 tanks                        ";
		
		string level3 =
			"\n  The President Melsavia flies with a fighter towards  " +
				"\n  Aronia to oraganize his army to overthrow the    \n  the enemies.                                     ";
		string level3O = "  Objective in this mission:                      \n  Guard the president's fighter for 2 minutes     ";
		
		string level4 = "\n  A strong offensive of the army begins           \n  towards the capital of Bogi.                    ";
		string level4O = "  Objective in this mission:                       \n  Kill 15 planes and 5 tanks                       ";
		
		string level5 = "\n  Afraid of the army's victory the enemy decided   \n  to use nuclear weapon.                           ";
		string level5O = "  Objective in this mission:                        \n  Destroy the nuclear rocket launcher in 3 minutes  ";
		
		string level6 = "\n  After the loss of the nuclear weapon the enemies  \n  released all forces against the army of the       \n  president Melsavia.                                   ";
		string level6O = "  Objective in this mission:                        \n  Destroy 20 planes and 10 tanks                    ";
		
		string level7 = "\n  After the total defeat, the enemies desperately   \n  decide to use chemical weapons against the        \n  capital’s inhabitants.                            ";
		string level7O = "  Objective in this mission:                        \n  Destroy the chemical plane within 2 minutes.      ";
		
		string level8 = "\n  The remaining forces of the enemies escape        \n  panically towards the neighbour country of Dubi.  ";
		string level8O = "  Objective in this mission:                        \n  Destroy 10 planes within 5 minutes                ";
		
		string level9 = "\n  The only tning that remained from the defeated army\n  are their tanks,but your fihter jet for this       \n  mission has been equiped only with bombs           ";
		string level9O = "  Objective in this mission:                          \n  Destroy 10 tanks with bombd in 5 minutes";
		
		string level10 = "\n  The leader of the enemies Nikos steals thousands of \n  diamonds, tries to escape with a jetplane  and sets \n  for Dubi.                                           ";
		string level10O = "  Objective in this mission:                             \n  Destroy Nikos plane within 5 minutes                 ";

		
		// Values outside 1 to 10 match no case and leave str and obj null. This includes the 100
		// that the main menu's Survive button stores.
		int lvl = GameData.gameData.currentLevel;
		
		string str = null;
		string obj = null;
		switch(lvl)
		{
		case(1):
			str = level1;
			obj = level1O;
			break;
		case(2):
			str = level2;
			obj = level2O;
			break;
		case(3):
			str = level3;
			obj = level3O;
			break;
		case(4):
			str = level4;
			obj = level4O;
			break;
		case(5):
			str = level5;
			obj = level5O;
			break;
		case(6):
			str = level6;
			obj = level6O;
			break;
		case(7):
			str = level7;
			obj = level7O;
			break;
		case(8):
			str = level8;
			obj = level8O;
			break;
		case(9):
			str = level9;
			obj = level9O;
			break;
		case(10):
			str = level10;
			obj = level10O;
			break;
		
		}
		
		
		// winWidth matches the window width set in Awake. The story label is a third of it tall
		// and the objective half that, placed 25 pixels below the story. With winWidth 896: height
		// 298, d=348, strH 149.
		int winWidth = Screen.width / 10 * 7;
		

		
		int x = 10;
		int y = 25;
		int height = winWidth / 3;
		int d = y + height + 25;
		int strH = height / 2;

		// Score is cleared on every pass that draws the briefing window.
		GameData.gameData.Score = 0;




		GUI.skin = skin2;
		GUI.skin.label.fontSize = 26;
		
		GUI.Label(new Rect(x, y, winWidth - x, height), str);

		GUI.Label(new Rect(x, d, winWidth - x, strH), obj);
		
		

		
	}
	
	public void level()
	{
		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 60),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}
		// All buttons share one row at 9.5 twelfths of the height. Menu sits at 5% of the width,
		// Back at about 17%, and Play at 75%.
		int a = Screen.width / 2;
		int b = Screen.height / 12;
		if(GUI.Button(new Rect(a / 10, b * 9.5f, 60,  60), menu))
		{

			destroyBannerView();
			Application.LoadLevel("MainMenu");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(a / 3, b * 9.5f, 120,  60), "Back"))
		{

			destroyBannerView();
			Application.LoadLevel("CampaignAllMissions");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(a + a / 2, b * 9.5f, 120,  60), "Play"))
		{
			// loadScene is set before the switch, so for a currentLevel outside 1 to 10 the screen
			// turns to the wait label with no scene load and no banner call.
			GameData.gameData.loadScene = -1;
			int lvl = GameData.gameData.currentLevel;
			switch (lvl) 
			{
			case(1):
				
				destroyBannerView();
				Application.LoadLevel("Mission1");
				break;
			case(2):
				
				destroyBannerView();
				Application.LoadLevel("Mission2");
				break;
			case(3):

				destroyBannerView();
				Application.LoadLevel("Mission3");
				break;
			case(4):

				destroyBannerView();
				Application.LoadLevel("Mission4");
				break;
			case(5):

				destroyBannerView();
				Application.LoadLevel("Mission5");
				break;
			case(6):

				destroyBannerView();
				Application.LoadLevel("Mission6");
				break;
			case(7):

				destroyBannerView();
				Application.LoadLevel("Mission7");
				break;
			case(8):

				destroyBannerView();
				Application.LoadLevel("Mission8");
				break;
			case(9):

				destroyBannerView();
				Application.LoadLevel("Mission9");
				break;
			case(10):

				destroyBannerView();
				Application.LoadLevel("Mission10");
				break;
			}
		}
		
		
		
	}
}
