using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Farm;
using GameEngine.Entity;
using GameEngine.Event;
using GameEngine.UI.Core;
using ProtoBuf.Meta;
using UnityEngine;
using Xunit;

public class EconomyTests
{
	[Fact]
	public void TriggerEnterCallsTheEnteringObjectsDelegate()
	{
		var gate = new GameObject("Gate");
		gate.AddComponent<ColliderEvent>();
		var cow = new GameObject("Cow");
		var handler = cow.AddComponent<CollisionCallDelegate>();
		CollisionCallDelegate activated = null;
		handler.OnActivateMethod = dispatching => activated = dispatching;
		gate.SendMessage("OnTriggerEnter", cow.AddComponent<Collider>());
		Assert.Same(handler, activated);
	}

	[Fact]
	public void TriggerEnterWithoutADelegateOrHandlerDoesNothing()
	{
		var gate = new GameObject("Gate");
		gate.AddComponent<ColliderEvent>();
		gate.SendMessage("OnTriggerEnter", new GameObject("Rock").AddComponent<Collider>());
		var hen = new GameObject("Hen");
		hen.AddComponent<CollisionCallDelegate>();
		gate.SendMessage("OnTriggerEnter", hen.AddComponent<Collider>());
	}

	[Fact]
	public void FullWidthColliderAndSpriteSpanTheScreen()
	{
		var bar = new GameObject("Bar");
		bar.transform.localScale = new Vector3(2, 1, 1);
		bar.transform.localPosition = new Vector3(30, 5, 0);
		var box = bar.AddComponent<BoxCollider>();
		box.size = new Vector3(1, 4, 1);
		box.center = new Vector3(0, 2, 0);
		bar.AddComponent<FullWidthBoxCollider>();
		Assert.Equal(new Vector3(Screen.width / 2f, 4, 1), box.size);
		Assert.Equal(new Vector3(-30, 2, 0), box.center);
		Assert.Null(bar.GetComponent<FullWidthBoxCollider>());

		var banner = new GameObject("Banner");
		banner.transform.localScale = new Vector3(1, 3, 1);
		banner.AddComponent<FullWidthSprite>();
		Assert.Equal(new Vector3(Screen.width, 3, 1), banner.transform.localScale);
		Assert.Null(banner.GetComponent<FullWidthSprite>());
	}

	[Fact]
	public void FullWidthColliderWithoutABoxColliderOnlyRemovesItself()
	{
		var empty = new GameObject("Empty");
		empty.AddComponent<FullWidthBoxCollider>();
		Assert.Null(empty.GetComponent<FullWidthBoxCollider>());
	}

	[Fact]
	public void StartTintsEveryVertexOfTheMesh()
	{
		var mesh = new Mesh { vertices = new Vector3[3] };
		var cart = new GameObject("Cart");
		cart.AddComponent<SkinnedMeshRenderer>().sharedMesh = mesh;
		var removable = cart.AddComponent<RemovableAnimatedObject>();
		removable.shiftedColor = new Color(1, 0.5f, 0, 1);
		cart.SendMessage("Start");
		Assert.Equal(Enumerable.Repeat(removable.shiftedColor, 3), mesh.colors);
	}

	[Fact]
	public void ProfilerAnswersFromTheFrameBufferAndTheHeap()
	{
		var profiler = new GameObject("Profiler").AddComponent<RenderingProfiler>();
		Assert.All(new[] { profiler.getDrawCallCount(), profiler.getTriCount(), profiler.getVrtCount(), profiler.getBatchedDrawCallCount(), profiler.getBatchedTris(), profiler.getBatchedVerts() }, count => Assert.Equal(0, count));
		Assert.Equal(0f, profiler.getDrawCallTime());
		Assert.Equal(0f, profiler.getBatchDt());
		Assert.True((long)profiler.getTotalMemoryBytes() > 0);
	}

	[Fact]
	public void ShadowFollowsItsTargetOnTheGround()
	{
		var hero = new GameObject("Hero");
		hero.transform.localPosition = new Vector3(1, 0, 1);
		var prefab = new GameObject("Shadow");
		prefab.transform.localPosition = new Vector3(1, 0.5f, 1);
		prefab.transform.localScale = new Vector3(2, 2, 1);
		var template = prefab.AddComponent<ShadowController>();
		template.Target = hero.transform;
		template.MirrorScale = true;
		// The engine runs Awake on the instance, with Target already set, as from a prefab.
		var shadow = ((GameObject)GameObject.Instantiate(prefab)).GetComponent<ShadowController>();

		hero.transform.localPosition = new Vector3(4, 3, 5);
		hero.transform.localRotation = new Quaternion(0, (float)Math.Sin(Math.PI / 4), 0, (float)Math.Cos(Math.PI / 4));
		hero.transform.localScale = new Vector3(2, 1, 3);
		shadow.gameObject.SendMessage("LateUpdate");

		Assert.Equal(new Vector3(4, 0.5f, 5), shadow.transform.localPosition);
		var facing = shadow.transform.localRotation * Vector3.forward;
		Assert.Equal((1f, 0f, 0f), ((float)Math.Round(facing.x, 5), (float)Math.Round(facing.y, 5), (float)Math.Round(facing.z, 5)));
		Assert.Equal(new Vector3(4, 6, 1), shadow.transform.localScale);
	}

	[Fact]
	public void SpeechBubbleShowsOneBubbleAtItsTarget()
	{
		var prefab = new GameObject("Bubble");
		prefab.AddComponent<SpeechBubble>().ContentLabel = prefab.AddComponent<UILabel>();
		var farmer = new GameObject("Farmer");
		farmer.transform.position = new Vector3(10, 20, 0);

		var first = SpeechBubble.AttachSpeechBubble(prefab, farmer, "Hello");
		var second = SpeechBubble.AttachSpeechBubble(prefab, farmer, "Bye");
		Assert.True(first == null);
		Assert.Equal("Bye", second.ContentLabel.text);

		second.gameObject.SendMessage("LateUpdate");
		Assert.Equal(new Vector3(10, 20, -100), second.transform.position);

		SpeechBubble.RemoveSpeechBubble();
		Assert.True(second == null);
	}

	[Fact]
	public void TapSpawnsAChestWithTheSpawnersCurrencies()
	{
		var spawner = new GameObject("Spawner").AddComponent<SpawnTreasureChest>();
		spawner.transform.position = new Vector3(5, 0, 7);
		spawner.chestPrefab = new GameObject("GoldChest").AddComponent<TreasureChestController>();
		spawner.currencyIds = new List<string> { "coins" };
		spawner.currencyAmounts = new List<int> { 50 };

		Assert.False(spawner.OnTouch(new SVTapEvent()));

		var chest = GameObject.Find("GoldChest(Clone)").GetComponent<TreasureChestController>();
		Assert.Same(spawner.currencyIds, chest.currencyIds);
		Assert.Same(spawner.currencyAmounts, chest.currencyAmounts);
		Assert.Equal(spawner.transform.position, chest.transform.position);
	}

	[Fact]
	public void OtherGesturesOrNoPrefabSpawnNoChest()
	{
		var spawner = new GameObject("Spawner").AddComponent<SpawnTreasureChest>();
		spawner.chestPrefab = new GameObject("IronChest").AddComponent<TreasureChestController>();
		Assert.False(spawner.OnTouch(new SVGestureEvent()));
		Assert.Null(GameObject.Find("IronChest(Clone)"));

		spawner.chestPrefab = null;
		Assert.False(spawner.OnTouch(new SVTapEvent()));
	}

	[Fact]
	public void ClickShowsTheLocalizedTooltipAtTheObject()
	{
		var barn = MakeTooltipShower("Barn", "barn_full");
		barn.SendMessage("Start");
		barn.SendMessage("OnClick");
		var tooltip = GameObject.Find("BarnTip(Clone)");
		Assert.Equal("The barn is full", tooltip.GetComponent<UILabel>().text);
		Assert.Equal(barn.transform.position, tooltip.transform.position);
	}

	[Fact]
	public void TooltipOfAKeyWithNoTextShowsTheKey()
	{
		var silo = MakeTooltipShower("Silo", "silo_empty");
		silo.SendMessage("Start");
		silo.SendMessage("OnClick");
		Assert.Equal("silo_empty", GameObject.Find("SiloTip(Clone)").GetComponent<UILabel>().text);

		var mill = MakeTooltipShower("Mill", "barn_full");
		mill.GetComponent<TooltipShower>().Package = "NoSuchPackage";
		mill.SendMessage("Start");
		mill.SendMessage("OnClick");
		Assert.Equal("barn_full", GameObject.Find("MillTip(Clone)").GetComponent<UILabel>().text);
	}

	static GameObject MakeTooltipShower(string name, string key)
	{
		var prefab = new GameObject(name + "Tip");
		prefab.AddComponent<SVTooltip>().Label = prefab.AddComponent<UILabel>();
		var target = new GameObject(name);
		target.transform.position = new Vector3(3, 4, 0);
		var shower = target.AddComponent<TooltipShower>();
		shower.Key = key;
		shower.TooltipPrefab = prefab;
		return target;
	}

	[Fact]
	public void EventsCarryNameValueAndTint()
	{
		var purchase = PurchaseEvent.CreateEvent(PurchaseEvent.PURCHASE_BEGIN_EVENT);
		Assert.Equal((PurchaseEvent.PURCHASE_BEGIN_EVENT, PurchaseEvent.PURCHASE_BEGIN_EVENT), (purchase.Name, purchase.Value));
		var tint = TouchEvent.CreateEvent(TouchEvent.TINT_BEGIN_EVENT, 1);
		Assert.Equal((TouchEvent.TINT_BEGIN_EVENT, TouchEvent.TINT_BEGIN_EVENT, 1), (tint.Name, tint.Value, tint.tintOrHighlight));
		Assert.Equal(0, TouchEvent.CreateEvent(TouchEvent.HIGHLIGHT_END_EVENT).tintOrHighlight);
	}

	[Fact]
	public void ContactReadsNameAndNumber()
	{
		var contact = new Contact(new Dictionary<string, object> { { "first", "Ann" }, { "last", "Lee" }, { "mobile", "555" } });
		Assert.Equal(("Ann Lee", "555"), (contact.Name, contact.Number));
		var firstOnly = new Contact(new Dictionary<string, object> { { "first", "Bo" } });
		Assert.Equal(("Bo", (string)null), (firstOnly.Name, firstOnly.Number));
	}

	[Fact]
	public void RaySorterPutsTheNearestHitFirst()
	{
		var hits = new List<RaycastHit> { new RaycastHit { distance = 5 }, new RaycastHit { distance = 1 }, new RaycastHit { distance = 3 } };
		hits.Sort(new RaySorter());
		Assert.Equal(new[] { 1f, 3f, 5f }, hits.Select(hit => hit.distance));
	}

	[Fact]
	public void DataRecordsReadBackThroughTheirBaseAfterRegistration()
	{
		var model = RuntimeTypeModel.Create();
		ProtoDerivedFromDataAttribute.AddSubTypes(model);
		var costs = new[] { new KeyValuePair<string, int>("nails", 4) };
		var records = new ProtoData[]
		{
			new ProtoStorageLevel { level = 3, totalItems = 150, type = FarmStorageType.Silo, upgradeCosts = costs },
			new ProtoTreasureChest { prefab = "chest_gold", lootTableId = "loot_1" },
			new ProtoWorkshopLevel { limit = 2, timeDiscount = 0.25f, ingredientDiscount = 0.5f, upgradeCosts = costs },
			new ProtoCustomMidLevelDialog { xpRequirement = 900, lootTableId = "a", customTitle = "Half way", lootTableId2 = "b", lootTableId3 = "c" },
			new ProtoDataOverrideTable { Entries = new[] { new ProtoDataOverride { experimentName = "e1", protoObjectId = "p1", overrideValues = "v", overrideFieldIndex = "2" } } },
			new ProtoExperiment { defaultValue = 4, fetchFromServer = true },
			new ProtoFacebookObject { action = "share", image = "farm.png", objtype = "farm" },
			new ProtoInAppPurchase { currencyAmounts = costs, icon = "gem", itemCode = "gems_1", percentOff = 20, repeatBuyerReplacement = "gems_2", showToUser = true, trackAsStarterPack = true, value = 99 },
		};
		foreach (var record in records)
		{
			var copy = RoundTrip(model, record, typeof(ProtoData));
			Assert.IsType(record.GetType(), copy);
			Assert.Equivalent(record, copy, strict: true);
		}

		var mastery = new ProtoMasteryLevel { desiredMins = 30, lootTableId = "m", masteryLevel = 2, masteryPointsRequirement = 500 };
		Assert.Equivalent(mastery, RoundTrip(model, mastery, typeof(ProtoMasteryLevel)), strict: true);
		var targeted = new ProtoTargetedIAPInfo { IAPPackageName = "starter" };
		Assert.Equivalent(targeted, RoundTrip(model, targeted, typeof(ProtoTargetedIAPInfo)), strict: true);
	}

	static object RoundTrip(RuntimeTypeModel model, object value, Type readAs)
	{
		var stream = new MemoryStream();
		model.Serialize(stream, value);
		stream.Position = 0;
		return model.Deserialize(stream, null, readAs);
	}
}
