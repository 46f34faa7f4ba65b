using UnityEngine;

/// <summary>
/// Empty component; it adds no behaviour when attached to an object.
/// </summary>
public class GooglePlay : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
