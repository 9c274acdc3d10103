/*
 * Declares chat requests on a chat id; SendMsg also passes level, name and face strings.
 */
namespace FarmLib.Msg
{
	internal interface IBaseMsg
	{
		bool SendMsg(string chatId, string msg, string level, string name, string face, string callbackName);
		bool ReceiveMsg(string chatId, string level, string callbackName);
		bool SendMsgMarket(string chatId, string date, string callbackName);
	}
}
