/*
 * Base behaviour for an object placed by a GameEditor. Create stores the editor, marks the object
 * active and caches the box collider plus the tk2dSprite and MeshRenderer on the sprite child held
 * in _components. Selecet switches between Show and Hide using the active flag, and subclasses may
 * override both of those. The rest are thin setters and getters over the cached components, so
 * Create must run before any of them.
 */
using UnityEngine;

public class EditorComponent : MonoBehaviour
{
    public ComponentComponents _components;
    public eType _eType;

	bool _bIamActive = false;
	int _iType;
	GameEditor _scrEditor;
	tk2dSprite _tk2dSpr;
	BoxCollider _collider;
	MeshRenderer _meshRenderer;
	
	public virtual void Create( GameEditor _editor ){
		_scrEditor =_editor;
		_bIamActive = true;
		initComponents ();
	}

	void initComponents(){
		_collider = GetComponent<BoxCollider>();

		_tk2dSpr = _components._goSprite.GetComponent<tk2dSprite>();
		
		_meshRenderer = _components._goSprite.GetComponent<MeshRenderer>();
	}
	
	/// <summary>
	/// Both arguments are ignored for the choice: only the current active flag decides whether this
	/// hides or shows, and _itype is passed on to Show.
	/// </summary>
	public void Selecet(eType _etype, int _itype){

		if (_bIamActive) {
			Hide (false);
		} else {
			Show (_itype, false);
		}
	}
	
	/// <summary>
	/// The base version only raises the active flag and reports success; _bOffRenderer is not used
	/// here.
	/// </summary>
	public virtual bool Show( int _itype, bool _bOffRenderer = false  ){
		_bIamActive = true;
		return true;
	}
	
	public virtual void Hide( bool _bOffRenderer = false ){
		_bIamActive = false;
	}

	public void SetPosition( Vector3 _v3NewPosition ){
		transform.position = _v3NewPosition;
	}
	
	public void SetSpriteByName( string _sName  ){
		_tk2dSpr.SetSprite (_sName);
	}
	
	public void SetSpriteById( int _iID ){
		_tk2dSpr.SetSprite (_iID);
	}
	
	public void SetColor( Color _cNewColor ){
		_tk2dSpr.color = _cNewColor;
	}

	public BoxCollider GetCollider(){
		return _collider;
	}
	
	/// <summary>
	/// The enable and disable variants return early when the collider is already in the requested
	/// state, while SetCollider assigns the value unconditionally.
	/// </summary>
	public void SetEnableCollider(){
		if (GetCollider().enabled) {
			return;
		}
		GetCollider().enabled = true;
	}
	
	public void SetDisableCollider(){
		if (!GetCollider().enabled) {
			return;
		}
		GetCollider().enabled = false;
	}
	
	public void SetCollider( bool _bEnable ){
		GetCollider().enabled = _bEnable;
	}
	
	
	public void SetEnableRenderer(){
		if (GetRenderer().enabled) {
			return;
		}
		GetRenderer().enabled = true;
	}
	
	public void SetDisableRenderer(){
		if (!GetRenderer().enabled) {
			return;
		}
		GetRenderer().enabled = false;
	}
	
	public void SetRenderer( bool _bEnable ){
		GetRenderer().enabled = _bEnable;
	}
	
	public MeshRenderer GetRenderer(){
		return _meshRenderer;
	}

	public GameEditor GetEditor(){
		return _scrEditor;
	}
	
	public string GetObjectName(){
		return gameObject.name;
	}
	
	/// <summary>
	/// Reads the name stored in _components, not the sprite currently set on the tk2dSprite.
	/// </summary>
	public string GetSpriteName(){
		return _components._sSpriteName;
	}
	
	public int GetElementType(){
		return _iType;
	}

}
