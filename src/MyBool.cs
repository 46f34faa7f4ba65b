using UnityEngine;

/// <summary>
/// Boolean Variables
/// </summary>
[System.Serializable]
public enum MyBool
{
	/// <summary>
	/// Numbered like bool as 1 and 0, so an unset field reads False.
	/// </summary>
	True = 1,
	False = 0
}
