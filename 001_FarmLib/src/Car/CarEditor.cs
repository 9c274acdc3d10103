/*
 * Runs the parking and vehicle requests in the editor. Each method copies its arguments into a
 * string dictionary under fixed keys and calls TestHelper.invoke with a market_-prefixed operation
 * name and the Android platform name. The returned string goes through EditorHelper to the
 * GameObject named by callbackName. Every method returns true whatever the response.
 */
using System.Collections.Generic;
using UCommonModule;
using UnityEngine;
using FarmLib.Basic;

namespace FarmLib.Car
{
	//编辑器版
	internal class CarEditor:EditorHelper,IBaseCar
	{
		
		/**
		 * 发车位
		 */
		public bool AddCarCountLimit (string callbackName)
		{
			// AddCarCountLimit sends no parameters beyond the operation name.
			var dict = new Dictionary<string,string>();
			TestHelper.invoke("market_addCarCountLimit",UPlatType.Android.ToString(),dict,(string s)=>{
				// The lambda captures callbackName, so each reply is routed to the object named in
				// that particular call.
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 停车
		 */
		public bool ParkLots (string targetId, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			// ParkLots sends the key targetId, while ParkCar, EndPark and PleaseLeaveCar send the
			// owner under target_uid.
			dict["targetId"] = targetId;
			TestHelper.invoke("market_parkLots",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 停车位信息
		 */
		public bool Cars (string callbackName)
		{
			var dict = new Dictionary<string,string>();
			TestHelper.invoke("market_cars",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 停车停仙舟
		 */
		public bool ParkCar (string targetUid, string carId, string buyTime, string pos, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			// The parking key set is target_uid, carId, buyTime and pos; EndPark and
			// PleaseLeaveCar add num to the same four.
			dict["target_uid"] = targetUid;
			dict["carId"] = carId;
			dict["buyTime"] = buyTime;
			dict["pos"] = pos;
			TestHelper.invoke("market_parkCar",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 收取停车货币
		 */
		public bool EndPark (string targetUid, string carId, string buyTime, string pos, string num, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			dict["target_uid"] = targetUid;
			dict["carId"] = carId;
			dict["buyTime"] = buyTime;
			dict["pos"] = pos;
			dict["num"] = num;
			TestHelper.invoke("market_endPark",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 购买仙舟
		 */
		public bool BuyCar (string carId, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			dict["carId"] = carId;
			TestHelper.invoke("market_buyCar",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 卖出仙舟
		 */
		public bool CellCars (string carId, string buyTime, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			// CellCars sends the same carId key as BuyCar plus buyTime.
			dict["carId"] = carId;
			dict["buyTime"] = buyTime;
			TestHelper.invoke("market_cellCars",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 赶走仙舟
		 */
		public bool PleaseLeaveCar (string targetUid, string carId, string buyTime, string pos, string num, string callbackName)
		{
			// Apart from the operation name, PleaseLeaveCar builds the same five keys as EndPark.
			var dict = new Dictionary<string,string>();
			dict["target_uid"] = targetUid;
			dict["carId"] = carId;
			dict["buyTime"] = buyTime;
			dict["pos"] = pos;
			dict["num"] = num;
			TestHelper.invoke("market_pleaseLeaveCar",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 停车位扩建
		 */
		public bool UpgradeParkLot (string pos, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			// UpgradeParkLot and UnLockParkLot both send only pos.
			dict["pos"] = pos;
			TestHelper.invoke("market_upgradeParkLot",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 停车位解锁
		 */
		public bool UnLockParkLot (string pos, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			dict["pos"] = pos;
			// A reply reaches only an active object whose name is exactly callbackName.
			TestHelper.invoke("market_unLockParkLot",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
	}
}
