// Stand-in for the Unity engine's Mesh and SkinnedMeshRenderer: vertices and their colours.
namespace UnityEngine
{
	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; }

		public Color[] colors { get; set; }
	}

	public class SkinnedMeshRenderer : Component
	{
		public Mesh sharedMesh { get; set; }
	}
}
