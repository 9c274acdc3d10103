/*
 * Declares the archive operations that both the Android channel and editor classes implement, each
 * ending with a callback object's name.
 */
namespace FarmLib.Archive
{
	internal interface IBaseArchive
	{
		bool SetArchive(string data,string callbackName);
		bool GetArchive(string archiveType, string callbackName);
		bool RmArchive(string callbackName);
		bool GetTargetArchive(string targetId, string archiveType, string callbackName);
		bool SetArchiveNew(string data, string callbackName);
	}
}
