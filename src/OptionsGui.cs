/*
 * Shows the options window. Each toggle button flips one boolean in GameData and saves, and its
 * label is recomputed from that flag on every pass. Instructions sets instructionsOn, which makes
 * OnGUI draw a full-screen picture with a Back button in place of the window. Both Instructions
 * and that Back button change instructionsOn without calling Save.
 */
using UnityEngine;

public class OptionsGui : GoogleMobileAdsMelsavia {
	public GUISkin skin;
	public Texture back;
	public Texture2D instructions;
	
	Rect windowRect;
	
	void Awake() {
		windowRect = new Rect(Screen.width / 9, 25, Screen.width / 9 * 7, Screen.height / 9 * 7);
	}
	
	public void OnGUI() {
		GUI.skin = skin;
		GUI.skin.button.fontSize = 34;
		bool instr = GameData.gameData.instructionsOn;


		// The wait check is only in the else branch, so the instructions picture shows regardless
		// of loadScene.
		if(instr)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width, Screen.height), instructions);
			int b = Screen.height / 12;
			if(GUI.Button(new Rect(Screen.width - 150, b * 8.5f, 120,  60), "Back"))
			{
				GameData.gameData.instructionsOn = false;
			}
		}
		else{
		if(GameData.gameData.loadScene==-1)
		{
			GUI.Label(new Rect(0, 30, Screen.width, 60),"P  L  E  A  S  E     W  A  I  T  ");
			return;
		}
		
		windowRect = GUI.Window((0), windowRect, DoOptions, "Options");
		
		level();
		}
		
	}
	
	public void DoOptions(int windowID)
	{
		
		// The left column sits at width/14 and the right at 6.5 times that, with rows at y, 2.5y
		// and 4y where y is height/8. For 1400x800: columns at 100 and 650, rows at 100, 250 and
		// 400.
		int x = Screen.width / 14;
		int y = Screen.height / 8;
		
		int w = 320;
		int h = 55;

		bool acc = GameData.gameData.accelometorOn;
		string accstr;
		if(acc)
			accstr = "Accelometer On";
		else
			accstr = "Accelometer Off";
		if(GUI.Button(new Rect(x, y, w, h), accstr))
		{
			GameData.gameData.accelometorOn = !acc;
			GameData.gameData.Save();
		}

		bool sc = GameData.gameData.simpleControlOn;
		string scstr;
		if(sc)
			scstr = "Simple Controll On";
		else
			scstr = "Simple Controll Off";
		if(GUI.Button(new Rect(x, y * 2.5f, w, h), scstr))
		{
			GameData.gameData.simpleControlOn = !sc;
			GameData.gameData.Save();
		}
		
		// accstr is reused for the sound label once the accelerometer button has been drawn.
		bool sound = GameData.gameData.soundOn;
		if(sound)
			accstr = "Sound On";
		else
			accstr = "Sound Off";
		
		if(GUI.Button(new Rect(x * 6.5f , y*2.5f , w - 50, h), accstr))
		{
			GameData.gameData.soundOn = !sound;
			GameData.gameData.Save();
		}
		if(GUI.Button(new Rect(x * 6.5f , y , w - 50, h), "Instructions"))
		{
			GameData.gameData.instructionsOn = true;
		}
		
		// A false difficulty shows "Rookey" and a true one "Veteran".
		bool dif = GameData.gameData.difficulty;
		string difstr;
		if(!dif)
			difstr = "Rookey";
		else
			difstr = "Veteran";
		
		if(GUI.Button(new Rect(x , y *4, w , h), difstr))
		{
			GameData.gameData.difficulty = !dif;
			GameData.gameData.Save();
		}
		
		
		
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
