using UnityEngine;

// The hit points of a plane.
public class DamageManager : MonoBehaviour {

	public int HP;
}
