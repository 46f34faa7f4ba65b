/// <summary>
/// Serializable enum with one member, a, whose implicit value is zero.
/// </summary>
[System.Serializable]
public enum Action
{
	a
}
