/*
 * Exposes the mail operations (fetch mails, delete mails, send a heartbeat) on Android by calling
 * static methods of one Java class through a lazily cached AndroidJavaClass handle. Each method
 * forwards its strings and the callback GameObject name positionally and returns true without any
 * result data.
 */
namespace FarmLib.Mail
{
    /// <summary>
    /// Android平台国内业务的邮件接口
    /// </summary>
    class MailAndroidCN : IBaseMail
    {
        private UnityEngine.AndroidJavaClass _java;
        public UnityEngine.AndroidJavaClass mJava
        {
            get
            {
                // The handle is built on the first call only and reused afterwards.
                if (_java == null)
                {
                    _java = new UnityEngine.AndroidJavaClass("com.dorteza.sdk.net.mail.MailApi");
                }
                return _java;
            }
        }

        /// <summary>
        /// 获取邮件信息
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool GetMails(string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("getMails", new object[] {  callbackName });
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
            if (mJava == null) return false;
            // mailIds is forwarded as one comma-separated string, exactly as given; nothing here
            // splits or validates it, so an empty string reaches the Java side unchanged.
            mJava.CallStatic("rmMail", new object[] { mailIds, callbackName });
            return true;
        }

        /// <summary>
        /// 发送心跳到服务器
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool Heart(string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("heart", new object[] { callbackName });
            return true;
        }

    }
}
