/// <summary>
/// Plain stat bonuses of one item or skin.
/// </summary>
public class ItemStateData
{
    public int HP;
    public int DAMAGE;
    public int PROTECT;
    public int CRIRATIO;
    public int CRIDAM;
    public int DODGE;
}
