// The README's example: the game's requests as the game makes them, answered through the editor
// route by the game-server stand-in; then one engine script, with the engine's part played
// through the engine stand-in.
using System;
using FarmLib;
using UnityEngine;

class Program
{
	static void Main()
	{
		ArchiveApi.Instance.SetArchive("{\"coins\":120}", (status, msg, raw) =>
			Console.WriteLine("SetArchive -> " + status + " " + msg + " " + raw));
		CarApi.Instance.BuyCar("car_01", (status, msg, raw) =>
			Console.WriteLine("BuyCar -> " + status + " " + msg + " " + raw));

		var gate = new GameObject("Gate");
		gate.AddComponent<ColliderEvent>();
		var cow = new GameObject("Cow");
		cow.AddComponent<CollisionCallDelegate>().OnActivateMethod = d => Console.WriteLine(d.name + " went through the gate");
		gate.SendMessage("OnTriggerEnter", cow.AddComponent<Collider>());
	}
}
