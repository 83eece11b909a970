/*
 * A scene singleton that hands out materials by index from a serialized array.
 */
using UnityEngine;

public class MaterialManager : MonoBehaviour {

    [SerializeField]
    Material[] MatArray;

    public static MaterialManager current;
    void Awake()
    {
        // A second instance logs an error, but current keeps pointing to the first.
        if(current == null)
        {
            current = this;
        }
        else
        {
            Debug.LogError("Not Single MaterialManager");
        }
    }

    /// <summary>
    /// There is no range check, so an index outside the array throws.
    /// </summary>
    public Material GetMaterial(int index)
    {
        return MatArray[index];
    }
}
