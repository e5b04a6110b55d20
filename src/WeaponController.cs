using UnityEngine;

// The launchers of a plane or an AI agent.
public class WeaponController : MonoBehaviour {

	public WeaponLauncher[] WeaponLists;

	public void LaunchWeapon (int index) {
		WeaponLists[index].Shoot();
	}
}
