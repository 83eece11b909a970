/*
 * Sets the animator's controller to the one matching the player's current skin number, once on
 * Awake and again whenever OnRefresh is called.
 */
using UnityEngine;

public class CharacterSelect : MonoBehaviour
{
    #region Variable Region.
    public RuntimeAnimatorController[] animatorArray;
    public Animator anim;
    #endregion

    #region Member Function Region.
    private void Awake()
    {
        OnRefresh();
    }

    public void OnRefresh()
    {
        SetChar(PlayDataManager.current.GetSkinNum());
    }

    private void SetChar(int index)
    {
        // A null anim or empty array slot leaves the controller unchanged; a skin number outside
        // the array length is not checked here.
        if (anim == null || animatorArray[index] == null) { return; }
        anim.runtimeAnimatorController = animatorArray[index];
    }
    #endregion
}
