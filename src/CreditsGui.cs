/*
 * Shows a credits window made of fixed text labels, plus a back button to MainMenu. As on the
 * other menus, the screen draws only a wait label while GameData.gameData.loadScene is -1.
 */
using UnityEngine;

public class CreditsGui : GoogleMobileAdsMelsavia {
	public GUISkin skin;
	public GUISkin skin2;
	public Texture back;
	
	/// <summary>
	/// The window spans the middle seven ninths of the width and six ninths of the height, using
	/// the screen size when the scene wakes.
	/// </summary>
	Rect windowRect;
	
	void Awake() {
		windowRect = new Rect(Screen.width / 9, 25, Screen.width / 9 * 7, Screen.height / 9 * 6);
	}
	
	public void OnGUI() {
		GUI.skin = skin;
		GUI.skin.button.fontSize = 34;
		
		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 60),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}
		
		
		windowRect = GUI.Window((0), windowRect, DoOptions, "Credits");
		
		level();
		
		
	}
	
	public void DoOptions(int windowID)
	{
		int h = Screen.height / 10;
		
		int x = 10;
		int y = 50;
		int d = h + 25;
		// The label width is the window width minus a 10-pixel margin on each side. Rows are h+25
		// apart starting at 50, so a 1000-pixel-tall screen puts them at 50, 175, 300 and 425.
		int width = Screen.width / 9 * 7 - 20;
		
		
		
		// skin2 applies only to labels drawn from here on; OnGUI puts skin back at the start of
		// each pass.
		GUI.skin = skin2;
		GUI.skin.label.fontSize = 24;
		GUI.Label(new Rect(x, y, width , h),"Alex Morrow - architect and developer" +
		          "                    ");
		GUI.Label(new Rect(x, y + d, width , h),"Nina Morrow -  designer");
		GUI.Label(new Rect(x, y + d*2, width , h),"Leo Brandt -  Atom bomb launcher 3D model");
		GUI.Label(new Rect(x, y + d*3, width , h),"Email for contact - alex.morrow@mail.example");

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
