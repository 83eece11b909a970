using UnityEngine;

/// <summary>
/// Has no behaviour so far.
/// </summary>
public class QuestTalk : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
