/*
 * Groups a character's setup data into one serializable bundle: Spine skeleton data, train,
 * background and shadow objects, movement tuning, per-pose collider shapes, animations and audio
 * clips, with no behaviour beyond an empty finalizer.
 */
using UnityEngine;
using Spine.Unity;

/// <summary>
/// Without this attribute Unity would neither save this plain class nor show its fields in the
/// Inspector when a component holds one.
/// </summary>
[System.Serializable]
public class CharacterComponents
{
	[Header("Spine data")]         
	public SkeletonDataAsset _spineSkeletonData;
	public GameObject _goSpineSkeletonAnimation;

	//Train components
	public GameObject _goTrain;
	public GameObject _goTrain2;
	public GameObject _goBackground;
	public GameObject _goShadowPlane;
	public GameObject _goShadowObject;
	public GameObject _goParticleJetpack;

	[Header("Character Vars")]
	public float _fSpeed;
	public float _fJumpDelay;
	public float _fJumpStrength; 

	[Header("Collider Vars")]
	public Vector2 _v2ColliderCenterRun;
	public Vector2 _v2ColliderSizeRun;
	public Vector2 _v2ColliderCenterSlide;
	public Vector2 _v2ColliderSizeSlide;
	public Vector2 _v2ColliderCenterJump;
	public Vector2 _v2ColliderSizeJump;
	public Vector2 _v2ColliderCenterFly;
	public Vector2 _v2ColliderSizeFly;
	public Vector3 _v3MaxFlyPos;
	public Vector3[] _v3ColliderCenter;
	public Vector3[] _v3ColliderSize;   

	public Animation _shadowAnimation;
	public Animation _getCoin;

	public AudioClip[] _auxSteps;
	public AudioClip[] _auxJump;
	public AudioClip _auxJetPack;
	public AudioClip _auxSlide;
	public AudioClip _auxCrash;

	~CharacterComponents()
	{
	}
}
