/*
 * Holds a button's sounds; ShopTests expect reloadBtnSounds to replace them.
 */
using UnityEngine;

public class ButtonFuncion : MonoBehaviour
{
	public ButtonSounds _sounds;
}
