using UnityEngine;

// this is the center of the stage set the center of your plane and the center non moving object as the floor of you level.

public class BattleCenter : MonoBehaviour {

	/// <summary>
	/// Start is empty. This component only carries the FixedFloor flag.
	/// </summary>
	public bool FixedFloor=true;
	// Use this for initialization
	void Start () {

	}
}
