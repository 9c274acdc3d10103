/*
 * Forwards market friend requests, keyed by fJoyId strings, to an IBaseMarketFriend chosen on
 * first use: MarketFriendEditor in the Unity Editor, MarketFriendAndroidCN elsewhere. Every method
 * builds a FarmResultListener whose lambda reports status, msg and the raw reply, then passes its
 * name to the matching Impl call. When Impl returns false, the listener is destroyed and the
 * callback receives (0, "", "") at once. The instance and its implementation are shared by
 * everything that goes through Instance.
 */
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Friends;
using UCommonModule;
using UnityEngine;

namespace FarmLib
{
    public class MarketFriendApi
    {
        private static MarketFriendApi _instance;

        /// <summary>
        /// Created on the first Impl read and reused, so every method talks to the same
        /// implementation object.
        /// </summary>
        private IBaseMarketFriend _impl;
        public static MarketFriendApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MarketFriendApi();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Application.isEditor is read only once, when _impl is still null, and the choice is then
        /// fixed for this instance.
        /// </summary>
        private IBaseMarketFriend Impl
        {
            get
            {
                if (_impl == null)
                {
                    if (Application.isEditor)
                    {
                        _impl = new MarketFriendEditor();
                    }
                    else
                    {
                        _impl = new MarketFriendAndroidCN();
                    }
                }
                return _impl;
            }
        }

        /// <summary>
        /// fJoyId and content are passed to Impl unchanged and in this order. Both are plain
        /// strings, so a swapped call would still compile.
        /// </summary>
        public void AddFriend(string fJoyId,string content,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                // This uses the same listener label as FriendApi.AddFriend, although the two
                // requests go to different implementations.
                var share = FarmResultListener.newEvent("AddFriend",s =>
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
                if(Impl.AddFriend(fJoyId,content,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Same flow as AddFriend, with only fJoyId forwarded.
        /// </summary>
        public void DelFriend(string fJoyId,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("DelFriend",s =>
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
                if(Impl.DelFriend(fJoyId,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// The reply's status is read into code but handled the same way as status elsewhere,
        /// defaulting to 0 when absent.
        /// </summary>
        public void FriendInvite(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("FriendInvite",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        var code = res.optInt("status",0);
                        var msg = res.optString("msg","");
                        action(code,msg,s);
                    }
                });
                if(Impl.FriendInvite(share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// type is forwarded as a raw string. No allowed values are enforced here.
        /// </summary>
        public void FriendInviteResult(string fJoyId,string type,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("FriendInviteResult",s =>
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
                if(Impl.FriendInviteResult(fJoyId,type,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Only status and msg are parsed, and the friend data stays in the raw reply passed as the
        /// third argument.
        /// </summary>
        public void FriendList(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("FriendList",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        var status = res.optInt("status",0);
                        var msg = res.optString("msg","");
                        action(status,msg,s);
                    }
                });
                if(Impl.FriendList(share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// Has the same shape as FriendList, differing in the Impl method and the label.
        /// </summary>
        public void FriendRecommend(Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("FriendRecommend",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        var status = res.optInt("status",0);
                        var msg = res.optString("msg","");
                        action(status,msg,s);
                    }
                });
                if(Impl.FriendRecommend(share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// fJoyId is not checked for null or empty before it is handed to Impl.
        /// </summary>
        public void FriendSearch(string fJoyId,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("FriendSearch",s =>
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
                if(Impl.FriendSearch(fJoyId,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }

        /// <summary>
        /// isNpc is a string, not a bool, and is forwarded as given, so its accepted spellings are
        /// decided by the implementation.
        /// </summary>
        public void FriendVisit(string fJoyId,string isNpc,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("FriendVisit",s =>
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
                // A false return removes the listener and reports (0, "", "") synchronously, and
                // no reply is parsed for this call.
                if(Impl.FriendVisit(fJoyId,isNpc,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }
    }
}
