/*
 * Drives an orthographic camera that eases its zoom back toward fSize every frame and slowly
 * follows Target along x only. Starting and Hit snap the zoom to a new size and set how fast it
 * eases back; the L and K keys call them while a Target is set.
 */
using UnityEngine;

public class CamFollower : MonoBehaviour
{
    #region Variable Region.
    public Transform Target;
    private Camera cam;
    [SerializeField]
    private float fSize = 0.85f;

    private float SpeedSize = 15f;
    #endregion

    #region Member Function Region.
    void Start()
    {
        cam = GetComponent<Camera>();
        Starting();
    }

    private void Starting()
    {
        // Starts zoomed in at 0.3 with a slow ease of 2, so the view widens gradually toward
        // fSize.
        cam.orthographicSize = 0.3f;
        SpeedSize = 2.0f;
    }

    public void Hit()
    {
        if (cam == null)
            return;
        // Hit snaps the size to 0.75 and eases back fast: at 60 fps the factor is about 0.016 × 15
        // = 0.24 of the remaining gap per frame.
        cam.orthographicSize = 0.75f;
        SpeedSize = 15f;
    }

    void Update()
    {
        // The zoom keeps easing even when there is no Target; only the key checks and the follow
        // below need one.
        cam.orthographicSize = Mathf.Lerp(cam.orthographicSize, fSize, Time.deltaTime * SpeedSize);

        if (Target == null)
        {
            return;
        }

        if (Input.GetKeyDown(KeyCode.L))
        {
            Starting();
        }

        if (Input.GetKeyDown(KeyCode.K)){
            Hit();
        }

        
        Vector3 pos = transform.position;
        // Moves a fraction deltaTime of the remaining x distance per frame, so the camera lags the
        // target, and y and z stay fixed.
        pos.x = Mathf.Lerp(transform.position.x, Target.position.x, Time.deltaTime);
        transform.position = pos;
    }
    #endregion
}
