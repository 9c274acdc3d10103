/*
 * Declares the market friend operations, which identify friends by fJoyId rather than friendId;
 * AddFriend here also carries a content string.
 */
namespace FarmLib.Friends
{
	internal interface IBaseMarketFriend
	{
		bool FriendList(string callbackName);
		bool FriendRecommend(string callbackName);
		bool AddFriend(string fJoyId, string content, string callbackName);
		bool FriendInvite(string callbackName);
		bool FriendInviteResult(string fJoyId, string type, string callbackName);
		bool FriendSearch(string fJoyId, string callbackName);
		bool FriendVisit(string fJoyId, string isNpc, string callbackName);
		bool DelFriend(string fJoyId, string callbackName);
	}
}
