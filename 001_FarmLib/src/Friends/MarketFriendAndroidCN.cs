/*
 * Exposes the market-side friend operations on Android. Compared with the farm set it adds invite,
 * invite-result, search and visit calls, and it identifies friends by fJoyId. A lazily created
 * AndroidJavaClass handle, cached in _java, serves every method. Each method forwards its strings
 * and the callback GameObject name, in a fixed positional order, to a Java static method, then
 * returns true. Results are not returned to the caller, so any outcome must arrive through the
 * callback object.
 */
using System;

namespace FarmLib.Friends
{
    /// <summary>
    /// Android平台国内商业的好友接口
    /// </summary>
    class MarketFriendAndroidCN : IBaseMarketFriend
    {
        /// <summary>
        /// Null until mJava is first read; the handle is then kept for the life of this instance.
        /// </summary>
        private UnityEngine.AndroidJavaClass _java;
        public UnityEngine.AndroidJavaClass mJava
        {
            get
            {
                // Built on first access only, so later calls reuse the same Java class handle.
                if (_java == null)
                {
                    _java = new UnityEngine.AndroidJavaClass("com.dorteza.sdk.net.friend.market.FriendApi");
                }
                return _java;
            }
        }

        /// <summary>
        /// 添加好友
        /// </summary>
        /// <param name="fJoyId">好友聚友ID</param>
        /// <param name="content">留言内容</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool AddFriend(string fJoyId, string content, string callbackName)
        {
            if (mJava == null) return false;
            // The argument order fJoyId, content, callbackName must match the Java method's
            // parameter order, since CallStatic maps array elements positionally.
            mJava.CallStatic("addFriend", new object[] { fJoyId, content, callbackName });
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
            if (mJava == null) return false;
            mJava.CallStatic("delFriend", new object[] { fJoyId, callbackName });
            return true;
        }

        /// <summary>
        /// 好友邀请（获取邀请列表）
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendInvite(string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("friendInvite", new object[] { callbackName });
            return true;
        }

        /// <summary>
        /// 好友邀请结果（通过邀请/拒绝邀请）
        /// </summary>
        /// <param name="fJoyId">对方聚友ID</param>
        /// <param name="type">Enum.QueryType：好友请求查询类型，1：我发送的请求，2：我接受的请求，3：我要处理的请求，4：屏蔽接受的请求</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendInviteResult(string fJoyId, string type,string callbackName)
        {
            if (mJava == null) return false;
            // type is forwarded as a string with no check that it is one of the documented values
            // 1 to 4, so an unexpected value reaches the Java side unchanged.
            mJava.CallStatic("friendInviteResult", new object[] { fJoyId, type, callbackName });
            return true;
        }

        /// <summary>
        /// 获取好友列表
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendList(string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("friendList", new object[] { callbackName });
            return true;
        }

        /// <summary>
        /// 获取推荐好友
        /// </summary>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool FriendRecommend(string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("friendRecommend", new object[] { callbackName });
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
            if (mJava == null) return false;
            // An empty fJoyId, documented as a random search, is forwarded as is; this method
            // makes no distinction between empty and filled ids.
            mJava.CallStatic("friendSearch", new object[] { fJoyId, callbackName });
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
            if (mJava == null) return false;
            // isNpc is a string, not a bool, so callers must pass the documented text form true or
            // false.
            mJava.CallStatic("friendVisit", new object[] { fJoyId, isNpc, callbackName });
            return true;
        }
    }
}
