/*
 * Exposes the farm friend operations (add, delete, list, recommend, get info) on Android by
 * calling static methods of one Java class. It reaches that class through a lazily created
 * AndroidJavaClass handle cached in _java. Each method forwards its string arguments and the
 * callback GameObject name in a fixed positional order, then returns true. No result data comes
 * back through the return value, so callers rely on whatever the callback object receives.
 */
namespace FarmLib.Friends
{
    /// <summary>
    /// Android平台国内业务的好友接口
    /// </summary>
    class FriendAndroidCN : IBaseFriend
    {
        /// <summary>
        /// Cached Java class handle; null until mJava is first read, then reused by every call on
        /// this instance.
        /// </summary>
        private UnityEngine.AndroidJavaClass _java;
        public UnityEngine.AndroidJavaClass mJava
        {
            get
            {
                // Created on first access only, so the Java class lookup happens once per instance
                // rather than once per call.
                if (_java == null)
                {
                    _java = new UnityEngine.AndroidJavaClass("com.dorteza.sdk.net.friend.farm.FriendApi");
                }
                return _java;
            }
        }

        /// <summary>
        /// 添加好友
        /// </summary>
        /// <param name="friendId">好友Id</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool AddFriend(string friendId, string callbackName)
        {
            if (mJava == null) return false;
            // CallStatic passes the array elements to the Java static method in order, so friendId
            // must stay before callbackName to match the Java signature.
            mJava.CallStatic("addFriend", new object[] { friendId, callbackName });
            return true;
        }

        /// <summary>
        /// 删除好友
        /// </summary>
        /// <param name="friendId">好友Id</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool DelFriend(string friendId, string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("delFriend", new object[] { friendId, callbackName });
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
        /// 获取好友信息数据
        /// </summary>
        /// <param name="friendId">好友Id</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool GetFriendInfo(string friendId, string callbackName)
        {
            if (mJava == null) return false;
            mJava.CallStatic("getFriendInfo", new object[] { friendId, callbackName });
            return true;
        }
    }
}
