/// <summary>
/// The game's prices, one entry per upgrade level, set in the Inspector on the AppController.
/// </summary>
[System.Serializable]
public class ConfigGame
{
	public int[] _iJetpackCost;
	public int[] _iMultiplCost;
	public int[] _iMagnetCost;
}
