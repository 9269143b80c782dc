/*
 * Checks PersistenceSerializer, the precompiled model the client uses, against protobuf-net's
 * RuntimeTypeModel built from the attributes. One test round-trips a request batch and a config
 * through the precompiled model. A theory walks every type in the serializer's private knownTypes
 * table and fills it by reflection with non-default values. It then demands identical bytes, and
 * that each model reads the other's output. Sample and AssertSameMembers both use ProtoMembers, so
 * filling and comparing cover exactly the same members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

public class SerializerTests
{
	static readonly PersistenceSerializer Model = new PersistenceSerializer();

	static readonly RuntimeTypeModel Runtime = CreateRuntime();

	static RuntimeTypeModel CreateRuntime()
	{
		RuntimeTypeModel model = RuntimeTypeModel.Create();
		// With AutoCompile off, the runtime model works from the attributes by reflection, which
		// makes it the reference the precompiled model is measured against.
		model.AutoCompile = false;
		return model;
	}

	/// <summary>
	/// The network and config job: a batch of requests goes out and a game config comes in, both
	/// through the precompiled model the client uses.
	/// </summary>
	[Fact]
	public void BatchOfRequestsAndGameConfigRoundTrip()
	{
		var batch = new BatchReq { id = 7, authenticationTicket = "ticket", language = "de" };
		batch.requests.Add(new WolfServiceReq { id = 1, type = ReqRepType.Sync, reqSync = new ReqSync { countryCode = "DE" } });
		batch.requests.Add(new WolfServiceReq
		{
			id = 2, type = ReqRepType.BuyBuilding,
			buyBuilding = new ReqBuyBuilding { buildingId = 12, x = 3.5f, y = -2f, targetTemplateId = "farm", startTime = 1000L }
		});
		batch.requests.Add(new WolfServiceReq
		{
			id = 3, type = ReqRepType.SendChat,
			sendChat = new ReqSendChat { message = "hello", scope = ChatTO.Scope.Alliance }
		});

		var config = new GameConfigTO();
		var castle = new BuildingTemplateTO { id = "castle", width = 3, entity = new EntityTemplateTO { hp = 500 } };
		config.buildings.Add(castle);
		config.troops.Add(new TroopTemplateTO { id = "knight", entity = new EntityTemplateTO { hp = 80 } });
		var layout = new VillageLayoutTO();
		layout.entities.Add(new LayoutEntityTO { type = LayoutEntityType.Building, entityId = "castle", x = 4, y = 5 });
		config.campaignLevels.Add(new CampaignLevelTO { id = "start-1-a", layout = layout });

		// Both ends use Model here; the field-by-field comparison against the attribute model is
		// the theory's job.
		var batchBack = (BatchReq)RoundTrip(batch, Model, Model);
		var configBack = (GameConfigTO)RoundTrip(config, Model, Model);

		Assert.Equal(new[] { ReqRepType.Sync, ReqRepType.BuyBuilding, ReqRepType.SendChat }, batchBack.requests.Select(r => r.type));
		Assert.Equal("farm", batchBack.requests[1].buyBuilding.targetTemplateId);
		Assert.Equal(ChatTO.Scope.Alliance, batchBack.requests[2].sendChat.scope);
		Assert.Equal(500, configBack.buildings.Single().entity.hp);
		Assert.Equal("castle", configBack.campaignLevels.Single().layout.entities.Single().entityId);
		AssertSameMembers(batch, batchBack, "BatchReq");
		AssertSameMembers(config, configBack, "GameConfigTO");
	}

	public static IEnumerable<object[]> RegisteredTypes()
	{
		// knownTypes maps each registered type to a number. Reading it by reflection tests a newly
		// registered type without listing it here, and sorting by the number keeps the cases in a
		// stable order.
		var known = (Dictionary<Type, int>)typeof(PersistenceSerializer)
			.GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		return known.OrderBy(k => k.Value).Select(k => new object[] { k.Key });
	}

	/// <summary>
	/// Each registered type, with its members set, gives the same bytes as protobuf-net's own
	/// runtime model, and each model reads what the other wrote. A wrong field number, wire
	/// format, default or enum value in any Read or Write fails here.
	/// </summary>
	[Theory]
	[MemberData(nameof(RegisteredTypes))]
	public void RegisteredTypeMatchesRuntimeModel(Type type)
	{
		// Tag 1 at depth 0 is the root; nested messages are filled down to depth 2.
		object value = Sample(type, 1, 0);

		// Comparing bytes catches a wrong field number or wire type even where the value would
		// still read back equal.
		Assert.Equal(ToBytes(value, Runtime), ToBytes(value, Model));
		AssertSameMembers(value, RoundTrip(value, Model, Runtime), type.Name);
		AssertSameMembers(value, RoundTrip(value, Runtime, Model), type.Name);
	}

	static byte[] ToBytes(object value, TypeModel model)
	{
		using (var stream = new MemoryStream())
		{
			model.Serialize(stream, value);
			return stream.ToArray();
		}
	}

	static object RoundTrip(object value, TypeModel writer, TypeModel reader)
	{
		using (var stream = new MemoryStream(ToBytes(value, writer)))
		{
			return reader.Deserialize(stream, null, value.GetType());
		}
	}

	// ---- a small reflection helper: set every [ProtoMember], then compare them ----

	static IEnumerable<MemberInfo> ProtoMembers(Type type)
	{
		// Only instance fields and properties, public or not, that carry ProtoMemberAttribute; the
		// rest are neither filled nor compared.
		return type.GetMembers(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
			.Where(m => (m is PropertyInfo || m is FieldInfo) && m.IsDefined(typeof(ProtoMemberAttribute)));
	}

	static Type TypeOf(MemberInfo m) => m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;

	static object Get(MemberInfo m, object o) => m is PropertyInfo p ? p.GetValue(o) : ((FieldInfo)m).GetValue(o);

	/// <summary>
	/// A readonly field or getter-only property counts as not settable, so Sample fills such a list
	/// in place or leaves the member at its default.
	/// </summary>
	static bool CanSet(MemberInfo m) => m is PropertyInfo p ? p.CanWrite : !((FieldInfo)m).IsInitOnly;

	static void Set(MemberInfo m, object o, object v)
	{
		if (m is PropertyInfo p) p.SetValue(o, v);
		else ((FieldInfo)m).SetValue(o, v);
	}

	/// <summary>A value unlike any default: negative signed numbers, the last enum member,
	/// messages filled to depth 3 and lists of two.</summary>
	static object Sample(Type t, int tag, int depth)
	{
		// Each primitive is offset by the member's tag so that two fields of one type differ: tag
		// 3 gives "s3", -1003, -100003L, 1003u and 3.5f.
		if (t == typeof(string)) return "s" + tag;
		if (t == typeof(bool)) return true;
		if (t == typeof(int)) return -1000 - tag;
		if (t == typeof(long)) return -100000L - tag;
		if (t == typeof(uint)) return 1000u + (uint)tag;
		if (t == typeof(ulong)) return 100000ul + (ulong)tag;
		if (t == typeof(float)) return tag + 0.5f;
		if (t == typeof(double)) return tag + 0.25;
		if (t == typeof(byte[])) return new byte[] { 1, (byte)tag };
		if (t.IsEnum)
		{
			Array values = Enum.GetValues(t);
			// Enum.GetValues is sorted, so the last member is picked rather than the first, which
			// can be the zero default that is never written.
			return values.GetValue(values.Length - 1);
		}
		// This cut reaches messages only: past depth 2 a nested message is null and its member
		// stays unset, which ends recursion on self-referencing types.
		if (depth > 2) return null;
		object o = Activator.CreateInstance(t);
		foreach (MemberInfo m in ProtoMembers(t))
		{
			Type mt = TypeOf(m);
			int mtag = m.GetCustomAttribute<ProtoMemberAttribute>().Tag;
			// Generic lists get two items tagged mtag and mtag+1. Arrays such as byte[] take the
			// single-value branch.
			if (mt != typeof(string) && typeof(IList).IsAssignableFrom(mt) && !mt.IsArray)
			{
				// A list the member already holds from its initializer is filled in place, which
				// is what makes getter-only lists work.
				var list = (IList)(Get(m, o) ?? Activator.CreateInstance(mt));
				for (int i = 0; i < 2; i++)
				{
					object item = Sample(mt.GetGenericArguments()[0], mtag + i, depth + 1);
					if (item != null) list.Add(item);
				}
				if (CanSet(m)) Set(m, o, list);
			}
			else if (CanSet(m))
			{
				object v = Sample(mt, mtag, depth + 1);
				if (v != null) Set(m, o, v);
			}
		}
		return o;
	}

	static void AssertSameMembers(object expected, object actual, string path)
	{
		// Null, strings, byte arrays and value types are leaves. Byte arrays are compared by
		// content and the rest by Equals, so floats must read back exactly.
		if (expected == null || actual == null || expected is string || expected is byte[] || expected.GetType().IsValueType)
		{
			Assert.True(expected is byte[] e && actual is byte[] a ? e.SequenceEqual(a) : Equals(expected, actual),
				path + ": expected " + expected + ", read " + actual);
			return;
		}
		if (expected is IList expectedList)
		{
			var actualList = (IList)actual;
			Assert.True(expectedList.Count == actualList.Count, path + ": count " + expectedList.Count + " against " + actualList.Count);
			for (int i = 0; i < expectedList.Count; i++) AssertSameMembers(expectedList[i], actualList[i], path + "[" + i + "]");
			return;
		}
		// Only the expected type's [ProtoMember]s are compared, so state that is not serialized
		// may differ.
		foreach (MemberInfo m in ProtoMembers(expected.GetType()))
		{
			AssertSameMembers(Get(m, expected), Get(m, actual), path + "." + m.Name);
		}
	}
}
