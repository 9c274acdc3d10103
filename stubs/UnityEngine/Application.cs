// Stand-in for the Unity engine's Application, RuntimePlatform and SendMessageOptions.
// isEditor is true unless a caller sets it, as when the game runs inside the editor.
namespace UnityEngine
{
	public static class Application
	{
		public static bool isEditor { get; set; } = true;

		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxEditor; } }
	}

	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
		Android = 11,
		LinuxEditor = 16
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}
}
