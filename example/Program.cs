// The README's example: the game's requests as the game makes them, answered through the editor
// route by the game-server stand-in.
using System;
using FarmLib;

class Program
{
	static void Main()
	{
		ArchiveApi.Instance.SetArchive("{\"coins\":120}", (status, msg, raw) =>
			Console.WriteLine("SetArchive -> " + status + " " + msg + " " + raw));
		CarApi.Instance.BuyCar("car_01", (status, msg, raw) =>
			Console.WriteLine("BuyCar -> " + status + " " + msg + " " + raw));
	}
}
