using UnityEngine;

public class Rotate : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		
		// The object turns -10 degrees per second about Y, whatever the frame rate.
		transform.Rotate(new Vector3(0,-20,0)* Time.deltaTime/2f);
	}
}
