/// <summary>
/// The two camera choices; AppTests expect landscape unless _eCamera says portrait.
/// </summary>
public enum eCamera
{
	_eCameraLadscape,
	_eCameraPortrait
}
