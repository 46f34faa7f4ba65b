/*
 * A memberless component; EditorComponent.Create is handed one on the level editor object.
 */
using UnityEngine;

public class GameEditor : MonoBehaviour
{
}
