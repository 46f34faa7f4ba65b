/*
 * Unity component that tags its game object with a booster type.
 */
using UnityEngine;

public class Booster : MonoBehaviour
{
	public eBoosterType _type;

	ChacracterController _scrMainCharacter;

}
