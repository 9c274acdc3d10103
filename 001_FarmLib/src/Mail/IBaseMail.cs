/*
 * Declares mail requests; RmMail takes all mail ids in one string.
 */
namespace FarmLib.Mail
{
	internal interface IBaseMail
	{
		bool GetMails(string callbackName);
		bool RmMail(string mailIds, string callbackName);
		bool Heart(string callbackName);
	}
}
