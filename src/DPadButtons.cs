/*
 * Turns the raw Horizontal and Vertical input axes into one-frame press flags, kept in static
 * fields so other scripts can read them without a reference to this component.
 */
using UnityEngine;

public class DPadButtons : MonoBehaviour {

	public static bool up, down, left, right;
	
	private float lastDpadX;
	private float lastDpadY;
	
	void Awake() {
		up = down = left = right = false;
		
		lastDpadX = Input.GetAxisRaw("Horizontal");
		lastDpadY = Input.GetAxisRaw("Vertical");
	}
	
	void Update() {
		//D-Pad Right
		if (Input.GetAxisRaw("Horizontal") == 1 && lastDpadX != 1) {
			right = true;
		} else {
			right = false;
		}
		//D-Pad Left
		if (Input.GetAxisRaw("Horizontal") == -1 && lastDpadX != -1) {
			left = true;
		} else {
			left = false;
		}
		//D-Pad Up
		if (Input.GetAxisRaw("Vertical") == 1 && lastDpadY != 1) {
			up = true;
		} else {
			up = false;
		}
		//D-Pad Down
		if (Input.GetAxisRaw("Vertical") == -1 && lastDpadY != -1) {
			down = true;
		} else {
			down = false;
		}
		// Keeping this frame's readings means a held direction reports true only on its first
		// frame. For example, with the axis at 1 on two frames in a row, right is true on the
		// first and false on the second.
		lastDpadX = Input.GetAxisRaw("Horizontal");
		lastDpadY = Input.GetAxisRaw("Vertical");
	}
}
