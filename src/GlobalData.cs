/// <summary>
/// Values shared by the lobby and the fight. The map runs from MapMin to MapMax on x; the reward
/// boxes of StageManager.CreateItemBox stand at both ends and in the middle.
/// </summary>
public static class GlobalData
{
    public static float MapMin = 0.118f;
    public static float MapMax = 2.614f;

    // 로비 스텟 배율
    public static float StateDown = 1f;

    public static int MonsterCount;
    public static int MonsterKillCount;

    // 아이템 개수 (ItemDataManager가 정함)
    public static int ItemMaxIndex;
}
