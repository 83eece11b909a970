using UnityEngine;

/// <summary>
/// Has no behaviour; the Start and Update bodies are empty.
/// </summary>
public class FloorEffect : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


}
