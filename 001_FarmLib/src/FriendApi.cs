/*
 * Routes friend requests to an IBaseFriend chosen once per instance: FriendEditor inside the Unity
 * Editor, FriendAndroidCN everywhere else. Each result is reported through an Action<int, string,
 * string>. Every method registers a FarmResultListener whose lambda reduces the raw reply to
 * status, msg and the untouched text, then passes the listener name to Impl. When Impl returns
 * false, the listener is destroyed and the caller receives (0, "", "") synchronously.
 */
using System;
using System.Collections.Generic;
using FarmLib.Basic;
using FarmLib.Friends;
using UCommonModule;
using UnityEngine;

namespace FarmLib
{
    public class FriendApi
    {
        /// <summary>
        /// Filled lazily by Instance and reused by every later caller of Instance.
        /// </summary>
        private static FriendApi _instance;

        /// <summary>
        /// Built on the first Impl read and kept for all later requests, so the editor-or-device
        /// choice is made only once.
        /// </summary>
        private IBaseFriend _impl;
        public static FriendApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FriendApi();
                }
                return _instance;
            }
        }
        private IBaseFriend Impl
        {
            get
            {
                if (_impl == null)
                {
                    if (Application.isEditor)
                    {
                        _impl = new FriendEditor();
                    }
                    else
                    {
                        _impl = new FriendAndroidCN();
                    }
                }
                return _impl;
            }
        }

        /// <summary>
        /// friendId is forwarded unchecked. A null or empty action is allowed, and the request
        /// still goes to Impl even if nothing will hear the result.
        /// </summary>
        public void AddFriend(string friendId,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("AddFriend",s =>
                {
                    if (action == null) return;
                    if (string.IsNullOrEmpty(s)){action(0,"return data is empty",s);return;}
                    // A JSON array or scalar, or text that does not parse, makes this null and
                    // yields the "json is null" message.
                    var res = Json.Deserialize(s) as Dictionary<string, object>;
                    if (res == null) action(0,"json is null",s);
                    else
                    {
                        action(res.optInt("status",0),res.optString("msg",""),s);
                    }
                });
                if(Impl.AddFriend(friendId,share.name)) return;
                // Only reached when Impl.AddFriend returns false. The listener is removed and the
                // fallback result reported here.
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }
        /// <summary>
        /// Mirrors AddFriend apart from the Impl method called and the listener label.
        /// </summary>
        public void DelFriend(string friendId,Action<int, string, string> action)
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
                if(Impl.DelFriend(friendId,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }
        /// <summary>
        /// The list content stays in the raw string s. Only status and msg are extracted, so
        /// callers parse the rest themselves.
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
                        // A reply lacking status yields 0, the same value used for local failures.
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
        /// Needs no input. The recommendation data, if any, is only available in the raw reply
        /// text.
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
        /// friendId is passed through as given, and any returned details reach the caller only via
        /// the raw reply string.
        /// </summary>
        public void GetFriendInfo(string friendId,Action<int, string, string> action)
        {
            if (Impl == null) {if (action != null) action(0, "", "");}
            else
            {
                var share = FarmResultListener.newEvent("GetFriendInfo",s =>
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
                // The listener stays registered while the request is pending. A false return tears
                // it down and answers immediately.
                if(Impl.GetFriendInfo(friendId,share.name)) return;
                GameObject.Destroy(share.gameObject);
                if (action != null) action(0, "", "");
            }
        }
    }
}
