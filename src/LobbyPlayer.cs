/*
 * The lobby's controllable character. UI buttons set its heading or start a jump, and Update moves
 * it along a simple arc and keeps it within slightly widened map limits and above the ground.
 */
using UnityEngine;

public class LobbyPlayer : MonoBehaviour
{
    float m_fSpeed = 0.6f;
    bool IsJump;

    Animator anim;

    Vector3 MoveDirection = Vector3.zero;

    private void Start()
    {
        anim = GetComponent<Animator>();
    }

    /// <summary>
    /// Left and right flip the sprite through localScale and leave idle; None stops horizontal
    /// motion. Jump only raises a flag, so pressing it mid-air changes nothing.
    /// </summary>
    public void OnClick(int Key)
    {
        if (Key == (int)BTN.LeftMove)
        {
            MoveDirection.x = -1;
            transform.localScale = new Vector3(-1, 1, 1);
            anim.SetBool("Idle", false);
        }
        else if (Key == (int)BTN.RightMove)
        {
            MoveDirection.x = 1;
            transform.localScale = new Vector3(1, 1, 1);
            anim.SetBool("Idle", false);
        }
        else if (Key == (int)BTN.Jump)
        {
            IsJump = true;
        }
        else if(Key == (int)BTN.None)
        {
            MoveDirection.x = 0;
            anim.SetBool("Idle", true);
        }
    }

    void Update()
    {
        if (IsJump)
        {
            // z builds up at 0.2 per second and is subtracted from the 0.08 launch value. The arc
            // rises for 0.4 s, then falls until it lands.
            MoveDirection.z += Time.deltaTime * 0.2f;
            MoveDirection.y = 0.08f - MoveDirection.z;
        } 

        // The vertical value is scaled by deltaTime × 30, so it acts as a speed of up to 2.4 units
        // per second.
        transform.Translate(
            MoveDirection.x * Time.deltaTime * m_fSpeed,
            MoveDirection.y * Time.deltaTime * 30,
            0);

        Vector3 pos = transform.position;
        // The player may walk one unit past each map limit, unlike monsters.
        pos.x = Mathf.Clamp(pos.x, GlobalData.MapMin-1, GlobalData.MapMax+1);
        if (pos.y < 0)
        {
            // Landing clears both the arc accumulator and the vertical speed so the next jump
            // starts fresh.
            MoveDirection.y = MoveDirection.z = 0;
            pos.y = 0;
            IsJump = false;
        }

        transform.position = pos;
    }
}
