/*
 * Declares requests for work on a friend's farm: querying work info, starting work at a shop, and
 * ending a worker's work.
 */
using UnityEngine;
namespace FarmLib.Work
{
    /// <summary>
    /// Every method returns bool and takes the callback's name as a string.
    /// </summary>
    interface IBaseWork
    {
        // 获取工作信息
        bool WorkInfo(string friendId, string callbackName);
        // 开始打工
        bool StartWorkFriend(string friendId, string shopId, string workTime, string callbackName);
        // 停止打工
        bool EndWorkFriend(string friendId, string worker, string callbackName);

    }
}
