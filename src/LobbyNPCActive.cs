/*
 * Shows this NPC only once story progress reaches StoryIndex, opens its shop UI while the player
 * is within 0.25 units, and flips it to face the player, with DirSetting as sign and scale.
 */
using UnityEngine;

public class LobbyNPCActive : MonoBehaviour
{
    [SerializeField]
    int StoryIndex = 0;

    [SerializeField]
    Transform PlayerPos;

    [SerializeField]
    GameObject ShopUI;

    [SerializeField]
    float DirSetting = 1;

    private void Awake()
    {
        // Checked once on Awake; an NPC hidden here never runs Update.
        this.gameObject.SetActive(PlayDataManager.current.GetStoryFlow() >= StoryIndex);
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 diff = transform.position - PlayerPos.position;
        float dist = diff.magnitude;

        ShopUI.SetActive(dist < 0.25f);

        if (diff.x > 0)
        {
            // look left
            transform.localScale = new Vector3(1.0f * DirSetting, 1, 1);
        }
        else
        {
            // look right
            transform.localScale = new Vector3(-1.0f * DirSetting, 1, 1);
        }
    }
}
