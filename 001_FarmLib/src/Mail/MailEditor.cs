using FarmLib.Basic;
using System.Collections.Generic;
using UCommonModule;

namespace FarmLib.Mail
{
    class MailEditor : EditorHelper, IBaseMail
    {
        /// <summary>
        /// 获取邮件信息
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool GetMails(string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // Mail fetch and delete use market_ operation names while Heart uses farm_, so the
            // helper receives these prefixes exactly as written here.
            TestHelper.invoke("market_getMails", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 删除邮件
        /// </summary>
        /// <param name="mailIds">邮件ID，多个邮件用英文逗号隔开</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool RmMail(string mailIds,string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // The comma-separated id list is stored whole under one key; it is not split into
            // separate entries.
            p["mailIds"] = mailIds;
            TestHelper.invoke("market_rmMail", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 发送心跳到服务器
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Heart(string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // The heartbeat sends no parameters, only the empty dictionary.
            TestHelper.invoke("farm_heart", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }
    }
}
