using UnityEngine;

// Fires its Missile prefab from its own position and rotation.
public class WeaponLauncher : MonoBehaviour {

	public GameObject Missile;

	public void Shoot () {
		Instantiate(Missile, transform.position, transform.rotation);
	}
}
