/*
 * Sends mail requests through an IBaseMail that is created lazily: MailEditor in the Unity Editor,
 * MailAndroidCN otherwise. Each result is reported to an Action<int, string, string> as status,
 * msg and raw reply text. Every method pairs a FarmResultListener with an Impl call, and when the
 * call returns false it destroys the listener and reports (0, "", "") synchronously.
 */
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Mail;
using UCommonModule;
using UnityEngine;

namespace FarmLib
{
    public class MailApi
    {
        private static MailApi _instance;

        /// <summary>
        /// Cached after the first Impl read. All three methods share it.
        /// </summary>
        private IBaseMail _impl;
        public static MailApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MailApi();
                }
                return _instance;
            }
        }
        private IBaseMail Impl
        {
            get
            {
                if (_impl == null)
                {
                    if (Application.isEditor)
                    {
                        _impl = new MailEditor();
                    }
                    else
                    {
                        _impl = new MailAndroidCN();
                    }
                }
                return _impl;
            }
        }
        
        /// <summary>
        /// The mail content is not extracted here and arrives to the caller only in the raw reply
        /// string.
        /// </summary>
        public void GetMails(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("GetMails",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.GetMails(share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// mailIds is a single string passed on unchanged. Any list format inside it is left to the
        /// implementation.
        /// </summary>
        public void RmMail(string mailIds,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("RmMail",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.RmMail(mailIds,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Sends no input beyond the listener name. The same status and msg extraction applies to
        /// the reply.
        /// </summary>
        public void Heart(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("Heart",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                // A true return means the result will come later through the lambda. False
                // destroys the listener and calls back immediately with status 0.
                if(Impl.Heart(share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

    }
}
