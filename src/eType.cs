/// <summary>
/// Level-editor element types; no line reads a value yet.
/// </summary>
public enum eType
{
}
