/// <summary>
/// Booster kinds; no line reads a value yet.
/// </summary>
public enum eBoosterType
{
}
