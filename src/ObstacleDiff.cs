/*
 * Declares two enums: three obstacle difficulty levels and four night states.
 */
using UnityEngine;

public enum ObstacleDiff {
 _eEasy,
 _eMedium,
 _eHard
};

 public enum NightState{
	Day,
	Activate,
	Deactivate,
	None
 };
