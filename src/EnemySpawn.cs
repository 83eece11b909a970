/*
 * Manages a spawning enemy until it is placed. It pushes the damage and health values to the
 * health object and the monster, and runs a short entrance. At the end it places the body, enables
 * the monster and removes itself.
 */
using UnityEngine;

public class EnemySpawn : MonoBehaviour
{
    public Transform Body;
    public GameObject myHealth;
    public Monster Mon;

    private float SpawnTimer;
    public float SpawnPosY;

    [SerializeField]
    GameObject SpwanEffect;

    [SerializeField]
    int EnemyType;

    public void SetBoss()
    {
        myHealth.GetComponent<Health>().SetBoss();
    }

    /// <summary>
    /// The same damage value feeds both the health component's body damage and the monster's
    /// projectile damage.
    /// </summary>
    public void SetEnemyData(int damage,int maxHealth)
    {
        Health health = myHealth.GetComponent<Health>();
        health.SetBodtDamage(damage);
        health.SetMaxHp(maxHealth);
        Mon.SetMicDamage(damage);

        if(SpwanEffect != null)
        {
            Instantiate(SpwanEffect, transform.position, Quaternion.identity);
        }
    }

    /// <summary>
    /// EnemyType 0 rises out of the ground and type 1 appears after a delay; any other value leaves
    /// the spawner doing nothing.
    /// </summary>
    void Update()
    {
        if (EnemyType == 0)
        {
            // Rising at 0.15 units per second, a body starting at −0.3 needs 2 s to reach ground
            // level.
            Body.transform.Translate(Vector3.up * Time.deltaTime * 0.15f);
            if (Body.transform.position.y >= 0)
            {
                Vector3 pos = Body.transform.position;
                pos.y = SpawnPosY;
                Body.transform.position = pos;
                Mon.enabled = true;

                // Only this component is removed, so the body and the monster stay in the scene.
                Destroy(this);
            }
            else if (Body.transform.position.y >= -0.1f &&
                    myHealth.activeSelf == false)
            {
                myHealth.SetActive(true);
            }
        }

        if (EnemyType == 1)
        {
            // Type 1 waits one second of game time, then shows health, snaps the body to SpawnPosY
            // and enables the monster in a single frame.
            SpawnTimer += Time.deltaTime;
            if (SpawnTimer >= 1)
            {
                if (myHealth.activeSelf == false)
                {
                    myHealth.SetActive(true);
                }
                Vector3 pos = Body.transform.position;
                pos.y = SpawnPosY;
                Body.transform.position = pos;
                Mon.enabled = true;

                Destroy(this);
            }
        }
    }
}
