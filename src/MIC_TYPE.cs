/// <summary>
/// Indices into StageManager.MicArray.
/// </summary>
public enum MIC_TYPE
{
    STRAIGHT_MIC = 0
}
