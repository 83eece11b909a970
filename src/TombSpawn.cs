using UnityEngine;

/// <summary>
/// Has no state or behaviour; Start and Update are empty.
/// </summary>
public class TombSpawn : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
