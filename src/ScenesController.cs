/*
 * Holds the app's scenes; Scene fills in only the shop.
 */
using UnityEngine;

public class ScenesController : MonoBehaviour
{
	public ApplicationScenes _scenes;
}
