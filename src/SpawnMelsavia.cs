/*
 * Spawns the player's chosen plane at this object's position when the scene starts, using settings
 * from the shared GameData.gameData object. Start first sets the global audio volume from soundOn,
 * then picks one of five prefabs by palyerPlane, instantiates it, and finds a DamageManager and a
 * WeaponController in the scene. The DamageManager's HP is set from the plane and the difficulty,
 * and the result is written back to GameData as both HP and startHP. On level 9 the weapon list is
 * cut down to a single launcher.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class SpawnMelsavia : MonoBehaviour {

    /// <summary>
    /// Plane prefabs, picked in Start by palyerPlane values 1 to 5 in this order.
    /// </summary>
    public GameObject Mig29;
    public GameObject F22;
    public GameObject F86;
    public GameObject F18;
    public GameObject Su35;
    /// <summary>
    /// Copied from soundOn in Start and only read there.
    /// </summary>
    public  bool audionOn;
    // Use this for initialization


	void Start () {

        audionOn = GameData.gameData.soundOn;

        

        if (audionOn == false)
        {
            
            // AudioListener.volume is global, so this silences all audio in the scene, not just
            // this object's source.
            AudioListener.volume = 0;
        }
        else
        {
            AudioListener.volume = 1;
        }

        if (GameData.gameData.palyerPlane == 1)
        {
            Instantiate(Mig29, transform.position, Quaternion.identity);
            // Searched after Instantiate, so the spawned plane is already in the scene; if no
            // DamageManager exists, damage is null and the next HP access throws.
            DamageManager damage = (DamageManager)FindObjectOfType(typeof(DamageManager));
            // Plane 1 has no branch for difficulty true, so its HP then keeps the value the
            // DamageManager already had.
            if (GameData.gameData.difficulty == false)
            {
                damage.HP = 250;
                GameData.gameData.startHP = damage.HP; 
            }
            GameData.gameData.HP = damage.HP;
            GameData.gameData.startHP = damage.HP;

            
            WeaponController weap = (WeaponController)FindObjectOfType(typeof(WeaponController));
            if(GameData.gameData.currentLevel == 9)
            {
                // Keeps only the third launcher, so WeaponLists needs at least three entries here
                // or the index throws.
                weap.WeaponLists = new WeaponLauncher[] {weap.WeaponLists[2] };
            }
        }
        if(GameData.gameData.palyerPlane == 2)
        {
            Instantiate(F22, transform.position, Quaternion.identity);
            DamageManager damage = (DamageManager)FindObjectOfType(typeof(DamageManager));
            // For example, difficulty true sets 150, and the following lines copy 150 into both
            // GameData HP and startHP.
            if (GameData.gameData.difficulty == false)
            {
                damage.HP = 350;
                GameData.gameData.startHP = damage.HP;
            }
            else
            {
                damage.HP = 150;
                GameData.gameData.startHP = damage.HP;
            }
            GameData.gameData.HP = damage.HP;
            GameData.gameData.startHP = damage.HP;

            WeaponController weap = (WeaponController)FindObjectOfType(typeof(WeaponController));
            if (GameData.gameData.currentLevel == 9)
            {
                weap.WeaponLists = new WeaponLauncher[] { weap.WeaponLists[2] };
            }
        }
        if (GameData.gameData.palyerPlane == 3)
        {
            Instantiate(F86, transform.position, Quaternion.identity);
            DamageManager damage = (DamageManager)FindObjectOfType(typeof(DamageManager));
            if (GameData.gameData.difficulty == false)
            {
                damage.HP = 450;
                GameData.gameData.startHP = damage.HP;
            }
            else
            {
                damage.HP = 200;
                GameData.gameData.startHP = damage.HP;
            }
            GameData.gameData.HP = damage.HP;
            GameData.gameData.startHP = damage.HP;

            WeaponController weap = (WeaponController)FindObjectOfType(typeof(WeaponController));
            if (GameData.gameData.currentLevel == 9)
            {
                weap.WeaponLists = new WeaponLauncher[] { weap.WeaponLists[2] };
            }
        }
        if (GameData.gameData.palyerPlane == 4)
        {
            Instantiate(F18, transform.position, Quaternion.identity);
            DamageManager damage = (DamageManager)FindObjectOfType(typeof(DamageManager));
            if (GameData.gameData.difficulty == false)
            {
                damage.HP = 550;
                GameData.gameData.startHP = damage.HP;
            }
            else
            {
                damage.HP = 250;
                GameData.gameData.startHP =  damage.HP;
            }
            GameData.gameData.HP = damage.HP;
            GameData.gameData.startHP = damage.HP;

            WeaponController weap = (WeaponController)FindObjectOfType(typeof(WeaponController));
            if (GameData.gameData.currentLevel == 9)
            {
                weap.WeaponLists = new WeaponLauncher[] { weap.WeaponLists[2] };
            }
        }
        // palyerPlane values outside 1 to 5 match no branch, so no plane is spawned and no HP is
        // set.
        if (GameData.gameData.palyerPlane == 5)
        {
            Instantiate(Su35, transform.position, Quaternion.identity);
            DamageManager damage = (DamageManager)FindObjectOfType(typeof(DamageManager));
            if (GameData.gameData.difficulty == false)
            {
                damage.HP = 700;
                GameData.gameData.startHP = damage.HP;
            }
            else
            {
                damage.HP = 300;
                GameData.gameData.startHP = damage.HP;
            }
            GameData.gameData.HP = damage.HP;
            GameData.gameData.startHP = damage.HP;
            GameData.gameData.HP = damage.HP;

            WeaponController weap = (WeaponController)FindObjectOfType(typeof(WeaponController));
            if (GameData.gameData.currentLevel == 9)
            {
                weap.WeaponLists = new WeaponLauncher[] { weap.WeaponLists[2] };
            }
        }
	}	
	
}
