// Stand-in for the Unity engine's Transform. No parent: a position is a local position.
namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position { get; set; }

		public Vector3 localPosition
		{
			get { return position; }
			set { position = value; }
		}

		public Quaternion localRotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
	}
}
