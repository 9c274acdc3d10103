/*
 * Forwards each archive request to a static method of one Android Java class, passing the
 * arguments positionally with the callback name last. The Java class handle is created on first
 * use and then reused. Each method returns true once its call is issued, so the bool reports
 * dispatch rather than the outcome.
 */
using UnityEngine;
namespace FarmLib.Archive
{
	//渠道版
	internal class ArchiveAndroidCN : IBaseArchive
	{
		/// <summary>
		/// Backing field for mJava; it stays null until the first archive call reads mJava.
		/// </summary>
		private AndroidJavaClass _java;
		public AndroidJavaClass mJava
		{
			get
			{
				if(_java == null)
				{
					_java = new AndroidJavaClass("com.dorteza.sdk.net.archive.ArchiveApi");
				}
				return _java;
			}
			
		}
		
		public bool SetArchive (string data,string callbackName)
		{
			if(mJava == null ) return false;
			// CallStatic passes arguments by position, so the object[] order must match the Java
			// method's parameter order.
			mJava.CallStatic("setArchive",new object[]{data,callbackName});
			return true;
		}
		
		public bool GetArchive (string archiveType,string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("getArchive",new object[]{archiveType,callbackName});
			return true;
		}
		
		/**
		 * 删除存档
		 */
		public bool RmArchive (string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("rmArchive",new object[]{callbackName});
			return true;
		}
		
		/**
		 * 获取自己/好友仙舟串货架存档
		 */
		public bool GetTargetArchive (string targetId, string archiveType, string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("getTargetArchive",new object[]{targetId,archiveType,callbackName});
			return true;
		}
		
		public bool SetArchiveNew (string data, string callbackName)
		{
			if(mJava == null ) return false;
			mJava.CallStatic("setArchiveNew",new object[]{data,callbackName});
			return true;
		}
	}
}
