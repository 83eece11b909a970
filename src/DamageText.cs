/*
 * Floating damage or reward label that rises at 0.3 units per second and destroys itself 0.7
 * seconds after its text is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class DamageText : MonoBehaviour
{
    #region Variable Region.
    [SerializeField]
    private Text damtext;
    #endregion

    #region Member Function Region.
    public void SetText(string msg)
    {
        damtext.text = msg;
        // The lifetime timer starts only when text is set, so a label that never receives text is
        // not destroyed here.
        Destroy(this.gameObject,0.7f);
    }

    public void SetText(string msg, Color color)
    {
        damtext.text = msg;
        damtext.color = color;
        Destroy(this.gameObject, 0.7f);
    }


    void Update()
    {
        this.transform.Translate(Vector3.up * (Time.deltaTime * 0.3f));
    }
    #endregion
}
