/*
 * Serializable holder exposing an obstacle's sprite GameObject for assignment in the Unity
 * Inspector.
 */
using UnityEngine;

[System.Serializable]
public class ObstacleComponents
{
	public GameObject _goSprite;
}
