/*
 * Declares friend operations keyed by friend id, each ending with a callback name and returning a
 * bool.
 */
namespace FarmLib.Friends
{
	internal interface IBaseFriend
	{
		bool AddFriend(string friendId, string callbackName);
		bool FriendList(string callbackName);
		bool DelFriend(string friendId, string callbackName);
		bool GetFriendInfo(string friendId, string callbackName);
		bool FriendRecommend(string callbackName);
	}
}
