/*
 * A walker with no random turning that starts heading left and reverses only at map edges.
 */
using UnityEngine;

public class opossum : Monster
{
    void Start()
    {

    }

    void Update()
    {
        Direction();      
        Moving();
        WallDirectionChange();          
    }
}
