/*
 * Runs the archive requests in the editor. Each method packs its arguments into a string
 * dictionary and passes it to TestHelper.invoke with an operation name and the Android platform
 * name. Whatever string comes back is relayed, through the inherited sendMessageToGameObject, to
 * the GameObject named by callbackName.
 */
using System.Collections.Generic;
using UnityEngine;
using FarmLib.Basic;
using UCommonModule;

namespace FarmLib.Archive
{
	//编辑器版
	internal class ArchiveEditor: EditorHelper,IBaseArchive
	{
		
		public bool SetArchive (string data,string callbackName)
		{
			var dict = new Dictionary<string,string>();
			dict["data"] = data;
			TestHelper.invoke("farm_setArchive",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		public bool GetArchive (string archiveType,string callbackName)
		{
			var dict = new Dictionary<string,string>();
			// The key is archive_type, not the parameter's own name; GetTargetArchive uses the
			// same key.
			dict["archive_type"] = archiveType;
			TestHelper.invoke("farm_getArchive",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 删除存档
		 */
		public bool RmArchive (string callbackName)
		{
			// No parameters are sent, so the dictionary stays empty.
			var dict = new Dictionary<string,string>();
			TestHelper.invoke("farm_rmArchive",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		/**
		 * 获取自己/好友仙舟串货架存档
		 */
		public bool GetTargetArchive (string targetId, string archiveType, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			dict["targetId"] = targetId;
			dict["archive_type"] = archiveType;
			TestHelper.invoke("farm_getTargetArchive",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
		
		public bool SetArchiveNew (string data, string callbackName)
		{
			var dict = new Dictionary<string,string>();
			dict["data"] = data;
			// This operation name carries the market_ prefix, while the other archive calls here
			// use farm_.
			TestHelper.invoke("market_setArchiveNew",UPlatType.Android.ToString(),dict,(string s)=>{
				sendMessageToGameObject(callbackName,s);
			});
			return true;
		}
	}
}
