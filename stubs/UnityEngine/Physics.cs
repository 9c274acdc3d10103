// Stand-in for the Unity engine's Collider, BoxCollider and RaycastHit. There is no physics: the
// engine's part (OnTriggerEnter, a ray's hits) is played by the caller.
namespace UnityEngine
{
	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
		public Vector3 size { get; set; }

		public Vector3 center { get; set; }
	}

	public struct RaycastHit
	{
		public float distance { get; set; }
	}
}
