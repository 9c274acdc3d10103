/*
 * Stands in for the farm friend operations when running in the editor. Each method packs its
 * arguments into a string dictionary and passes it to TestHelper.invoke under an operation name,
 * with the default UPlatType value as the platform string. The string the helper gives back is
 * forwarded to the GameObject named callbackName through sendMessageToGameObject. Method names and
 * parameters match FriendAndroidCN, but arguments travel by dictionary key instead of by position.
 * Every method returns true unconditionally, so the return value never reports failure.
 */
using FarmLib.Basic;
using System.Collections.Generic;
using UCommonModule;

namespace FarmLib.Friends
{
    /// <summary>
    /// Implements the same IBaseFriend interface as FriendAndroidCN and takes
    /// sendMessageToGameObject from EditorHelper.
    /// </summary>
    class FriendEditor : EditorHelper, IBaseFriend
    {

        /// <summary>
        /// 添加好友
        /// </summary>
        /// <param name="friendId">好友Id</param>
        /// <param name="callbackName">回调GameObject的名字</param>
        /// <returns>成功返回true，失败返回false</returns>
        public bool AddFriend(string friendId, string callbackName)
        {
            Dictionary<string, string> p = new Dictionary<string, string>();
            // A null friendId is stored as a null value rather than rejected; friend_id is the
            // only field name the helper receives for it.
            p["friend_id"] = friendId;
            // default(UPlatType) is the enum's zero value, so every call sends the same platform
            // string whatever platform is actually in use.
            TestHelper.invoke("farm_addFriend", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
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
            Dictionary<string, string> p = new Dictionary<string, string>();
            p["friend_id"] = friendId;
            TestHelper.invoke("farm_delFriend", default(UPlatType).ToString(), p, (string s) =>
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
            // The list request has no parameters, so an empty dictionary is passed rather than
            // null.
            Dictionary<string, string> p = new Dictionary<string, string>();
            TestHelper.invoke("farm_friendList", default(UPlatType).ToString(), p, (string s) =>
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
            TestHelper.invoke("farm_friendRecommend", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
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
            Dictionary<string, string> p = new Dictionary<string, string>();
            p["friend_id"] = friendId;
            TestHelper.invoke("farm_getFriendInfo", default(UPlatType).ToString(), p, (string s) =>
            {
                sendMessageToGameObject(callbackName, s);
            });
            return true;
        }
    }
}
