/*
 * Draws the campaign's mission-select screen with Unity's immediate-mode GUI. Every control is
 * rebuilt on each OnGUI pass from the screen size and the shared GameData.gameData object. Ten
 * mission slots sit in two rows of five. Each slot shows zero to three filled stars from
 * getLevelMedal, plus either a GO button (when its flag m1 to m10 is set) or a lock image.
 * Pressing GO writes that mission's parameters into GameData, calls the inherited
 * destroyBannerView, loads the "Instructions" scene and sets loadScene to -1. From then on, later
 * passes show only a wait message.
 */
using UnityEngine;

/// <summary>
/// The class holds only skins, textures and one window rectangle, so no mission state lives here
/// between passes; everything a slot shows is read back from GameData.gameData each time.
/// destroyBannerView is not declared in this class, so it comes from the base class.
/// </summary>
public class CampaignAllMissions : GoogleMobileAdsMelsavia
{
    /// <summary>
    /// skin styles the title, the wait message, the GO buttons, the lock buttons and the back
    /// button. skin2 is switched in only while the three star labels of a slot are drawn.
    /// </summary>
    public GUISkin skin, skin2;
    /// <summary>
    /// lock1 is the image on the button drawn for a locked slot, and back is the back button's
    /// image. star and starEmpty are the filled and empty medal marks; every slot always draws
    /// exactly three of them in some mix.
    /// </summary>
    public Texture lock1, back, star, starEmpty;
    /// <summary>
    /// Starts at zero size and is fed back into GUI.Window on every pass, so whatever rectangle
    /// GUI.Window returns is carried into the next pass.
    /// </summary>
    private Rect windowRect = new Rect(0, 0, 0, 0);

    /// <summary>
    /// Unity may call OnGUI several times per frame, once per GUI event. The layout and drawing
    /// below are therefore recomputed on every call, and only the button branches change any state.
    /// </summary>
    public void OnGUI()
    {
        // GUI.skin is global for the rest of the pass. level() draws its title and wait message
        // with whatever skin is set here, and it swaps to skin2 and back around each group of
        // stars.
        GUI.skin = skin;
        // GUIStyle is a reference type, so this writes into the button style of the assigned skin
        // object itself. The 34-point size reaches every GO, lock and back button, and it stays
        // set on that GUISkin for any other user of it.
        GUI.skin.button.fontSize = 34;
        // The window uses id 0 and an empty title, and its function DoOptions draws nothing. With
        // the zero-size starting rectangle it adds no visible content; all real controls come from
        // level() outside the window.
        windowRect = GUI.Window(0, windowRect, DoOptions, "");
        // Runs after the window call on every pass, so the grid is drawn in plain screen
        // coordinates rather than inside the window's area.
        level();
    }

    /// <summary>
    /// Window function handed to GUI.Window; it receives the window id and draws no controls.
    /// </summary>
    public void DoOptions(int windowID)
    {
    }

    /// <summary>
    /// Draws either the wait message or the title, all ten slots and the back button in one pass.
    /// Each slot repeats the same steps: read the medal, switch to skin2, draw three star labels,
    /// restore skin, then draw a GO or lock button at the slot's column and row. Slots share only
    /// the locals declared at the top. A change to one slot's offsets, sizes or mission fields must
    /// therefore be copied to the other nine by hand.
    /// </summary>
    public void level()
    {
        // -1 is the value every navigation button writes right after requesting a scene load. Once
        // any button fires, later passes draw only this message, so no GO or back button can be
        // pressed a second time. Any other value, including 0, draws the grid.
        if (GameData.gameData.loadScene == -1)
        {
            // Spans the full screen width and is 60 high, starting 30 pixels down. Its horizontal
            // placement within that span comes from skin's label style.
            GUI.Label(new Rect(0, 30, Screen.width, 60), "P  L  E  A  S  E     W  A  I  T  ");
        }
        else
        {
            //--START-- Scene Button size and position
            string text = "GO";
            // Width of a GO button. Every x in the grid subtracts buttonWidth / 2 = 50, so a GO
            // button is centred on its column position; at 1280 wide, column 1 at 213 gives a
            // button from 163 to 263.
            int buttonWidth = 100;

            // Star labels are 40 by 40. heightStar also serves as the GO button height, so
            // changing it resizes the stars and the buttons together.
            int widthStar = 40;
            int heightStar = 40;

            // A locked slot's 60 by 40 button uses the same left edge as the GO button it
            // replaces. It is therefore not centred on the column: at 1280 wide, column 1's lock
            // spans 163 to 223 around a centre of 213.
            int lockWidth = 60;
            int lockHeight = 40;

            // Layout is derived from the screen size on every pass, so it adapts to resolution and
            // orientation changes without cached state. Example at 1280x720: widthFromSides = 213,
            // heightFromTop = 180, widthOfEachSection = (1280 - 213) / 5 = 213.
            int widthFromSides = Screen.width / 6;
            // Used only to derive heightOfEachSection; at 720 high it is 720 / 4 = 180.
            int heightFromTop = Screen.height / 4;
            // Column spacing. Slot n of a row is centred near n * widthOfEachSection, for n = 1 to
            // 5. At 1280 wide, column 5 sits at 1065, leaving the last sixth of the width as a
            // right margin.
            int widthOfEachSection = (Screen.width - widthFromSides) / 5;
            // First-row button y. At 720 high: (int)(180 * 1.62f) = (int)291.6 = 291, so the top
            // row's GO buttons span y 291 to 331.
            int heightOfEachSection = (int)(heightFromTop * 1.62f);
            // Second-row button y, scaled from the first row rather than from the screen. At 720
            // high: (int)(291 * 1.795) = (int)522.3 = 522. Changing heightOfEachSection therefore
            // moves both rows.
            int levelLocation2 = (int)(heightOfEachSection * 1.795f);
            // Drawn full width at y 0 and 80 high with skin still active. It ends well above the
            // first row's stars, which start at 156 on a 720-high screen.
            string windowTitle = "M I S S I O N S ";
            // How far each star row sits above its buttons. At 720 high: (int)(720 / 5.3f) =
            // (int)135.8 = 135, so top-row stars sit at 291 - 135 = 156 and bottom-row stars at
            // 522 - 135 = 387. Because the stars are 40 high, a 95-pixel space separates each star
            // row from its buttons at this size.
            int gapFromLabelToButton = (int)(Screen.height / 5.3f);
            //--END-- Scene Button size and position

            //--START-- Draw Title
            GUI.Label(new Rect(0, 0, Screen.width, 80), windowTitle);
            //--END-- Draw Title
            //--START-- Draw first Mission

            int mission1MedalResult = GameData.gameData.getLevelMedal(1);
            // Only the three star labels use skin2. The assignment back to skin after the switch
            // keeps the GO and lock buttons in the main style; dropping either swap changes the
            // style of the controls that follow.
            GUI.skin = skin2;

            // Stars sit at column - 50 plus 18, 50 and 82, each 40 wide. They are 32 apart, so
            // neighbours overlap by 8 pixels, and together they span from 32 left of the column
            // centre to 72 right of it. At 1280 wide, column 1 at 213 puts them at x 181, 213 and
            // 245.
            switch (mission1MedalResult)
            {
                // Medal 3 fills all three stars, 2 fills the first two, and 1 fills only the
                // first; the rest show starEmpty.
                case 3:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                // Any value other than 1, 2 or 3 (0, a negative number or anything above 3) draws
                // three empty stars. An out-of-range medal therefore looks the same as no medal.
                default:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }

            GUI.skin = skin;
            // When m1 is false the GO button is never created, so mission 1 cannot be started from
            // this pass; only the lock is drawn.
            if (GameData.gameData.m1)
            {
                // GUI.Button returns true only while handling the click event, so the block below
                // runs once per press, not once per frame.
                if (GUI.Button(new Rect(widthOfEachSection - buttonWidth / 2, heightOfEachSection, buttonWidth, heightStar), text))
                {
                    // Every GO handler assigns the same nine GameData fields, including those left
                    // at 0, false or null. This keeps values from a mission chosen earlier from
                    // carrying over into this one. Mission 1 sets missionsPlanes and missionsTanks
                    // to 2, with both timer fields at 0 and no level object.
                    GameData.gameData.currentLevel = 1;
                    GameData.gameData.missionsPlanes = 2;
                    GameData.gameData.missionsTanks = 2;
                    GameData.gameData.MissionOther = 0;
                    GameData.gameData.missionTimer = 0;
                    GameData.gameData.missionTimerPositive = 0;
                    GameData.gameData.levelObject = false;
                    GameData.gameData.levelObjectName = null;
                    GameData.gameData.levelObjectArmor = 0;
                    // The banner call, the scene request and the loadScene change all come after
                    // the nine fields are written, so GameData is complete before anything leaves
                    // this screen.
                    destroyBannerView();
                    // Application.LoadLevel takes a scene by name, and a scene named this way must
                    // be in the build's scene list to load.
                    Application.LoadLevel("Instructions");
                    // Nothing returns here, so the remaining slots of this same pass still draw.
                    // Later passes then fall into the wait branch at the top of level().
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                // The lock is drawn with GUI.Button, but its return value is ignored, so clicking
                // a locked slot has no effect.
                GUI.Button(new Rect(widthOfEachSection - buttonWidth / 2, heightOfEachSection, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw first Mission

            //--START-- Draw second Mission 


            int mission2MedalResult = GameData.gameData.getLevelMedal(2);

            // Column 2 repeats the slot steps with every x shifted right by one
            // widthOfEachSection, 213 pixels at 1280 wide.
            GUI.skin = skin2;
            switch (mission2MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }

            GUI.skin = skin;
            // m2 gates the second slot the same way m1 gates the first.
            if (GameData.gameData.m2)
            {
                // Column 2 of the top row: x = 2 * widthOfEachSection - 50, which is 376 at 1280
                // wide.
                if (GUI.Button(new Rect(widthOfEachSection * 2 - buttonWidth / 2, heightOfEachSection, buttonWidth, heightStar), text))
                {
                    // Mission 2 differs from mission 1 only in its counts: missionsPlanes 10 and
                    // missionsTanks 3.
                    GameData.gameData.currentLevel = 2;
                    GameData.gameData.missionsPlanes = 10;
                    GameData.gameData.missionsTanks = 3;
                    GameData.gameData.MissionOther = 0;
                    GameData.gameData.missionTimer = 0;
                    GameData.gameData.missionTimerPositive = 0;
                    GameData.gameData.levelObject = false;
                    GameData.gameData.levelObjectName = null;
                    GameData.gameData.levelObjectArmor = 0;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 2 - buttonWidth / 2, heightOfEachSection, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw second Mission

            //--START-- Draw third Mission 


            int mission3MedalResult = GameData.gameData.getLevelMedal(3);

            // Column 3 is the middle of the top row. At 1280 wide its centre is 3 * 213 = 639, so
            // its GO button spans 589 to 689.
            GUI.skin = skin2;
            switch (mission3MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);

                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }

            GUI.skin = skin;
            // First slot whose handler switches levelObject on.
            if (GameData.gameData.m3)
            {
                if (GUI.Button(new Rect(widthOfEachSection * 3 - buttonWidth / 2, heightOfEachSection, buttonWidth, heightStar), text))
                {
                    // Mission 3 sets both counts to 0, MissionOther to 1, missionTimer to 2 and
                    // missionTimerPositive to 1, and gives the level object a name and armour 250.
                    // Later handlers without a level object reset levelObjectName to null and
                    // levelObjectArmor to 0, which is why those lines stay in every handler.
                    GameData.gameData.currentLevel = 3;
                    GameData.gameData.missionsPlanes = 0;
                    GameData.gameData.missionsTanks = 0;
                    GameData.gameData.MissionOther = 1;
                    GameData.gameData.missionTimer = 2;
                    GameData.gameData.missionTimerPositive = 1;
                    GameData.gameData.levelObject = true;
                    GameData.gameData.levelObjectName = "Melsavia's plane";
                    GameData.gameData.levelObjectArmor = 250;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 3 - buttonWidth / 2, heightOfEachSection, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw third Mission 

            //--START-- Draw fourth Mission 


            int mission4MedalResult = GameData.gameData.getLevelMedal(4);

            // Column 4 of the top row, centre 4 * 213 = 852 at 1280 wide.
            GUI.skin = skin2;
            switch (mission4MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }

            GUI.skin = skin;
            if (GameData.gameData.m4)
            {
                // Column 4 of the top row: x = 4 * widthOfEachSection - 50.
                if (GUI.Button(new Rect(widthOfEachSection * 4 - buttonWidth / 2, heightOfEachSection, buttonWidth, heightStar), text))
                {
                    // Mission 4 goes back to plane and tank counts, 15 and 5. It clears any level
                    // object fields a previous choice of mission 3 left set.
                    GameData.gameData.currentLevel = 4;
                    GameData.gameData.missionsPlanes = 15;
                    GameData.gameData.missionsTanks = 5;
                    GameData.gameData.MissionOther = 0;
                    GameData.gameData.missionTimer = 0;
                    GameData.gameData.missionTimerPositive = 0;
                    GameData.gameData.levelObject = false;
                    GameData.gameData.levelObjectName = null;
                    GameData.gameData.levelObjectArmor = 0;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 4 - buttonWidth / 2, heightOfEachSection, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw fourth Mission 

            //--START-- Draw fifth Mission 


            int mission5MedalResult = GameData.gameData.getLevelMedal(5);

            // Column 5 closes the top row at centre 1065 on a 1280-wide screen. Its GO button ends
            // at 1115 and its last star at 1065 - 50 + 82 + 40 = 1137, inside the right margin
            // left by widthFromSides.
            GUI.skin = skin2;
            switch (mission5MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, heightOfEachSection - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }
            GUI.skin = skin;
            if (GameData.gameData.m5)
            {
                // Button x = 5 * 213 - 50 = 1015 at 1280 wide.
                if (GUI.Button(new Rect(widthOfEachSection * 5 - buttonWidth / 2, heightOfEachSection, buttonWidth, heightStar), text))
                {
                    // Mission 5 has the largest levelObjectArmor on this screen, 1000, with
                    // MissionOther 1, missionTimer 3 and missionTimerPositive 2.
                    GameData.gameData.currentLevel = 5;
                    GameData.gameData.missionsPlanes = 0;
                    GameData.gameData.missionsTanks = 0;
                    GameData.gameData.MissionOther = 1;
                    GameData.gameData.missionTimer = 3;
                    GameData.gameData.missionTimerPositive = 2;
                    GameData.gameData.levelObject = true;
                    GameData.gameData.levelObjectName = "A-Launcher";
                    GameData.gameData.levelObjectArmor = 1000;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 5 - buttonWidth / 2, heightOfEachSection, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw fifth Mission 

            //--START-- Draw sixth Mission 


            int mission6MedalResult = GameData.gameData.getLevelMedal(6);

            // The second row starts here. It reuses columns 1 to 5 and swaps heightOfEachSection
            // for levelLocation2.
            GUI.skin = skin2;
            switch (mission6MedalResult)
            {
                case 3:
                    // Same star offsets as the top row, but the y is levelLocation2 -
                    // gapFromLabelToButton, which is 387 at 720 high.
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }
            GUI.skin = skin;
            // m6 gates the first bottom-row slot.
            if (GameData.gameData.m6)
            {
                // Bottom-row GO buttons keep the top row's 100 width and 40 height; at 720 high
                // they span y 522 to 562.
                if (GUI.Button(new Rect(widthOfEachSection - buttonWidth / 2, levelLocation2, buttonWidth, heightStar), text))
                {
                    // Mission 6 sets missionsPlanes 20 and missionsTanks 10; no other mission here
                    // sets either count higher.
                    GameData.gameData.currentLevel = 6;
                    GameData.gameData.missionsPlanes = 20;
                    GameData.gameData.missionsTanks = 10;
                    GameData.gameData.MissionOther = 0;
                    GameData.gameData.missionTimer = 0;
                    GameData.gameData.missionTimerPositive = 0;
                    GameData.gameData.levelObject = false;
                    GameData.gameData.levelObjectName = null;
                    GameData.gameData.levelObjectArmor = 0;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                // Same lock placement as the top row, moved down to levelLocation2.
                GUI.Button(new Rect(widthOfEachSection - buttonWidth / 2, levelLocation2, lockWidth, lockHeight), lock1);
            }

            //--END-- Draw sixth Mission 

            //--START-- Draw seventh Mission 


            int mission7MedalResult = GameData.gameData.getLevelMedal(7);

            // Column 2 of the bottom row, directly below mission 2's slot.
            GUI.skin = skin2;
            switch (mission7MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 2 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }
            GUI.skin = skin;
            if (GameData.gameData.m7)
            {
                if (GUI.Button(new Rect(widthOfEachSection * 2 - buttonWidth / 2, levelLocation2, buttonWidth, heightStar), text))
                {
                    // Mission 7 is a level-object mission with the same armour as mission 3, 250.
                    // Its missionTimerPositive is 2 instead of 1.
                    GameData.gameData.currentLevel = 7;
                    GameData.gameData.missionsPlanes = 0;
                    GameData.gameData.missionsTanks = 0;
                    GameData.gameData.MissionOther = 1;
                    GameData.gameData.missionTimer = 2;
                    GameData.gameData.missionTimerPositive = 2;
                    GameData.gameData.levelObject = true;
                    GameData.gameData.levelObjectName = "Chemical";
                    GameData.gameData.levelObjectArmor = 250;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 2 - buttonWidth / 2, levelLocation2, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw seventh Mission 

            //--START-- Draw eighth Mission 


            int mission8MedalResult = GameData.gameData.getLevelMedal(8);

            // Column 3 of the bottom row, directly below mission 3's slot.
            GUI.skin = skin2;
            switch (mission8MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 3 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }
            GUI.skin = skin;
            if (GameData.gameData.m8)
            {
                if (GUI.Button(new Rect(widthOfEachSection * 3 - buttonWidth / 2, levelLocation2, buttonWidth, heightStar), text))
                {
                    // Mission 8 pairs missionsPlanes 10 with missionTimer 5 and
                    // missionTimerPositive 2, and keeps levelObject off.
                    GameData.gameData.currentLevel = 8;
                    GameData.gameData.missionsPlanes = 10;
                    GameData.gameData.missionsTanks = 0;
                    GameData.gameData.MissionOther = 0;
                    GameData.gameData.missionTimer = 5;
                    GameData.gameData.missionTimerPositive = 2;
                    GameData.gameData.levelObject = false;
                    GameData.gameData.levelObjectName = null;
                    GameData.gameData.levelObjectArmor = 0;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 3 - buttonWidth / 2, levelLocation2, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw eighth Mission 

            //--START-- Draw ninth Mission 

            int mission9MedalResult = GameData.gameData.getLevelMedal(9);

            // Column 4 of the bottom row, directly below mission 4's slot.
            GUI.skin = skin2;
            switch (mission9MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 4 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }

            GUI.skin = skin;
            if (GameData.gameData.m9)
            {
                if (GUI.Button(new Rect(widthOfEachSection * 4 - buttonWidth / 2, levelLocation2, buttonWidth, heightStar), text))
                {
                    // Mission 9 mirrors mission 8 with the counts swapped: missionsPlanes 0 and
                    // missionsTanks 10, with the same timer values.
                    GameData.gameData.currentLevel = 9;
                    GameData.gameData.missionsPlanes = 0;
                    GameData.gameData.missionsTanks = 10;
                    GameData.gameData.MissionOther = 0;
                    GameData.gameData.missionTimer = 5;
                    GameData.gameData.missionTimerPositive = 2;
                    GameData.gameData.levelObject = false;
                    GameData.gameData.levelObjectName = null;
                    GameData.gameData.levelObjectArmor = 0;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 4 - buttonWidth / 2, levelLocation2, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw ninth Mission 

            //--START-- Draw 10th Mission 

            int mission10MedalResult = GameData.gameData.getLevelMedal(10);

            // Column 5 of the bottom row, the last slot, under mission 5's slot.
            GUI.skin = skin2;
            switch (mission10MedalResult)
            {
                case 3:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    break;
                case 2:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                case 1:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), star);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
                default:
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 18, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 50, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    GUI.Label(new Rect(widthOfEachSection * 5 - buttonWidth / 2 + 82, levelLocation2 - gapFromLabelToButton, widthStar, heightStar), starEmpty);
                    break;
            }

            GUI.skin = skin;
            if (GameData.gameData.m10)
            {
                if (GUI.Button(new Rect(widthOfEachSection * 5 - buttonWidth / 2, levelLocation2, buttonWidth, heightStar), text))
                {
                    // Mission 10 is a level-object mission with armour 400, MissionOther 1,
                    // missionTimer 5 and missionTimerPositive 2.
                    GameData.gameData.currentLevel = 10;
                    GameData.gameData.missionsPlanes = 0;
                    GameData.gameData.missionsTanks = 0;
                    GameData.gameData.MissionOther = 1;
                    GameData.gameData.missionTimer = 5;
                    GameData.gameData.missionTimerPositive = 2;
                    GameData.gameData.levelObject = true;
                    GameData.gameData.levelObjectName = "Niko";
                    GameData.gameData.levelObjectArmor = 400;
                    destroyBannerView();
                    Application.LoadLevel("Instructions");
                    GameData.gameData.loadScene = -1;
                }
            }
            else
            {
                GUI.Button(new Rect(widthOfEachSection * 5 - buttonWidth / 2, levelLocation2, lockWidth, lockHeight), lock1);
            }
            //--END-- Draw 10th Mission 

            //--START-- Draw Back button
            int backButtonDivider = Screen.height / 12;
            // backButtonDivider comes from integer division, so the y is rounded down before the
            // 9.5 scale. At 720 high it is 60 * 9.5 = 570, just below the bottom row's buttons,
            // which end at 562. At 700 high it is 58 * 9.5 = 551 rather than 554.2. The 60 by 60
            // button sits 20 pixels from the left edge.
            if (GUI.Button(new Rect(20, backButtonDivider * 9.5f, 60, 60), back))
            {
                // Leaving works like a GO press (banner call, scene request, loadScene set to -1)
                // but writes none of the mission fields. Whatever the last GO press stored in
                // GameData stays there.
                destroyBannerView();
                Application.LoadLevel("MainMenu");
                GameData.gameData.loadScene = -1;
            }
            //--END-- Draw Back button
        }
    }
}
