// Replacement of the maker's common module: the platform names. Android is 0, the value that
// FarmLib_Version.PLAT holds for the GP channel.
namespace UCommonModule
{
	public enum UPlatType
	{
		Android = 0,
		P_EDITOR
	}
}
