/*
 * Forwards parking and vehicle requests to static methods of one Android Java class, one Java
 * method per request, with the callback name last in the argument array. The Java class handle is
 * created lazily and reused. Each method returns true after issuing its call and leaves the real
 * outcome to the Java side, which receives the callback name.
 */
using UnityEngine;
namespace FarmLib.Car
{
	//渠道版
	internal class CarAndroidCN:IBaseCar
	{
		/// <summary>
		/// Cached class handle, created by the first read of mJava.
		/// </summary>
		private AndroidJavaClass _java;
		public AndroidJavaClass mJava
		{
			get
			{
				if(_java == null)
				{
					_java = new AndroidJavaClass("com.dorteza.sdk.net.car.CarApi");
				}
				return _java;
			}
			
		}
		
		
		/**
		 * 发车位
		 */
		public bool AddCarCountLimit (string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("addCarCountLimit",new object[]{callbackName});
			return true;
		}
		
		/**
		 * 停车
		 */
		public bool ParkLots (string targetId, string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("parkLots",new object[]{targetId,callbackName});
			return true;
		}
		
		/**
		 * 停车位信息
		 */
		public bool Cars (string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("cars",new object[]{callbackName});
			return true;
		}
		
		/**
		 * 停车停仙舟
		 */
		public bool ParkCar (string targetUid, string carId, string buyTime, string pos, string callbackName)
		{
			if(mJava == null ) return false;
			// Identifiers, times and positions all cross as strings, in the order of the object
			// array.
			mJava.CallStatic("parkCar",new object[]{targetUid,carId,buyTime,pos,callbackName});
			return true;
		}
		
		/**
		 * 收取停车货币
		 */
		public bool EndPark (string targetUid, string carId, string buyTime, string pos, string num, string callbackName)
		{
			if(mJava == null ) return false;
			// num follows pos. CallStatic matches arguments by position, so reordering these
			// entries would hand values to the wrong Java parameters.
			mJava.CallStatic("endPark",new object[]{targetUid,carId,buyTime,pos,num,callbackName});
			return true;
		}

		
		/**
		 * 购买仙舟
		 */
		public bool BuyCar (string carId, string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("buyCar",new object[]{carId,callbackName});
			return true;
		}
		
		/**
		 * 卖出仙舟
		 */
		public bool CellCars (string carId, string buyTime, string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("cellCars",new object[]{carId,buyTime,callbackName});
			return true;
		}
		
		/**
		 * 赶走仙舟
		 */
		public bool PleaseLeaveCar (string targetUid, string carId, string buyTime, string pos, string num, string callbackName)
		{
			if(mJava == null ) return false;
			// This sends the same six arguments in the same order as EndPark.
			mJava.CallStatic("pleaseLeaveCar",new object[]{targetUid,carId,buyTime,pos,num,callbackName});
			return true;
		}
		
		/**
		 * 停车位扩建
		 */
		public bool UpgradeParkLot (string pos, string callbackName)
		{
			if(mJava == null ) return false;
			// Upgrade and unlock both take only a slot position and differ just in the Java method
			// they call.
			mJava.CallStatic("upgradeParkLot",new object[]{pos,callbackName});
			return true;
		}
		
		/**
		 * 停车位解锁
		 */
		public bool UnLockParkLot (string pos, string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("unLockParkLot",new object[]{pos,callbackName});
			return true;
		}
	}
}
