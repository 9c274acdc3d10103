/*
 * Exposes the game's market, parking, friend-work, friend, mail and farm chat/archive/shop
 * requests to C# as internal static methods that forward to native functions linked into the iOS
 * build. Each request has two layers: a private extern bound by DllImport("__Internal"), and an
 * internal wrapper that calls it only when Application.platform is IPhonePlayer. Every value
 * crosses the boundary as a string, and every call ends with a gameObjectName argument that is
 * passed through unchanged. The wrappers return void, so no result comes back synchronously, and
 * on any other platform a call does nothing at all.
 */
using UnityEngine;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from MonoBehaviour but declares no instance members or Unity messages; all of its
/// behaviour is in static methods, so they can be called without an instance.
/// </summary>
public class MarketFarmIOS : MonoBehaviour
{
    #region 市场入口
    /// <summary>
    /// DllImport with "__Internal" binds to a symbol statically linked into the iOS player rather
    /// than to a separate library, so the name and the string parameter list here must match the
    /// native definition exactly; a mismatch surfaces at link or call time, not at compile time.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_updateMarket(string market,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_updateMarketMoney(string money,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_rankView(string type,string gameObjectName);
    #endregion

    #region 停车场入口
    /// <summary>
    /// Parking requests identify a spot and a car through several separate strings (target_uid,
    /// carId, buyTime, pos, and for ending or evicting also num); numeric values such as pos or num
    /// have to be formatted as text by the caller.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_addCarCountLimit(string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_parkLots(string targetId, string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_cars(string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_parkCar(string target_uid,string carId,string buyTime,string pos,string gameObjectName);
    /// <summary>
    /// Same parameters as _dreammarket_parkCar plus num in fifth position; because every parameter
    /// is a string, swapping any two still compiles, so argument order has to be checked against
    /// the native side.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_endPark(string target_uid,string carId,string buyTime,string pos,string num,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_buyCar(string carId,string gameObjectName);
    /// <summary>
    /// Sends buyTime alongside carId, as the parking and eviction calls also do.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_cellCars(string carId,string buyTime,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_pleaseLeaveCar(string target_uid,string carId,string buyTime,string pos,string num, string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_upgradeParkLot(string pos,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_unLockParkLot(string pos,string gameObjectName);
    #endregion
    #region 好友工作
    [DllImport ("__Internal")]
    extern static void _dreammarket_workInfo(string friendId, string gameObjectName);
    /// <summary>
    /// workTime is passed as a string like every other value, so any duration or timestamp must be
    /// formatted before the call.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_startWorkFriend(string friendId,string shopId,string workTime,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_endWorkFriend(string friendId,string worker,string gameObjectName);
    #endregion
    #region 好友功能
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendList(string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendRecommend(string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendAdd(string fJoyId,string content,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendInvite(string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendInviteResult(string fJoyId,string type,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendSearch(string fJoyId,string gameObjectName);
    /// <summary>
    /// isNpc is a string, not a bool; whatever text the native side expects for true and false has
    /// to be produced by the caller.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendVisit(string fJoyId,string isNpc,string gameObjectName);
    [DllImport ("__Internal")]
    extern static void _dreammarket_friendDel(string fJoyId,string gameObjectName);
    #endregion
    #region 邮件
    [DllImport ("__Internal")]
    extern static void _dreammarket_getMails(string gameObjectName);
    /// <summary>
    /// mailIds is a single string, so several ids have to be combined into one value in whatever
    /// form the native side parses.
    /// </summary>
    [DllImport ("__Internal")]
    extern static void _dreammarket_rmMail(string mailIds,string gameObjectName);
    #endregion

	#region 农场入口

	/// <summary>
	/// Farm chat and archive functions use a _farm_ prefix instead of _dreammarket_, but follow the
	/// same convention of all-string arguments ending in gameObjectName.
	/// </summary>
	[DllImport ("__Internal")]
	extern static void _farm_sendMsg(string chat_id,string level,string name,string face,string msg,string gameObjectName);
	
	[DllImport ("__Internal")]
	extern static void _farm_sendMsgMarket(string chat_id, string data, string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_receiveMsg(string chat_id,string level,string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_setArchive(string data,string gameObjectName);
	
	/// <summary>
	/// Same signature as _farm_setArchive but bound to a separate native symbol; the caller picks
	/// one by choosing Farm_setArchive or Farm_setArchiveNew.
	/// </summary>
	[DllImport ("__Internal")]
	extern static void _farm_setArchiveNew(string data,string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_getArchive(string archive_type,string gameObjectName);
	
	[DllImport ("__Internal")]
	extern static void _farm_getTargetArchive(string archive_type,string targetId,string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_rmArchive(string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_heart(string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_addFriend(string friend_id,string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_friendList(string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_delFriend(string friend_id,string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_getFriendInfo(string friend_id,string gameObjectName);

	[DllImport ("__Internal")]
	extern static void _farm_friendRecommend(string gameObjectName);

	/// <summary>
	/// Seven string parameters with no type difference between them, so the order type, index,
	/// seller, fId, data, json, gameObjectName is the only thing that ties each value to its
	/// meaning on the native side.
	/// </summary>
	[DllImport ("__Internal")]
	extern static void _farm_shop(string type,string index,string seller,string fId,string data, string json,string gameObjectName);
	
	[DllImport ("__Internal")]
	extern static void _farm_setShopProperty(string data,string gameObjectName);
	#endregion

    #region 市场入口
    /// <summary>
    /// Checking Application.platform at run time keeps the extern from being invoked in the Editor
    /// or on other platforms, where the __Internal symbol does not exist and the call would throw.
    /// On those platforms this method returns immediately and no result of any kind follows.
    /// </summary>
    internal static void Dreammarket_updateMarket(string market,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_updateMarket(market, gameObjectName);
        }
    }
    internal static void Dreammarket_updateMarketMoney(string money,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_updateMarketMoney(money, gameObjectName);
        }
    }
    internal static void Dreammarket_rankView(string type,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_rankView(type, gameObjectName);
        }
    }
    #endregion

    #region 停车场入口
    /// <summary>
    /// Like every wrapper here, this adds no validation: null or empty strings go straight to
    /// native code, and a null arrives there as a null pointer.
    /// </summary>
    internal static void Dreammarket_addCarCountLimit(string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_addCarCountLimit(gameObjectName);
        }
    }
    internal static void Dreammarket_parkLots(string targetId , string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_parkLots(targetId, gameObjectName);
        }
    }
    internal static void Dreammarket_cars(string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_cars(gameObjectName);
        }
    }
    /// <summary>
    /// Parameters are forwarded in the order declared on _dreammarket_parkCar; a wrapper whose
    /// order drifted from its extern would still compile, since all of them are strings.
    /// </summary>
    internal static void Dreammarket_parkCar(string target_uid,string carId,string buyTime,string pos,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_parkCar(target_uid,carId,buyTime,pos,gameObjectName);
        }
    }
    internal static void Dreammarket_endPark(string target_uid,string carId,string buyTime,string pos,string num,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_endPark(target_uid,carId,buyTime,pos,num,gameObjectName);
        }
    }
    internal static void Dreammarket_buyCar(string carId,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_buyCar(carId,gameObjectName);
        }
    }
    internal static void Dreammarket_cellCars(string carId,string buyTime,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_cellCars(carId,buyTime,gameObjectName);
        }
    }
    /// <summary>
    /// Shares the parameter list of Dreammarket_endPark but reaches a different native function.
    /// </summary>
    internal static void Dreammarket_pleaseLeaveCar(string target_uid,string carId,string buyTime,string pos,string num, string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_pleaseLeaveCar(target_uid,carId,buyTime,pos,num,gameObjectName);
        }
    }
    internal static void Dreammarket_upgradeParkLot(string pos, string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_upgradeParkLot(pos,gameObjectName);
        }
    }
    internal static void Dreammarket_unLockParkLot(string pos, string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_unLockParkLot(pos,gameObjectName);
        }
    }
    #endregion
    #region 工作入口
    /// <summary>
    /// The work wrappers cover three calls, info, start and end, and this code imposes no order
    /// between them.
    /// </summary>
    internal static void Dreammarket_workInfo(string friendId, string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_workInfo(friendId,gameObjectName);
        }
    }
    internal static void Dreammarket_startWorkFriend(string friendId,string shopId,string workTime,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_startWorkFriend(friendId,shopId,workTime,gameObjectName);
        }
    }
    internal static void Dreammarket_endWorkFriend(string friendId,string worker,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_endWorkFriend(friendId,worker,gameObjectName);
        }
    }
    #endregion
    #region 好友功能
    /// <summary>
    /// These _dreammarket_ friend calls are separate from the _farm_ friend calls further down
    /// (Farm_friendList, Farm_addFriend and others), each bound to its own native symbol.
    /// </summary>
    internal static void Dreammarket_friendList(string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendList(gameObjectName);
        }
    }
    internal static void Dreammarket_friendRecommend(string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendRecommend(gameObjectName);
        }
    }
    internal static void Dreammarket_friendAdd(string fJoyId,string content,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendAdd(fJoyId,content,gameObjectName);
        }
    }
    internal static void Dreammarket_friendInvite(string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendInvite(gameObjectName);
        }
    }
    internal static void Dreammarket_friendInviteResult(string fJoyId,string type,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendInviteResult(fJoyId,type,gameObjectName);
        }
    }
    internal static void Dreammarket_friendSearch(string fJoyId,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendSearch(fJoyId,gameObjectName);
        }
    }
    internal static void Dreammarket_friendVisit(string fJoyId,string isNpc,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendVisit(fJoyId,isNpc,gameObjectName);
        }
    }
    internal static void Dreammarket_friendDel(string fJoyId,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_friendDel(fJoyId,gameObjectName);
        }
    }
    #endregion
    #region 邮件相关
    /// <summary>
    /// Fetching and removing are independent calls; nothing here caches the mail list or checks
    /// that mailIds came from an earlier fetch.
    /// </summary>
    internal static void Dreammarket_getMails(string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_getMails(gameObjectName);
        }
    }
    internal static void Dreammarket_rmMail(string mailIds,string gameObjectName){
        if (Application.platform == RuntimePlatform.IPhonePlayer) {
            _dreammarket_rmMail(mailIds,gameObjectName);
        }
    }
    #endregion

    #region 农场入口
	/// <summary>
	/// level, name and face travel as plain strings next to chat_id and msg; any numeric level must
	/// be converted to text first.
	/// </summary>
	internal static void Farm_sendMsg(string chat_id ,string level, string name,string face, string msg, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_sendMsg(chat_id,level, name,face, msg, gameObjectName);
		}
	}

	/// <summary>
	/// Takes a single data string where Farm_sendMsg takes level, name, face and msg separately.
	/// </summary>
	internal static void Farm_sendMsgMarket(string chat_id, string data, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_sendMsgMarket(chat_id, data, gameObjectName);
		}
	}

	/// <summary>
	/// Receiving is started by a call like any other; this method returns nothing, so any messages
	/// that arrive do not come through its return value.
	/// </summary>
	internal static void Farm_receiveMsg(string chat_id ,string level,string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_receiveMsg(chat_id ,level,gameObjectName);
		}
	}
	internal static void Farm_setArchive(string data, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_setArchive(data, gameObjectName);
		}
	}

	internal static void Farm_setArchiveNew(string data, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_setArchiveNew(data, gameObjectName);
		}
	}

	/// <summary>
	/// archive_type selects which archive to read; Farm_getTargetArchive takes the same value plus
	/// a targetId.
	/// </summary>
	internal static void Farm_getArchive(string archive_type, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_getArchive(archive_type, gameObjectName);
		}
	}
	internal static void Farm_getTargetArchive(string archive_type, string targetId, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_getTargetArchive(archive_type, targetId, gameObjectName);
		}
	}

	/// <summary>
	/// Takes only gameObjectName, so nothing passed from C# chooses what is removed.
	/// </summary>
	internal static void Farm_rmArchive( string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_rmArchive(gameObjectName);
		}
	}

	/// <summary>
	/// Carries no data beyond gameObjectName; how often it is called is left entirely to the
	/// caller.
	/// </summary>
	internal static void Farm_heart(string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_heart(gameObjectName);
		}

	}

	/// <summary>
	/// friend_id is forwarded as is; duplicate or unknown ids are not filtered here.
	/// </summary>
	internal static void Farm_addFriend(string friend_id, string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_addFriend(friend_id, gameObjectName);
		}

	}

	internal static void Farm_friendList(string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_friendList(gameObjectName);
		}
	}

	internal static void Farm_delFriend(string friend_id , string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_delFriend(friend_id, gameObjectName);
		}
	}

	internal static void Farm_getFriendInfo(string friend_id , string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_getFriendInfo(friend_id, gameObjectName);
		}
	}

	internal static void Farm_friendRecommend(string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_friendRecommend(gameObjectName);
		}
	}

	/// <summary>
	/// All six data strings plus gameObjectName are forwarded in the extern's exact order.
	/// </summary>
	internal static void Farm_shop(string type,string index ,string seller,string fId, string data,string json,string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_shop(type,index, seller,fId,data,json,gameObjectName);
		}
	}
	
	/// <summary>
	/// data is forwarded unchanged; like every wrapper here, the call is skipped without notice
	/// when not running on iOS.
	/// </summary>
	internal static void Farm_setShopProperty(string data,string gameObjectName){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			_farm_setShopProperty(data,gameObjectName);
		}
	}
    #endregion
}
