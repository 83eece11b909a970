using UnityEngine;

public class UIRotation : MonoBehaviour
{
    
    // Update is called once per frame
    void Update()
    {
        // Frame-rate independent spin of 7 degrees per second about the z axis.
        transform.Rotate(Vector3.forward * 7 * Time.deltaTime);
    }
}
