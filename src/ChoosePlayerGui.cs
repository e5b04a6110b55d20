/*
 * Draws the plane-selection screen with Unity's immediate-mode GUI. OnGUI applies the skin, draws
 * an empty window and then calls ChoosePlane, which rebuilds every button label from
 * GameData.gameData on each GUI pass. Plane 1 has no lock flag, while planes 2 to 5 are gated by
 * the p2 to p5 flags. A locked plane's button stores unlockPlane and loads UnlockPlane; an
 * unlocked one stores palyerPlane, saves and returns to MainMenu. Leaving for MainMenu sets
 * loadScene to -1, after which the screen draws only a wait label.
 */
using UnityEngine;

public class ChoosePlayerGui : GoogleMobileAdsMelsavia {
	public GUISkin skin;
	public Texture back;
	public Texture lock1;

	/// <summary>
	/// Starts empty; GUI.Window returns the window's rect, which is written back here on every
	/// pass.
	/// </summary>
	Rect windowRect = new Rect(0, 0, 0, 0);

	public void OnGUI() {
		if (skin) {
			GUI.skin = skin;
		} 
		// Set after the skin so it overrides the skin's button size; with no skin assigned, the
		// button style of whatever GUI.skin is current gets changed instead.
		GUI.skin.button.fontSize = 34;




		windowRect = GUI.Window((0), windowRect, DoOptions, "C H O O S E       P L A N E");

		ChoosePlane (1);
					 
	}
	
	public void DoOptions(int windowID)
	{
	}
	
	public void ChoosePlane(int windowID)
	{

		// A plane reads "Current" when it matches palyerPlane, else "Select"; for planes 2 to 5 a
		// false flag then overrides either word with "Unlock", so palyerPlane 3 with p3 false
		// still gives "Unlock".
		int current = GameData.gameData.palyerPlane;
		string str1;
		if(current==1)
			str1 = "Current";
		else
			str1 = "Select";
		
		string str2;
		if(current==2)
			str2 = "Current";
		else
			str2 = "Select";
		if(!GameData.gameData.p2)
			str2 = "Unlock";
		
		string str3;
		if(current == 3)
			str3 = "Current";
		else
			str3="Select";
		if(!GameData.gameData.p3)
			str3 = "Unlock";
		
		string str4;
		if(current == 4)
			str4 = "Current";
		else
			str4="Select";
		if(!GameData.gameData.p4)
			str4 = "Unlock";
		
		string str5;
		if(current == 5)
			str5 = "Current";
		else
			str5="Select";
		if(!GameData.gameData.p5)
			str5 = "Unlock";

		// Two rows of 150x40 buttons: the top row is centred at 0.5h, 1.5h and 2.5h, the bottom
		// row at h and 2h. For 1920x1080, h=640 and v=360, so the first button sits at x=245,
		// y=400.
		int h = Screen.width / 3;
		int v = Screen.height / 3;

		int w = 150;
		int f = 40;

		// The early return skips every button, so nothing can start a second scene load during the
		// wait.
		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 120),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}

		string def = "C H O O S E    A   F I G H T E R";
		GUI.Label(new Rect(0, 0, Screen.width, 80), def);

		if(GUI.Button(new Rect(h * 0.5f - w /2, v + f , w, f), str1))
		{
			GameData.gameData.palyerPlane = 1;
			GameData.gameData.Save();
			GameData.gameData.Save();
			destroyBannerView();
			Application.LoadLevel("MainMenu");
			GameData.gameData.loadScene = -1;
		}
		if(GUI.Button(new Rect(h * 1.5f- w /2, v + f , w, f), str2))
		{
			if(!GameData.gameData.p2)
			{
				GameData.gameData.unlockPlane = 2;
				destroyBannerView();
				Application.LoadLevel("UnlockPlane");
			}
			else
			{
				GameData.gameData.palyerPlane = 2;
				GameData.gameData.Save();
				GameData.gameData.Save();
				destroyBannerView();
				Application.LoadLevel("MainMenu");
				GameData.gameData.loadScene = -1;
			}
		}
		// The 30x30 lock icon is centred on the button's column and placed at v - f, which is 2f
		// above the button's top.
		if(!GameData.gameData.p2)
			GUI.Label(new Rect(h *1.5f - 15, v - f , 30, 30), lock1);
		if(GUI.Button(new Rect(h * 2.5f - w /2, v + f, w, f), str3))
		{
			if(!GameData.gameData.p3)
			{
				GameData.gameData.unlockPlane = 3;
				destroyBannerView();
				Application.LoadLevel("UnlockPlane");
			}
			else
			{
				GameData.gameData.palyerPlane = 3;
				GameData.gameData.Save();
				GameData.gameData.Save();
				destroyBannerView();
				Application.LoadLevel("MainMenu");
				GameData.gameData.loadScene = -1;
			}
		}
		if(!GameData.gameData.p3)
			GUI.Label(new Rect(h *2.5f  - 15, v - f , 30, 30), lock1);

		if(GUI.Button(new Rect(h - w /2, v * 2 + f , w, f), str4))
		{
			if(!GameData.gameData.p4)
			{
				GameData.gameData.unlockPlane = 4;
				destroyBannerView();
				Application.LoadLevel("UnlockPlane");
			}
			else
			{
				GameData.gameData.palyerPlane = 4;
				GameData.gameData.Save();
				GameData.gameData.Save();
				destroyBannerView();
				Application.LoadLevel("MainMenu");
				GameData.gameData.loadScene = -1;
			}
		}
		if(!GameData.gameData.p4)
			GUI.Label(new Rect(h -15 , v*2 - f, 30, 30), lock1);
		if(GUI.Button(new Rect(h * 2 - w /2, v * 2 + f, w, f), str5))
		{
			if(!GameData.gameData.p5)
			{
				GameData.gameData.unlockPlane = 5;
				destroyBannerView();
				Application.LoadLevel("UnlockPlane");
			}
			else
			{
				GameData.gameData.palyerPlane = 5;
				GameData.gameData.Save();
				GameData.gameData.Save();
				destroyBannerView();
				Application.LoadLevel("MainMenu");
				GameData.gameData.loadScene = -1;
			}
		}
		if(!GameData.gameData.p5)
			GUI.Label(new Rect(h *2  - 15, v*2 - f, 30, 30), lock1);
		
			

		// The back button's top sits at 9.5 twelfths of the screen height, near the bottom edge.
		int b = Screen.height / 12;
		if(GUI.Button(new Rect(50, b * 9.5f, 60,  60), back))
		{

			destroyBannerView();
			Application.LoadLevel("MainMenu");
			GameData.gameData.loadScene = -1;
		}

	}
}
