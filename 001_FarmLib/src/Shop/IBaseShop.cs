/*
 * Declares shop requests, most of which take a type string first; UpdateShopExceptCells instead
 * takes a single data string.
 */
namespace FarmLib.Shop
{
	internal interface IBaseShop
	{
		bool GetGoodsList(string type, string callbackName);
		bool AddGoods(string type, string goodsInfo, string callbackName);
		bool SetShop(string type, string index, string callbackName);
		bool BuyGoods(string type, string index, string seller, string callbackName);
		bool CheckFriendShop(string type, string fid, string callbackName);
		bool DelGoods(string type, string fid, string callbackName);
		bool UpdateShopExceptCells(string data, string callbackName);
	}
}
