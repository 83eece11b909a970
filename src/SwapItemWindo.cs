using UnityEngine;

/// <summary>
/// Has no state or behaviour; Start and Update are empty.
/// </summary>
public class SwapItemWindo : MonoBehaviour {

    private void Start()
    {
	}
	
	// Update is called once per frame
	private void Update () {
	}
}
