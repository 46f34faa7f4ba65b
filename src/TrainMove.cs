/*
 * Scrolls the renderer's main texture sideways by _fSpeed every frame while _bEnableMove is set,
 * which StartMove and Stop toggle.
 */
using UnityEngine;

public class TrainMove : MonoBehaviour {
	public bool _bEnableMove;
	public float _fSpeed;
	float _fOffsetX;
	float _fOffsetY;
	Vector2 _v2TrainOffset;
	Material _matTrain;
	// Use this for initialization
	void Start () {
		_matTrain = GetComponent<MeshRenderer>().material;
		_v2TrainOffset = new Vector2 (_fOffsetX, _fOffsetY);
	}
	
	// Update is called once per frame
	void Update () {
		if (_bEnableMove) {
			moveTrain();
		}
	}

	void moveTrain(){
		_matTrain.SetTextureOffset ("_MainTex", incOffsetX());
	}	

	Vector2 incOffsetX(){
		
		_fOffsetX += _fSpeed;
		
		// Wraps a positive offset back into [0,1) by dropping its whole part. For example, 0.98 +
		// 0.05 = 1.03 becomes 0.03.
		if (_fOffsetX >= 1.0f) {
			_fOffsetX-= (int)_fOffsetX;
		}
		
		_v2TrainOffset.x = _fOffsetX;
		return _v2TrainOffset;
	}

	public void StartMove(){
		_bEnableMove = true;
	}
	public void Stop(){
		_bEnableMove = false;
	}
}
