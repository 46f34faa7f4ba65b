/*
 * Serializable bundle of scene references for the Dash and Master message groups, each with on,
 * off and glow objects, message object arrays and animation arrays, plus shared message and shake
 * scripts.
 */
using UnityEngine;

[System.Serializable]
public class MessageComponents
{
	public GameObject goDash;
	public GameObject goMaster;

	public GameObject goDashOn;
	public GameObject goDashOff;

	public GameObject goMasterOn;
	public GameObject goMasterOff;

	public GameObject goDashGlow;
	public GameObject goMasteGlow;

	public GameObject[] goDashMessage;
	public GameObject[] goMasterMessage;

	public Animation[] animationDash;		//control arr of animations
	public Animation[] animationMaster;

	public UniversalAVComponents scrMessage;
	public Shake scrShake;
}
