// Stand-in for the Spine runtime, which can't be had here: the skeleton data asset, a type only.
namespace Spine.Unity
{
	public class SkeletonDataAsset : UnityEngine.ScriptableObject { }
}
