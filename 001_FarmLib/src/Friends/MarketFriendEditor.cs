using FarmLib.Basic;
using System;
using System.Collections.Generic;
using UCommonModule;

namespace FarmLib.Friends
{
    /// <summary>
    /// Shares the IBaseMarketFriend interface with MarketFriendAndroidCN and takes
    /// sendMessageToGameObject from EditorHelper.
    /// </summary>
    class MarketFriendEditor : EditorHelper, IBaseMarketFriend
    {

        /// <summary>
        /// 添加好友
        /// </summary>
        /// <param name="fJoyId">好友聚友ID</param>
        /// <param name="content">留言内容</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool AddFriend(string fJoyId, string content, string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // Each parameter gets its own key; a null fJoyId or content is stored as a null value,
            // not skipped.
            p["fJoyId"] = fJoyId;
            p["content"] = content;
            // The lambda captures callbackName, so whenever the helper invokes it, the reply goes
            // to the GameObject named when AddFriend was called.
            TestHelper.invoke("market_friendAdd", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 删除好友
        /// </summary>
        /// <param name="fJoyId">好友聚友ID</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DelFriend(string fJoyId, string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            p["fJoyId"] = fJoyId;
            TestHelper.invoke("market_friendDel", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 好友邀请（获取邀请列表）
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendInvite(string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // Requests without parameters still pass an empty dictionary rather than null.
            TestHelper.invoke("market_friendInvite", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 好友邀请结果（通过邀请/拒绝邀请）
        /// </summary>
        /// <param name="fJoyId">对方聚友ID</param>
        /// <param name="type">Enum.QueryType：好友请求查询类型，1：我发送的请求，2：我接受的请求，3：我要处理的请求，4：屏蔽接受的请求</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendInviteResult(string fJoyId, string type, string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            p["fJoyId"] = fJoyId;
            // type is stored as the caller's string without checking it against the documented
            // values 1 to 4.
            p["type"] = type;
            TestHelper.invoke("market_friendInviteResult", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 获取好友列表
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendList(string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            TestHelper.invoke("market_friendList", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 获取推荐好友
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendRecommend(string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            TestHelper.invoke("market_friendRecommend", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 获取未知好友好友
        /// </summary>
        /// <param name="fJoyId">好友聚友ID（如果传空，表示随机查找好友）</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendSearch(string fJoyId, string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // An empty fJoyId is stored as an empty value under the key, not omitted, so the
            // helper always sees an fJoyId entry.
            p["fJoyId"] = fJoyId;
            TestHelper.invoke("market_friendSearch", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }

        /// <summary>
        /// 好友拜访
        /// </summary>
        /// <param name="fJoyId">好友聚友ID</param>
        /// <param name="isNpc">是否为NPC好友：true/false</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendVisit(string fJoyId, string isNpc, string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            p["fJoyId"] = fJoyId;
            // isNpc travels as the caller's string, so its text form, true or false per the
            // documentation, is exactly what the helper receives.
            p["isNpc"] = isNpc;
            // As in the other methods, the same default platform string is sent whatever platform
            // the editor targets.
            TestHelper.invoke("market_friendVisit", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }
    }
}
