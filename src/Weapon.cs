/*
 * Tracks a weapon's durability WP. Hits drain it through SetWP, and Update refills it at 20% of
 * MaxWP per second, so an empty weapon is full again after 5 seconds.
 */
using UnityEngine;

public class Weapon : MonoBehaviour
{

    public float MaxWP = 5;
    private float WP = 5;

    public SpriteRenderer WeaponImage;
    public void SetMaxWp(int data)
    {
        WP = MaxWP = data;

    }

    void Start()
    {
        WP = MaxWP;
    }


    private void ColorChange()
    {
        // Below 10% the weapon turns faint red; otherwise the tint runs from red at empty to white
        // at full.
        if (WP < MaxWP * 0.1f)
        {
            WeaponImage.color = new Color(1, 0, 0, 0.1f);
        }
        else
        {
            WeaponImage.color = Color.Lerp(Color.red, Color.white, WP / MaxWP);
        }

    }

    public void SetWP(float hp)
    {
        WP -= hp;
        if (WP < 0)
        {
            WP = 0;
        }
    }

    public float GetMaxWP()
    {
        return MaxWP;
    }
    public float GetWP()
    {
        // Below 10% of MaxWP the weapon deals 0; with MaxWP 5, any WP of 0.5 or less gives 0.
        if (WP > MaxWP * 0.1f)
        {
            return WP;
        }
        else
        {
            return 0;
        }
    }
    public float GetWPUI()
    {
        return WP;
    }
    

    void Update()
    {
        WP += Time.deltaTime * MaxWP * 0.2f;
        if (WP > MaxWP)
        {
            WP = MaxWP;
        }

        ColorChange();

    }
}
