/*
 * Runs in the first frame only: when screen height divided by width is above 0.7, it moves ComboA
 * and ChangeA onto their B positions and copies ChangeB's scale, then destroys itself.
 */
using UnityEngine;

public class ScreenUISetting : MonoBehaviour {

    [SerializeField]
    Transform ComboA;
    [SerializeField]
    Transform ComboB;
    [SerializeField]
    Transform ChangeA;
    [SerializeField]
    Transform ChangeB;

    private void Update()
    {
        float ratio = (float) Screen.height/(float) Screen.width;
        if (ratio > 0.7f)
        {
            ComboA.position = ComboB.position;
            ChangeA.position = ChangeB.position;
            ChangeA.localScale = ChangeB.localScale;
        }
        
        Destroy(gameObject);
    }
    
}
