/*
 * Scrolls the main texture of this object's renderer by adding Direction times elapsed time to a
 * texture offset each frame.
 */
using UnityEngine;

public class BackGroundMoving : MonoBehaviour
{
    #region Variable Region.
    private Material renderMat;

    private Vector2 Scroll = Vector2.zero;
    public Vector2 Direction = Vector2.zero;

    #endregion

    #region Member Fucntion Region.
    void Start()
    {
        // Reading material gives this renderer its own material instance, so the scrolling offset
        // affects only this object.
        renderMat = GetComponent<Renderer>().material;
    }

    void Update()
    {
        Scroll += Direction * Time.deltaTime;
        renderMat.SetTextureOffset("_MainTex", Scroll);
    }
    #endregion
}
