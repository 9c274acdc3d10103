/*
 * Declares the parking and vehicle operations that the Android channel and editor classes
 * implement. Every parameter is a string, callbackName comes last, and the bool reports whether
 * the request was issued.
 */
namespace FarmLib.Car
{
	internal interface IBaseCar
	{
		bool AddCarCountLimit(string callbackName);
		bool ParkLots(string targetId, string callbackName);
		bool Cars(string callbackName);
		bool ParkCar(string targetUid, string carId, string buyTime, string pos, string callbackName);
		bool EndPark(string targetUid, string carId, string buyTime, string pos, string num, string callbackName);
		bool BuyCar(string carId, string callbackName);
		bool CellCars(string carId, string buyTime, string callbackName);
		bool PleaseLeaveCar(string targetUid, string carId, string buyTime, string pos, string num, string callbackName);
		bool UpgradeParkLot(string pos, string callbackName);
		bool UnLockParkLot(string pos, string callbackName);
	}
}
