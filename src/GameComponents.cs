/*
 * Serializable holder grouping the main character, its shadow and a movable container, so all
 * three can be assigned together in the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class GameComponents
{
	[Header("Main Character")]
	public GameObject _goCharacter;
	public GameObject _goCharacterShadow;
	public GameObject _goMoveableContainer;
}
