using UnityEngine;

//this script handle AI agent .
//i made it simple just to look to enemie and attact it.
//look deeper it's not complex.


[RequireComponent(typeof(WeaponController))]
public class AILook : MonoBehaviour {
	
	private int indexWeapon ; //the weapon type ,we give the AI controller a rand laucher type to shoot with.
	
	public string[] TargetTag={"Enemy"}; 			// enemey tag will be recognized by the AI controller so you can set many type with diffrent tags.
	private GameObject target;						// the  enemy target .
	private WeaponController weapon;				// our weapon controller.
	
	private float timeAIattack;						// this to restart the AI controller behavior after it finshed attak the selected target.
  
	void Start () {
		
		weapon =GetComponent<WeaponController>() ;  // get the component of the script.
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// A destroyed target tests as false, so the agent starts searching again.
		if(target){       //if the target is avaliable do it start look toward the target and shoot .
		
		
		// Lerp with t = deltaTime*3 eases in. Each frame it closes a share of the remaining angle,
		// not a fixed number of degrees.
		Quaternion lookAtRotation = Quaternion.LookRotation(target.transform.position-transform.position);
		 // Smoothly turn towards the target over time  .
    	transform.rotation = Quaternion.Lerp(transform.rotation, lookAtRotation,Time.deltaTime *3f);
		
		//find the vector pointing from our position to the target	
    	Vector3 toTarget =(target.transform.position-transform.position).normalized;
       // check how close the agent facing the target using the dot product.
   	    float alignment = Vector3.Dot (toTarget, transform.forward);
		
		//if it's character will shoot the target . the alignment to shoot will be 0.9f 
		//this mean the character will face the target before it shooting if you reduce the 	alignment to 0.5f for example character will shoot the target at turn time .it not necessary to shoot at fixed detected only enemy...
		if(alignment > 0.9f &&weapon)
		 {
			// An alignment over 0.9 means the target is within about 26 degrees of forward.
			weapon.LaunchWeapon(indexWeapon); //shoot the prefered weapon
		 }
	
     
    	//after the AI fiished attack it will restart.
	    if(Time.time >timeAIattack+3f){ // set time to wait after attack compleated.
		
		// The target is dropped 3 seconds after it was picked, even if it is still alive, so the
		// nearest one is looked up again.
		target=null;
		}
	
		}else{ 
		   		
		// The nearest object over all tags becomes the target.
		float maxdistance=int.MaxValue;
		//agent will loop on every tag you defined to find the target among them .
		for(int I=0; I<TargetTag.Length;I++){
		    
		    if(GameObject.FindGameObjectsWithTag(TargetTag[I]).Length >0){
			GameObject[] targets =GameObject.FindGameObjectsWithTag(TargetTag[I]);
			
			for(int j=0; j<targets.Length ; j++){
		    
			float distance=Vector3.Distance(targets[j].transform.position,transform.position);
			
			if(maxdistance >distance){
			    
				maxdistance=distance;
				target=targets[j];
				
				if(weapon)
				{
				//we defined random lancher type to give randq weapon fires as we need.
				indexWeapon=Random.Range(0,weapon.WeaponLists.Length);
				
				}
				//get the time of there is a target to restart after attack ended.
				timeAIattack=Time.time;
				
				}
						
			}
			
			}
			
		}
		
		
		
		
		}
	}//update
}
