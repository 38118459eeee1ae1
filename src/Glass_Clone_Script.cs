using UnityEngine;

public class Glass_Clone_Script : MonoBehaviour {

	public GameObject Glass_Prefab;
	private GameObject Glass_Prefab_Clone;  

	// Use this for initialization
	void Start () {

		// Spawns once when play starts, at this object's position, unrotated.
		Instantiate(Glass_Prefab, transform.position, Quaternion.identity);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
