/*
 * Serializable container holding one GameObject reference, so Unity can store it as a field.
 */
using UnityEngine;

[System.Serializable]
public class AppComponents
{
	#region PUBLIC_MEMBERS

	public GameObject _goManager;

	#endregion
}
