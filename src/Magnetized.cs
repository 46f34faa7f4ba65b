/*
 * Pulls a collectible toward the main character while that character's magnet is on, and hides it
 * once it touches the character. Init must supply the character before Update does anything. Each
 * frame, Update checks the magnet flag and a fixed 10-unit range, starts the pull through
 * Activate, then lets updateMagnetized ease the object toward the character's x and y at its own
 * depth. A 3D collision with the magnet off adds a coin and plays the animation. Any 2D trigger
 * contact with the object named Character deactivates it and moves it back to the position
 * recorded in Start.
 */
using UnityEngine;

public class Magnetized : MonoBehaviour {
	private float _fDefaultDisctance= 10;
	private ChacracterController _scrMainCharacter;
	
	bool _bEnable;
	bool _bStartAnimation;

	float _fDisctance;
	float _fSpeed = 0.35f;

	float _fStartTime;
	float _fJourneyLength;

	Vector3 _v3StartPosition;
	Vector3 _v3EndPosition;
	Vector3 _v3DefaultPos;

	Animation _animation;
	
	// Use this for initialization
	void Start () {
		_v3DefaultPos = transform.position;
		_animation = GetComponent<Animation>();
	}

	public void Init( ChacracterController _scrCharacter ){
		_scrMainCharacter = _scrCharacter;
	}

	public void Activate(){
		_fStartTime = Time.time;
		_bEnable = true;
		_bStartAnimation = true;
	}

	void Deactivate(){
		gameObject.SetActive (false);
	}

	bool CheckDistance(){
		// This equals the vector's magnitude, and only x and y can differ because GetTargetPos
		// keeps this object's z.
		_fDisctance = Mathf.Sqrt ( (GetTargetPos() - transform.position).sqrMagnitude ) ;
		return _fDisctance <= _fDefaultDisctance;
	}
	
	// Update is called once per frame
	void Update () {
		if (_scrMainCharacter == null) {
			return;
		} 
		if(!_scrMainCharacter.IsMagnetEnable()){
			return;
		}
		
		if (!CheckDistance ()) {
			return;
		}
		
		if(!_bStartAnimation){
			Activate();
		}
		updateMagnetized ();
	}

	public Vector3 GetTargetPos(){
		return new Vector3 (_scrMainCharacter.transform.position.x,
		                    _scrMainCharacter.transform.position.y,
		                    transform.position.z);
	}
	
	bool IsActiveMagnetChecker(){

		if (_bEnable) {		// check if object magnetized
			return false;
		}
		
		if(!_scrMainCharacter.IsMagnetEnable()){ // check if magnet power enable by charcter
			return false;
		}

		if (!checkActivationDistance ()) { // distance to hero
			return false;
		}
		Activate ();
		return true;
	}
	
	void updateMagnetized(){
		if (!_bEnable) {
			return;		
		}
		
		_fJourneyLength = Vector3.Distance(transform.position, GetTargetPos());
		
		// The covered distance grows with the time since Activate at _fSpeed per second and is
		// capped at 0.35 below. For example, after 0.5 s it is 0.175.
		float _fDistCovered = (Time.time - _fStartTime) * _fSpeed;
		
		float _fTargetDesctance = 0.35f;
		if(_fDistCovered > _fTargetDesctance){
			_fDistCovered  = _fTargetDesctance;
		}
		// Dividing by the remaining distance makes the step fraction rise as the object closes in.
		// For example, 0.35 over 7 units gives 0.05, and the result is clamped to at most 0.25
		// below.
		float _fFracJourney = _fDistCovered / _fJourneyLength;

		Debug.Log ("_fDistCovered"+ _fDistCovered + "_fFracJourney" + _fFracJourney);
		if (_fFracJourney > 0.25f) {
			_fFracJourney = 0.25f;
		}
		
		// Lerping from the current position each frame gives an easing approach that slows near
		// the target, rather than a fixed-speed path.
		transform.position = Vector3.Lerp (transform.position, GetTargetPos (), _fFracJourney);
		if (_fFracJourney >= 1) {
			_bEnable = false;
			_bStartAnimation = false;
			transform.position = _v3DefaultPos;
		}
	}
	
	bool checkActivationDistance(){
		 _fDisctance = Mathf.Sqrt ( (GetTargetPos() - transform.position).sqrMagnitude ) ;
		if (_scrMainCharacter.GetMagnetPower () >= _fDisctance) {
			return true;
		}
		return false;
	}
	
	void startAnimation(){
		_animation.Play();
	}


	void OnCollisionEnter( Collision collision ){

		if (!_scrMainCharacter.IsMagnetEnable () && collision.gameObject.name.Equals ("Character")) {		
				_scrMainCharacter.IncCoins();
				startAnimation();
				Deactivate();
		}
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.name.Equals ("Character")) {
			gameObject.SetActive(false);
			this.transform.position = _v3DefaultPos;
		}
	}
	void OnTriggerStay2D(Collider2D other){
		if (other.gameObject.name.Equals ("Character")) {
			gameObject.SetActive(false);
			this.transform.position = _v3DefaultPos;
		}
	}
	void OnTriggerExit2D(Collider2D other){
		if (other.gameObject.name.Equals ("Character")) {
			gameObject.SetActive(false);
			this.transform.position = _v3DefaultPos;
		}
	}
	
}
