/// <summary>
/// Layers. 8 holds the player's shots and 9 the monsters, as Gun and Health use them.
/// </summary>
public enum SORTING
{
    EnemyMic = 10,
    Wall,
    Floor
}
