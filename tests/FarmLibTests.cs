/*
 * Checks the request facades and the JSON readers they rely on. Each facade test makes one call in
 * editor mode, where the reply should repeat the command name and the named parameters. It then
 * makes the same call with Application.isEditor cleared, where the command is a qualified Java
 * method name and the parameters are keyed by argument position. Call collects the answers the
 * action receives, and AssertRequest decodes the raw reply and compares it. The engine flag and
 * the server answer are static, so tests run serially and restore both afterwards.
 */
using System;
using System.Collections.Generic;
using FarmLib;
using FarmLib.Basic;
using Stubs;
using UCommonModule;
using UnityEngine;
using Xunit;

// The engine stand-in and the game-server stand-in are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FarmLibTests
{
	// Makes one request and returns the one answer its action got.
	static (int status, string msg, string raw) Call(Action<Action<int, string, string>> request)
	{
		var answers = new List<(int, string, string)>();
		// The request must call the action before it returns, or the answer is not counted.
		request((status, msg, raw) => answers.Add((status, msg, raw)));
		// Fails when the action ran zero times or more than once, so each request must answer
		// exactly once and synchronously.
		return Assert.Single(answers);
	}

	// Runs the request as on a device: the facade made inside picks the AndroidJavaClass backend.
	static void OnDevice(Action request)
	{
		Application.isEditor = false;
		// The finally restores editor mode even when an assertion throws, so later tests keep
		// using the editor path.
		try { request(); }
		finally { Application.isEditor = true; }
	}

	// Checks that the answer is the server's "ok" to the command with exactly these parameters.
	static void AssertRequest((int status, string msg, string raw) answer, string command, params string[] keysAndValues)
	{
		// Status and message are compared as one tuple, so a wrong message fails even when the
		// status is 1.
		Assert.Equal((1, "ok"), (answer.status, answer.msg));
		var reply = (Dictionary<string, object>)Json.Deserialize(answer.raw);
		Assert.Equal(command, reply["cmd"]);
		var sent = new Dictionary<string, object>();
		// Arguments are read in pairs, key then value: ("friend_id", "f9") yields {friend_id: f9}.
		// An odd count reads past the end and throws.
		for (int i = 0; i < keysAndValues.Length; i += 2) sent[keysAndValues[i]] = keysAndValues[i + 1];
		// Compared by contents, so key order doesn't matter, but any extra or missing parameter
		// fails and values must come back as strings.
		Assert.Equal(sent, (Dictionary<string, object>)reply["params"]);
	}

	[Fact]
	public void ArchiveFetchesAPlayersSave()
	{
		AssertRequest(Call(a => ArchiveApi.Instance.GetTargetArchive("u7", "shelf", a)), "farm_getTargetArchive", "targetId", "u7", "archive_type", "shelf");
		// On the device path the parameter names are gone: arguments become "0", "1" in call
		// order, here the target id and then the archive type.
		AssertRequest(Call(a => OnDevice(() => new ArchiveApi().GetTargetArchive("u7", "shelf", a))), "com.dorteza.sdk.net.archive.ArchiveApi.getTargetArchive", "0", "u7", "1", "shelf");
		// A null action is allowed: the reply still arrives and is dropped.
		ArchiveApi.Instance.GetTargetArchive("u7", "shelf", null);
	}

	[Fact]
	public void CarParksAtAFriend()
	{
		AssertRequest(Call(a => CarApi.Instance.ParkCar("u7", "c1", "100", "2", a)), "market_parkCar", "target_uid", "u7", "carId", "c1", "buyTime", "100", "pos", "2");
		// Positions follow argument order, not names: "100" is the third argument, so it sits at
		// "2", where the editor call named it buyTime.
		AssertRequest(Call(a => OnDevice(() => new CarApi().ParkCar("u7", "c1", "100", "2", a))), "com.dorteza.sdk.net.car.CarApi.parkCar", "0", "u7", "1", "c1", "2", "100", "3", "2");
	}

	[Fact]
	public void FriendAddsAFarmFriend()
	{
		AssertRequest(Call(a => FriendApi.Instance.AddFriend("f9", a)), "farm_addFriend", "friend_id", "f9");
		AssertRequest(Call(a => OnDevice(() => new FriendApi().AddFriend("f9", a))), "com.dorteza.sdk.net.friend.farm.FriendApi.addFriend", "0", "f9");
	}

	[Fact]
	public void MarketFriendAddsAFriendWithAMessage()
	{
		AssertRequest(Call(a => MarketFriendApi.Instance.AddFriend("j3", "hi", a)), "market_friendAdd", "fJoyId", "j3", "content", "hi");
		AssertRequest(Call(a => OnDevice(() => new MarketFriendApi().AddFriend("j3", "hi", a))), "com.dorteza.sdk.net.friend.market.FriendApi.addFriend", "0", "j3", "1", "hi");
	}

	[Fact]
	public void MailRemovesMails()
	{
		AssertRequest(Call(a => MailApi.Instance.RmMail("101,102", a)), "market_rmMail", "mailIds", "101,102");
		AssertRequest(Call(a => OnDevice(() => new MailApi().RmMail("101,102", a))), "com.dorteza.sdk.net.mail.MailApi.rmMail", "0", "101,102");
		// Null actions must be accepted here too, including by calls that take only the action.
		MailApi.Instance.RmMail("101,102", null);
		MailApi.Instance.GetMails(null);
		MailApi.Instance.Heart(null);
	}

	[Fact]
	public void MsgSendsAChatMessage()
	{
		AssertRequest(Call(a => MsgApi.Instance.SendMsg("c1", "hello", "5", "Ann", "f2", a)), "farm_sendMsg", "chat_id", "c1", "msg", "hello", "level", "5", "name", "Ann", "face", "f2");
		AssertRequest(Call(a => OnDevice(() => new MsgApi().SendMsg("c1", "hello", "5", "Ann", "f2", a))), "com.dorteza.sdk.net.message.MsgApi.sendMsg", "0", "c1", "1", "hello", "2", "5", "3", "Ann", "4", "f2");
	}

	[Fact]
	public void RankUpdatesTheMarket()
	{
		AssertRequest(Call(a => RankApi.Instance.UpdateMarket("m1", a)), "market_updateMarket", "market", "m1");
		AssertRequest(Call(a => OnDevice(() => new RankApi().UpdateMarket("m1", a))), "com.dorteza.sdk.net.rank.RankApi.updateMarket", "0", "m1");
	}

	[Fact]
	public void ShopDeletesGoods()
	{
		// DelGoods maps to the shared "farm_shop" command, with "type" set to the first argument.
		AssertRequest(Call(a => ShopApi.Instance.DelGoods("1", "f9", a)), "farm_shop", "type", "1", "fId", "f9");
		AssertRequest(Call(a => OnDevice(() => new ShopApi().DelGoods("1", "f9", a))), "com.dorteza.sdk.net.shop.ShopApi.delGoods", "0", "1", "1", "f9");
	}

	[Fact]
	public void WorkStartsWorkAtAFriend()
	{
		AssertRequest(Call(a => WorkApi.Instance.StartWorkFriend("f9", "s2", "60", a)), "market_startWorkFriend", "friendId", "f9", "shopId", "s2", "workTime", "60");
		AssertRequest(Call(a => OnDevice(() => new WorkApi().StartWorkFriend("f9", "s2", "60", a))), "com.dorteza.sdk.net.work.WorkApi.startWorkFriend", "0", "f9", "1", "s2", "2", "60");
	}

	[Fact]
	public void EveryFacadeReportsRepliesThatCarryNoAnswer()
	{
		// Each request is made through Instance, so every call below takes the editor path and
		// gets the server answer set in the loop.
		var requests = new List<Action<Action<int, string, string>>>
		{
			a => ArchiveApi.Instance.GetArchive("shelf", a),
			a => CarApi.Instance.Cars(a),
			a => FriendApi.Instance.FriendList(a),
			a => MarketFriendApi.Instance.FriendList(a),
			a => MailApi.Instance.Heart(a),
			a => MsgApi.Instance.ReceiveMsg("c1", "5", a),
			a => RankApi.Instance.RankView("1", a),
			a => ShopApi.Instance.GetGoodsList("1", a),
			a => WorkApi.Instance.WorkInfo("f9", a),
		};
		try
		{
			foreach (var request in requests)
			{
				// The answer is replaced before every call, so each request meets all four reply
				// shapes.
				GameServer.Answer = (command, parameters) => "";
				// An empty reply gives status 0, the message "return data is empty" and the raw
				// text unchanged.
				Assert.Equal((0, "return data is empty", ""), Call(request));
				GameServer.Answer = (command, parameters) => "[1,2]";
				// A JSON array parses but is not an object, so it is reported like unparsable
				// text, as "json is null".
				Assert.Equal((0, "json is null", "[1,2]"), Call(request));
				GameServer.Answer = (command, parameters) => "not json";
				Assert.Equal((0, "json is null", "not json"), Call(request));
				GameServer.Answer = (command, parameters) => "{\"data\":3}";
				// An object with no status or message fields gives status 0 and an empty message,
				// and still passes the raw text through.
				Assert.Equal((0, "", "{\"data\":3}"), Call(request));
			}
		}
		finally
		{
			// Puts back the echoing answer the other tests depend on, even after a failed
			// assertion.
			GameServer.Answer = GameServer.Echo;
		}
	}

	[Fact]
	public void ScalarReadersFallBackToTheDefault()
	{
		var json = (Dictionary<string, object>)Json.Deserialize("{\"n\":42,\"s\":\"7\",\"big\":3000000000,\"none\":null,\"word\":\"abc\",\"f\":2.5}");
		Assert.Equal(42, json.optInt("n"));
		// Numeric text is parsed, so the string "7" reads as 7.
		Assert.Equal(7, json.optInt("s"));
		// 3000000000 exceeds the int range, so optInt returns the default, while optLong on the
		// next line reads it whole.
		Assert.Equal(-1, json.optInt("big", -1));
		Assert.Equal(3000000000L, json.optLong("big", 0));
		Assert.Equal(2.5f, json.optFloat("f", 0));
		Assert.Equal(-1, json.optInt("missing", -1));
		// A JSON null counts the same as a missing key and returns the default.
		Assert.Equal(-1, json.optInt("none", -1));
		Assert.Equal(-1, json.optInt("word", -1));
		Assert.Equal(-1f, json.optFloat("word", -1));
		// Without a default argument, optString returns an empty string for a missing key.
		Assert.Equal("", json.optString("missing"));
		Assert.Equal("d", json.optString("none", "d"));
		Assert.Null(json.optObject("missing"));
		// Called on a null map, the reader still returns the default instead of throwing.
		Assert.Equal(-1, ((Dictionary<string, object>)null).optInt("n", -1));
	}

	[Fact]
	public void BoolReaderTakesJsonBoolsAndLowerCaseText()
	{
		var json = (Dictionary<string, object>)Json.Deserialize("{\"t\":true,\"f\":false,\"text\":\"false\",\"upper\":\"True\",\"num\":1}");
		Assert.True(json.optBool("t", false));
		Assert.False(json.optBool("f", true));
		Assert.False(json.optBool("text", true));
		// Only lower-case "true" and "false" text converts; "True" returns whatever default is
		// passed, as the next line shows.
		Assert.True(json.optBool("upper", true));
		Assert.False(json.optBool("upper", false));
		// A number is not a bool, so 1 gives the default false.
		Assert.False(json.optBool("num", false));
		Assert.True(json.optBool("missing", true));
	}

	[Fact]
	public void NestedReadersReturnObjectsArraysAndJsonText()
	{
		var json = (Dictionary<string, object>)Json.Deserialize("{\"o\":{\"x\":1},\"ints\":[1,2],\"words\":[\"a\",\"b\"],\"n\":5}");
		// A nested object comes back as its JSON text, and a number as its digits.
		Assert.Equal("{\"x\":1}", json.optString("o"));
		Assert.Equal("5", json.optString("n"));
		// Numbers inside deserialized objects are longs, hence 1L.
		Assert.Equal(1L, json.optJson("o")["x"]);
		// optJson accepts only objects, so an array yields null, just as optArray on an object
		// does.
		Assert.Null(json.optJson("ints"));
		Assert.Equal(new[] { 1, 2 }, json.optIntArray("ints"));
		Assert.Equal(new[] { "a", "b" }, json.optStringArray("words"));
		Assert.Null(json.optArray("o"));
		Assert.Null(json.optIntArray("missing"));
		// Non-numeric strings make optIntArray throw instead of falling back to null.
		Assert.Throws<FormatException>(() => json.optIntArray("words"));
	}
}
