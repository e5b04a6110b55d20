using UnityEngine;

[RequireComponent(typeof(Light))]
public class FlashLight : MonoBehaviour {

	public float LightMult=2;
		
	// Update is called once per frame
	void Update () {
	if(!light)
	return;
	
   // Intensity drops by LightMult per second. At 2, a light of intensity 4 reaches zero in 2
   // seconds.
   light.intensity-=LightMult*Time.deltaTime;
	}
}
