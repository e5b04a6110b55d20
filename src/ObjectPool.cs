/*
 * Reuses copies of one prefab: Start creates pooledAmount inactive copies, and getPooledObject
 * returns the first inactive one, instantiating another when none is free and willGrow is true.
 */
using UnityEngine;
using System.Collections.Generic;

public class ObjectPool : MonoBehaviour {

	public GameObject pooledObject;
	public int pooledAmount = 3;
	public bool willGrow = true;
	
	List<GameObject> pooledObjects;
	
	void Awake()
	{
		
	}
	// Use this for initialization
	void Start ()
	{		
		pooledObjects = new List<GameObject>();
		for(int i=0; i<pooledAmount; i++){
			
			GameObject obj = (GameObject)Instantiate(pooledObject);
			obj.SetActive(false);
			pooledObjects.Add(obj);
		}
	}
	
	public GameObject getPooledObject(){
		for(int i=0; i<pooledObjects.Count; i++){
			if(!pooledObjects[i].activeInHierarchy)
			{				
				// The object is returned still inactive, so the caller must activate it or the
				// next call will return it again.
				return pooledObjects[i];
			}
		}
		
		if(willGrow){
			GameObject obj = (GameObject)Instantiate(pooledObject);
			obj.SetActive(false);
			pooledObjects.Add(obj);
			return obj;
		}
		
		return null;
	}
}
