/*
 * Reads and writes protocol-buffer wire data for the inventory, KL progress and leaderboard
 * transfer objects, and writes a log-level enum, as methods of the PersistenceSerializer type
 * model. Each Read loops over field headers until the reader reports none left. It creates its
 * target lazily on the first field and hands nested messages to the matching Read overload between
 * StartSubItem and EndSubItem. Each Write emits its known fields in ascending field-number order
 * and recurses into the matching Write overload for nested messages. It finishes by appending any
 * unknown fields the object kept from an earlier read, so both directions agree only while their
 * field numbers and wire types match.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Builds an InventoryCollectionTO, or merges into the one passed in. Field 1 is a repeated
	/// InventoryItemTO message, and every other field number is kept as extension data on the
	/// object. If the stream ends before any field arrives, a fresh instance is still returned, so
	/// the result is never null.
	/// </summary>
	private static com.torvinex.wolf.model.InventoryCollectionTO Read(com.torvinex.wolf.model.InventoryCollectionTO obj, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop; scoping by the enclosing StartSubItem keeps this loop from running
		// into the parent's fields.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The target is created only when the first field arrives, and NoteObject
				// registers the new instance with the reader immediately after construction,
				// before any of its fields are filled.
				if (obj == null)
				{
					com.torvinex.wolf.model.InventoryCollectionTO obj2 = (obj = new com.torvinex.wolf.model.InventoryCollectionTO());
					ProtoReader.NoteObject(obj2, source);
				}
				List<com.torvinex.wolf.model.InventoryItemTO> list = obj.items;
				if (list == null)
				{
					list = new List<com.torvinex.wolf.model.InventoryItemTO>();
				}
				// Remembering the current field number lets the do-while below consume a run of
				// consecutive entries with that same number in one pass.
				int fieldNumber = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only when it equals fieldNumber. For
				// example, headers 1, 1, 2 read two entries here and leave field 2 to the outer
				// loop; if field 1 shows up again later, the outer loop enters this branch once
				// more.
				do
				{
					List<com.torvinex.wolf.model.InventoryItemTO> obj3 = list;
					// StartSubItem limits the reader to this entry's length prefix, and passing
					// null as the existing value makes each entry a new InventoryItemTO rather
					// than a merge.
					SubItemToken token = ProtoReader.StartSubItem(source);
					com.torvinex.wolf.model.InventoryItemTO val = PersistenceSerializer.Read((com.torvinex.wolf.model.InventoryItemTO)null, source);
					ProtoReader.EndSubItem(token, source);
					obj3.Add(val);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.InventoryCollectionTO obj4 = (obj = new com.torvinex.wolf.model.InventoryCollectionTO());
					ProtoReader.NoteObject(obj4, source);
				}
				// A field number this method does not know is taken off the stream and stored on
				// the object, so a later Write of the same object can emit it again.
				source.AppendExtensionData(obj);
			}
		}
		// Reached when the message had no fields at all, such as a zero-length sub-item, so
		// callers still receive an instance.
		if (obj == null)
		{
			com.torvinex.wolf.model.InventoryCollectionTO obj5 = (obj = new com.torvinex.wolf.model.InventoryCollectionTO());
			ProtoReader.NoteObject(obj5, source);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 is a nested reward message, field 2 is count as a 32-bit varint and field 3 is
	/// updatedTime as a 64-bit varint. When a scalar field appears more than once, the last
	/// occurrence on the wire is the value kept.
	/// </summary>
	private static com.torvinex.wolf.model.InventoryItemTO Read(com.torvinex.wolf.model.InventoryItemTO obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.InventoryItemTO obj2 = (obj = new com.torvinex.wolf.model.InventoryItemTO());
					ProtoReader.NoteObject(obj2, source);
				}
				com.torvinex.wolf.model.InventoryItemTO obj3 = obj;
				// The current reward is passed in so that the nested Read can fill that existing
				// object, and the property is reassigned only when the nested Read returns a
				// non-null value.
				com.torvinex.wolf.config.BaseRewardTO reward = obj.reward;
				SubItemToken token = ProtoReader.StartSubItem(source);
				com.torvinex.wolf.config.BaseRewardTO val = PersistenceSerializer.Read(reward, source);
				ProtoReader.EndSubItem(token, source);
				if (val != null)
				{
					obj3.reward = val;
				}
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.InventoryItemTO obj4 = (obj = new com.torvinex.wolf.model.InventoryItemTO());
					ProtoReader.NoteObject(obj4, source);
				}
				// Each occurrence overwrites the last, so with count values 3 then 5 on the wire,
				// count ends as 5.
				obj.count = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.InventoryItemTO obj5 = (obj = new com.torvinex.wolf.model.InventoryItemTO());
					ProtoReader.NoteObject(obj5, source);
				}
				// ReadInt64 matches the 64-bit varint that Write emits for updatedTime; reading it
				// with a 32-bit call would fail on large values.
				obj.updatedTime = source.ReadInt64();
			}
			else
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.InventoryItemTO obj6 = (obj = new com.torvinex.wolf.model.InventoryItemTO());
					ProtoReader.NoteObject(obj6, source);
				}
				// Unknown field numbers are preserved here, and Write appends them again after
				// fields 1 to 3.
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.model.InventoryItemTO obj7 = (obj = new com.torvinex.wolf.model.InventoryItemTO());
			ProtoReader.NoteObject(obj7, source);
		}
		return obj;
	}

	/// <summary>
	/// Rejects an instance of any derived type before writing anything, because only the exact
	/// InventoryItemTO layout is encoded by this method.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.InventoryItemTO obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(com.torvinex.wolf.model.InventoryItemTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.InventoryItemTO), ((object)obj).GetType());
		}
		com.torvinex.wolf.config.BaseRewardTO reward = obj.reward;
		// A null reward writes nothing, so when the data is read back the reward property is left
		// as the target already had it.
		if (reward != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
			PersistenceSerializer.Write(reward, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// count is written even when it is zero. By contrast, updatedTime below is skipped at 0,
		// and a reader then leaves updatedTime unassigned on the target.
		int count = obj.count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(count, dest);
		long updatedTime = obj.updatedTime;
		if (updatedTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(updatedTime, dest);
		}
		// Extension data goes out last, after the known fields, so on the wire it follows fields 1
		// to 3.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field 1 merges a nested AllianceTO into the current value. Fields 2 to 7 are 32-bit integers
	/// assigned directly: points, totalRaidPoints, currentRaidPoints, matchesPlayed, wins and
	/// secondsToAchieveScore, in that order.
	/// </summary>
	private static com.torvinex.wolf.model.KLProgressItemTO Read(com.torvinex.wolf.model.KLProgressItemTO obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj2 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj2, source);
				}
				com.torvinex.wolf.model.KLProgressItemTO obj3 = obj;
				// As with the reward above, the existing alliance is passed in for merging, and it
				// is replaced only by a non-null result.
				com.torvinex.wolf.model.AllianceTO alliance = obj.alliance;
				SubItemToken token = ProtoReader.StartSubItem(source);
				com.torvinex.wolf.model.AllianceTO val = PersistenceSerializer.Read(alliance, source);
				ProtoReader.EndSubItem(token, source);
				if (val != null)
				{
					obj3.alliance = val;
				}
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj4 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj4, source);
				}
				obj.points = source.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj5 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj5, source);
				}
				obj.totalRaidPoints = source.ReadInt32();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj6 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj6, source);
				}
				obj.currentRaidPoints = source.ReadInt32();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj7 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj7, source);
				}
				obj.matchesPlayed = source.ReadInt32();
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj8 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj8, source);
				}
				obj.wins = source.ReadInt32();
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj9 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj9, source);
				}
				// Field 7 is the last known number, and anything higher falls to the
				// extension-data branch below.
				obj.secondsToAchieveScore = source.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressItemTO obj10 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
					ProtoReader.NoteObject(obj10, source);
				}
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.model.KLProgressItemTO obj11 = (obj = new com.torvinex.wolf.model.KLProgressItemTO());
			ProtoReader.NoteObject(obj11, source);
		}
		return obj;
	}

	/// <summary>
	/// All six integer fields are written unconditionally, zeros included, so each costs its header
	/// plus at least one varint byte. Only alliance is skipped, and only when it is null.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.KLProgressItemTO obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(com.torvinex.wolf.model.KLProgressItemTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.KLProgressItemTO), ((object)obj).GetType());
		}
		com.torvinex.wolf.model.AllianceTO alliance = obj.alliance;
		if (alliance != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(alliance, dest);
			PersistenceSerializer.Write(alliance, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int points = obj.points;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// WriteInt32 pairs with ReadInt32 on field 2, and the field order here mirrors the branch
		// order in the Read above.
		ProtoWriter.WriteInt32(points, dest);
		int totalRaidPoints = obj.totalRaidPoints;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(totalRaidPoints, dest);
		int currentRaidPoints = obj.currentRaidPoints;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(currentRaidPoints, dest);
		int matchesPlayed = obj.matchesPlayed;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(matchesPlayed, dest);
		int wins = obj.wins;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(wins, dest);
		int secondsToAchieveScore = obj.secondsToAchieveScore;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(secondsToAchieveScore, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field 1 is a repeated KLProgressItemTO and field 2 is a single FixturesTO merged into the
	/// current value. Other field numbers become extension data.
	/// </summary>
	private static com.torvinex.wolf.model.KLProgressTO Read(com.torvinex.wolf.model.KLProgressTO obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressTO obj2 = (obj = new com.torvinex.wolf.model.KLProgressTO());
					ProtoReader.NoteObject(obj2, source);
				}
				List<com.torvinex.wolf.model.KLProgressItemTO> list = obj.klProgressItems;
				if (list == null)
				{
					list = new List<com.torvinex.wolf.model.KLProgressItemTO>();
				}
				// Captures the field number so that consecutive field-1 entries are read together
				// by TryReadFieldHeader in the do-while below.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<com.torvinex.wolf.model.KLProgressItemTO> obj3 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Every entry starts from null, so each is a new KLProgressItemTO and earlier
					// entries are never merged together.
					com.torvinex.wolf.model.KLProgressItemTO val = PersistenceSerializer.Read((com.torvinex.wolf.model.KLProgressItemTO)null, source);
					ProtoReader.EndSubItem(token, source);
					obj3.Add(val);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressTO obj4 = (obj = new com.torvinex.wolf.model.KLProgressTO());
					ProtoReader.NoteObject(obj4, source);
				}
				com.torvinex.wolf.model.KLProgressTO obj5 = obj;
				// The existing fixtures object is handed to the nested Read, and the property is
				// set again only if that Read produced a non-null value.
				com.torvinex.wolf.model.FixturesTO fixtures = obj.fixtures;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				com.torvinex.wolf.model.FixturesTO val2 = PersistenceSerializer.Read(fixtures, source);
				ProtoReader.EndSubItem(token2, source);
				if (val2 != null)
				{
					obj5.fixtures = val2;
				}
			}
			else
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.KLProgressTO obj6 = (obj = new com.torvinex.wolf.model.KLProgressTO());
					ProtoReader.NoteObject(obj6, source);
				}
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.model.KLProgressTO obj7 = (obj = new com.torvinex.wolf.model.KLProgressTO());
			ProtoReader.NoteObject(obj7, source);
		}
		return obj;
	}

	/// <summary>
	/// Each list element becomes its own field-1 entry, so a list of three items writes three
	/// length-prefixed messages in list order. An empty or null list writes no field 1 at all.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.KLProgressTO obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(com.torvinex.wolf.model.KLProgressTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.KLProgressTO), ((object)obj).GetType());
		}
		List<com.torvinex.wolf.model.KLProgressItemTO> list = obj.klProgressItems;
		if (list != null)
		{
			List<com.torvinex.wolf.model.KLProgressItemTO> obj2 = list;
			foreach (com.torvinex.wolf.model.KLProgressItemTO current in obj2)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				PersistenceSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Fixtures are written after the whole list, keeping fields in ascending number order.
		com.torvinex.wolf.model.FixturesTO fixtures = obj.fixtures;
		if (fixtures != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(fixtures, dest);
			PersistenceSerializer.Write(fixtures, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Switches over field numbers 1 to 6: 1 is the leaderboard type enum, 2 and 3 are repeated
	/// player and alliance rows, and 4 is myPosition. Fields 5 and 6 are the caller's own player
	/// and alliance rows, each merged into its existing value.
	/// </summary>
	private static com.torvinex.wolf.model.LeaderboardDataTO Read(com.torvinex.wolf.model.LeaderboardDataTO obj, ProtoReader source)
	{
		while (true)
		{
			int num = source.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj2 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj2, source);
				}
				com.torvinex.wolf.model.LeaderboardDataTO obj3 = obj;
				// The wire integer is mapped to LeaderboardType through an explicit table rather
				// than a cast, so only listed values are accepted. For example, 7 gives
				// EliteLeaderboard and 12 gives AllianceTitanMastery.
				int num2 = source.ReadInt32();
				com.torvinex.wolf.config.LeaderboardType type = default(com.torvinex.wolf.config.LeaderboardType);
				switch (num2)
				{
				case 0:
					type = com.torvinex.wolf.config.LeaderboardType.UnknownLeaderboard;
					break;
				case 1:
					type = com.torvinex.wolf.config.LeaderboardType.PlayerHonour;
					break;
				case 2:
					type = com.torvinex.wolf.config.LeaderboardType.AllianceRank;
					break;
				case 3:
					type = com.torvinex.wolf.config.LeaderboardType.DailyPlatinum;
					break;
				case 4:
					type = com.torvinex.wolf.config.LeaderboardType.DailyPlatinumYesterday;
					break;
				case 5:
					type = com.torvinex.wolf.config.LeaderboardType.AllianceWarsWon;
					break;
				case 6:
					type = com.torvinex.wolf.config.LeaderboardType.PlayerTitanMastery;
					break;
				case 7:
					type = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboard;
					break;
				case 8:
					type = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreak;
					break;
				case 9:
					type = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardAllTime;
					break;
				case 10:
					type = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreakAllTime;
					break;
				case 12:
					type = com.torvinex.wolf.config.LeaderboardType.AllianceTitanMastery;
					break;
				case 13:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard13;
					break;
				case 14:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard14;
					break;
				case 15:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard15;
					break;
				case 16:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard16;
					break;
				case 17:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard17;
					break;
				case 18:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard18;
					break;
				case 19:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard19;
					break;
				case 20:
					type = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard20;
					break;
				// A value not in the table, such as 11, 21 or any negative number, makes
				// ThrowEnumException raise an error, and no type is assigned.
				default:
					source.ThrowEnumException(typeof(com.torvinex.wolf.config.LeaderboardType), num2);
					break;
				}
				obj3.type = type;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj4 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj4, source);
				}
				List<com.torvinex.wolf.model.PlayerLeaderBoardItemTO> list = obj.items;
				if (list == null)
				{
					list = new List<com.torvinex.wolf.model.PlayerLeaderBoardItemTO>();
				}
				// Consecutive field-2 rows are read together here; a field-3 header breaks the run
				// and goes back to the outer switch.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<com.torvinex.wolf.model.PlayerLeaderBoardItemTO> obj5 = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					com.torvinex.wolf.model.PlayerLeaderBoardItemTO val = PersistenceSerializer.Read((com.torvinex.wolf.model.PlayerLeaderBoardItemTO)null, source);
					ProtoReader.EndSubItem(token, source);
					obj5.Add(val);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj6 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj6, source);
				}
				List<com.torvinex.wolf.model.AllianceSearchTO> list2 = obj.allianceItems;
				if (list2 == null)
				{
					list2 = new List<com.torvinex.wolf.model.AllianceSearchTO>();
				}
				// The same run-reading pattern applies to alliance rows, and each row is read into
				// a new AllianceSearchTO.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<com.torvinex.wolf.model.AllianceSearchTO> obj7 = list2;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					com.torvinex.wolf.model.AllianceSearchTO val2 = PersistenceSerializer.Read((com.torvinex.wolf.model.AllianceSearchTO)null, source);
					ProtoReader.EndSubItem(token2, source);
					obj7.Add(val2);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj8 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj8, source);
				}
				// Only present on the wire when it was nonzero at write time, so an absent field
				// leaves myPosition unassigned.
				obj.myPosition = source.ReadInt32();
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj9 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj9, source);
				}
				com.torvinex.wolf.model.LeaderboardDataTO obj10 = obj;
				// The existing myItem is merged into rather than replaced, and it is overwritten
				// only by a non-null result.
				com.torvinex.wolf.model.PlayerLeaderBoardItemTO myItem = obj.myItem;
				SubItemToken token3 = ProtoReader.StartSubItem(source);
				com.torvinex.wolf.model.PlayerLeaderBoardItemTO val3 = PersistenceSerializer.Read(myItem, source);
				ProtoReader.EndSubItem(token3, source);
				if (val3 != null)
				{
					obj10.myItem = val3;
				}
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj11 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj11, source);
				}
				com.torvinex.wolf.model.LeaderboardDataTO obj12 = obj;
				// The existing myAllianceItem follows the same merge rule as myItem above.
				com.torvinex.wolf.model.AllianceSearchTO myAllianceItem = obj.myAllianceItem;
				SubItemToken token4 = ProtoReader.StartSubItem(source);
				com.torvinex.wolf.model.AllianceSearchTO val4 = PersistenceSerializer.Read(myAllianceItem, source);
				ProtoReader.EndSubItem(token4, source);
				if (val4 != null)
				{
					obj12.myAllianceItem = val4;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					com.torvinex.wolf.model.LeaderboardDataTO obj13 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
					ProtoReader.NoteObject(obj13, source);
				}
				// Any field number above 6 is stored as extension data instead of being rejected.
				source.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.model.LeaderboardDataTO obj14 = (obj = new com.torvinex.wolf.model.LeaderboardDataTO());
			ProtoReader.NoteObject(obj14, source);
		}
		return obj;
	}

	/// <summary>
	/// type is always written as field 1, even for UnknownLeaderboard (0). The two row lists, the
	/// optional position and the caller's own rows follow it.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.LeaderboardDataTO obj, ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(com.torvinex.wolf.model.LeaderboardDataTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.LeaderboardDataTO), ((object)obj).GetType());
		}
		com.torvinex.wolf.config.LeaderboardType type = obj.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The switch inverts the Read table, so AllianceTitanMastery writes 12 and
		// UnusedLeaderboard20 writes 20. A type value with no case throws after the field-1 header
		// has already been written to dest.
		switch (type)
		{
		default:
			ProtoWriter.ThrowEnumException(dest, type);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnknownLeaderboard:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.PlayerHonour:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.AllianceRank:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.DailyPlatinum:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.DailyPlatinumYesterday:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.AllianceWarsWon:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.PlayerTitanMastery:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboard:
			ProtoWriter.WriteInt32(7, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreak:
			ProtoWriter.WriteInt32(8, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardAllTime:
			ProtoWriter.WriteInt32(9, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreakAllTime:
			ProtoWriter.WriteInt32(10, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.AllianceTitanMastery:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard13:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard14:
			ProtoWriter.WriteInt32(14, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard15:
			ProtoWriter.WriteInt32(15, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard16:
			ProtoWriter.WriteInt32(16, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard17:
			ProtoWriter.WriteInt32(17, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard18:
			ProtoWriter.WriteInt32(18, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard19:
			ProtoWriter.WriteInt32(19, dest);
			break;
		case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard20:
			ProtoWriter.WriteInt32(20, dest);
			break;
		}
		// Each player row is written as a separate field-2 entry in list order; a null list is
		// skipped entirely.
		List<com.torvinex.wolf.model.PlayerLeaderBoardItemTO> list = obj.items;
		if (list != null)
		{
			List<com.torvinex.wolf.model.PlayerLeaderBoardItemTO> obj2 = list;
			foreach (com.torvinex.wolf.model.PlayerLeaderBoardItemTO current in obj2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				PersistenceSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Alliance rows follow as field 3, and each element is written through the
		// AllianceSearchTO Write overload.
		List<com.torvinex.wolf.model.AllianceSearchTO> allianceItems = obj.allianceItems;
		if (allianceItems != null)
		{
			List<com.torvinex.wolf.model.AllianceSearchTO> obj3 = allianceItems;
			foreach (com.torvinex.wolf.model.AllianceSearchTO current2 in obj3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				PersistenceSerializer.Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		// myPosition is omitted when it is 0, so reading the data back leaves that property
		// unassigned on the target.
		int myPosition = obj.myPosition;
		if (myPosition != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(myPosition, dest);
		}
		// myItem and myAllianceItem are optional and written only when non-null.
		com.torvinex.wolf.model.PlayerLeaderBoardItemTO myItem = obj.myItem;
		if (myItem != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token3 = ProtoWriter.StartSubItem(myItem, dest);
			PersistenceSerializer.Write(myItem, dest);
			ProtoWriter.EndSubItem(token3, dest);
		}
		com.torvinex.wolf.model.AllianceSearchTO myAllianceItem = obj.myAllianceItem;
		if (myAllianceItem != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token4 = ProtoWriter.StartSubItem(myAllianceItem, dest);
			PersistenceSerializer.Write(myAllianceItem, dest);
			ProtoWriter.EndSubItem(token4, dest);
		}
		// Unknown fields kept from an earlier read come after field 6.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Writes the enum as field 1, with Log_None as 0 and Log_Debug as 1. Any other value throws
	/// after the header has been written.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.LogLevel obj, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (obj)
		{
		default:
			ProtoWriter.ThrowEnumException(dest, obj);
			break;
		case com.torvinex.wolf.model.LogLevel.Log_None:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case com.torvinex.wolf.model.LogLevel.Log_Debug:
			ProtoWriter.WriteInt32(1, dest);
			break;
		}
	}
}
