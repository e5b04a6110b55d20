/*
 * Applies a single force and torque to the rigidbody at start, each optionally randomized per
 * axis.
 */
using UnityEngine;

public class AddForce : MonoBehaviour {
	
	public Vector3 Force;
	public bool RandomForce;
	
	public Vector3 TurqueForce;
	public bool RandomTurque;
	
	// Use this for initialization
	void Start () {
	
	if(!rigidbody)
	return;
	if(RandomForce){
	// Each axis becomes a random value between minus and plus its set value, so x=5 gives -5 to 5.
	Force=new Vector3(Random.Range(-Force.x,Force.x),Random.Range(-Force.y,Force.y),Random.Range(-Force.z,Force.z));
	
	}
	
	   rigidbody.AddForce(Force);

	if(RandomTurque){
		TurqueForce=new Vector3(Random.Range(-TurqueForce.x,TurqueForce.x),Random.Range(-TurqueForce.y,TurqueForce.y),Random.Range(-TurqueForce.z,TurqueForce.z));
	}
	rigidbody.AddTorque(TurqueForce);
	
	}
}
