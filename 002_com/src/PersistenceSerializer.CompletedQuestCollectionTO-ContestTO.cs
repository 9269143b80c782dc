/*
 * Converts completed-quest lists, contest history rows, contest participant updates and contest
 * records to and from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader.
 * Each type has a Write/Read pair, and the pairs call one another through overloads: a parent
 * writes a field header and a length-delimited sub-item, then hands the same writer or reader to
 * the child's method. Read methods take an existing instance or null, create the object on the
 * first field that needs it, and assign only fields that appear in the stream. Unknown field
 * numbers are kept as extension data on the object rather than dropped, and Write appends them
 * back after the known fields.
 */
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Writes every entry of quests as a repeated field 1, each framed as a length-prefixed
	/// sub-message; a null list writes no field at all, so it cannot be told apart from an empty
	/// one when read back.
	/// </summary>
	private static void Write(CompletedQuestCollectionTO a, global::ProtoBuf.ProtoWriter b)
	{
		// Only the exact type is accepted; a subclass instance throws here, before any bytes are
		// written, because subclass fields would have no place in this layout.
		if(a.GetType() != typeof(CompletedQuestCollectionTO)) TypeModel.ThrowUnexpectedSubtype(typeof(CompletedQuestCollectionTO), a.GetType());
		List<CompletedQuestTO> x1 = a.quests;
		if (x1 != null)
		{
			List<CompletedQuestTO>.Enumerator en = x1.GetEnumerator();
			while(en.MoveNext())
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// StartSubItem and EndSubItem must wrap the nested Write so the length prefix for
				// the item matches the bytes the item actually produced; dropping either call
				// corrupts every field after it.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(en.Current, b);
				Write(en.Current, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		// Fields read earlier under unknown numbers are re-emitted here, after the known ones, so
		// a round trip keeps data this code does not model.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the enclosing sub-item
	/// or stream; a passed-in instance is filled in place, while null means an instance is created
	/// on demand.
	/// </summary>
	private static CompletedQuestCollectionTO Read(CompletedQuestCollectionTO a, global::ProtoBuf.ProtoReader b)
	{
		global::ProtoBuf.SubItemToken ut;
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Field 1 holds one quest per occurrence; the instance is created and registered with
			// NoteObject before any child is read, so reference tracking sees the parent first.
			case 1:
				if(a == null)
				{
					CompletedQuestCollectionTO obj = new CompletedQuestCollectionTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				List<CompletedQuestTO> x1 = a.quests;
				if(x1 == null)
				{
					x1 = new List<CompletedQuestTO>();
				}
				// The current field number is saved so TryReadFieldHeader below keeps consuming
				// headers only while they repeat field 1; a header with any other number ends the
				// inner loop and goes back to the outer switch.
				int num = b.FieldNumber;
				do
				{
				// Each element is read with a null target, so every entry becomes a fresh
				// CompletedQuestTO rather than merging into an earlier one.
				List<CompletedQuestTO> lst = x1; ut = global::ProtoBuf.ProtoReader.StartSubItem(b);  CompletedQuestTO lstItem = Read((CompletedQuestTO)null, b); global::ProtoBuf.ProtoReader.EndSubItem(ut, b);  lst.Add( lstItem );
				} while (b.TryReadFieldHeader(num));
				continue;
			// Any other field number is stored as extension data, so fields this code does not
			// handle are kept rather than dropped.
			default:
				if(a == null)
				{
					CompletedQuestCollectionTO obj = new CompletedQuestCollectionTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.AppendExtensionData(a);
				continue;
			}
		}
		// An empty message has no fields, so the loop above never runs; this still returns a new
		// registered instance rather than null.
		if(a == null)
		{
			CompletedQuestCollectionTO obj = new CompletedQuestCollectionTO();
			global::ProtoBuf.ProtoReader.NoteObject(obj, b);
			a = obj;
		}
		return a;
	}

	/// <summary>
	/// Writes id as field 1 when not null and completedTime as field 2 when not zero; a completion
	/// time of 0 is therefore never on the wire.
	/// </summary>
	private static void Write(CompletedQuestTO a, global::ProtoBuf.ProtoWriter b)
	{
		if(a.GetType() != typeof(CompletedQuestTO)) TypeModel.ThrowUnexpectedSubtype(typeof(CompletedQuestTO), a.GetType());
		string s1 = a.id;
		if (s1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s1, b);
		}
		// Skipping the zero value means a reader sees field 2 as absent and leaves completedTime
		// as the fresh instance holds it.
		long x2 = a.completedTime;
		if(x2 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(x2, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Strings are assigned only when ReadString returns non-null, and if a field repeats in the
	/// stream the last occurrence wins.
	/// </summary>
	private static CompletedQuestTO Read(CompletedQuestTO a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if(a == null)
				{
					CompletedQuestTO obj = new CompletedQuestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				CompletedQuestTO obj1 = a;
				string s1 = b.ReadString();
				if (s1 != null) obj1.id = s1;
				continue;
			case 2:
				if(a == null)
				{
					CompletedQuestTO obj = new CompletedQuestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				a.completedTime = b.ReadInt64();
				continue;
			default:
				if(a == null)
				{
					CompletedQuestTO obj = new CompletedQuestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				b.AppendExtensionData(a);
				continue;
			}
		}
		if(a == null)
		{
			CompletedQuestTO obj = new CompletedQuestTO();
			global::ProtoBuf.ProtoReader.NoteObject(obj, b);
			a = obj;
		}
		return a;
	}

	/// <summary>
	/// Writes a contest history row; the two ids are skipped when null, timesPlayed is always
	/// written, and the two scores are skipped when zero.
	/// </summary>
	private static void Write(ContestHistoryTO a, global::ProtoBuf.ProtoWriter b)
	{
		if(a.GetType() != typeof(ContestHistoryTO)) TypeModel.ThrowUnexpectedSubtype(typeof(ContestHistoryTO), a.GetType());
		string s1 = a.contestTemplateId;
		if (s1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s1, b);
		}
		string s2 = a.participantId;
		if (s2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s2, b);
		}
		// Unlike the scores below, timesPlayed has no default check, so a value of 0 still costs a
		// field header and a one-byte varint.
		int x3 = a.timesPlayed;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt32(x3, b);
		// bestScore and lastScore of 0 are omitted; negative scores are still written, as ten-byte
		// varints, since WriteInt32 sign-extends negatives.
		int x4 = a.bestScore;
		if(x4 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(x4, b);
		}
		int x5 = a.lastScore;
		if(x5 != default(int))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(x5, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Field numbers 1 to 5 map straight onto the five members; each case creates the target first
	/// when the caller passed null, so any single field is enough to materialize the object.
	/// </summary>
	private static ContestHistoryTO Read(ContestHistoryTO a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if(a == null)
				{
					ContestHistoryTO obj = new ContestHistoryTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				ContestHistoryTO obj1 = a;
				string s1 = b.ReadString();
				if (s1 != null) obj1.contestTemplateId = s1;
				continue;
			case 2:
				if(a == null)
				{
					ContestHistoryTO obj2 = new ContestHistoryTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				ContestHistoryTO obj3 = a;
				string s2 = b.ReadString();
				if (s2 != null) obj3.participantId = s2;
				continue;
			case 3:
				if(a == null)
				{
					ContestHistoryTO obj4 = new ContestHistoryTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				a.timesPlayed = b.ReadInt32();
				continue;
			case 4:
				if(a == null)
				{
					ContestHistoryTO obj5 = new ContestHistoryTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, b);
					a = obj5;
				}
				a.bestScore = b.ReadInt32();
				continue;
			case 5:
				if(a == null)
				{
					ContestHistoryTO obj6 = new ContestHistoryTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
					a = obj6;
				}
				a.lastScore = b.ReadInt32();
				continue;
			default:
				if(a == null)
				{
					ContestHistoryTO obj7 = new ContestHistoryTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
					a = obj7;
				}
				b.AppendExtensionData(a);
				continue;
			}
		}
		if(a == null)
		{
			ContestHistoryTO obj8 = new ContestHistoryTO();
			global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
			a = obj8;
		}
		return a;
	}

	/// <summary>
	/// Writes three string ids as fields 1 to 3, then two optional progress sub-messages as fields
	/// 8 and 9; field numbers 4 to 7 are not written by this method.
	/// </summary>
	private static void Write(ContestParticipantUpdateTO a, global::ProtoBuf.ProtoWriter b)
	{
		// One token variable is reused for both sub-items; this works because each StartSubItem is
		// closed by its EndSubItem before the next begins.
		global::ProtoBuf.SubItemToken token;
		if(a.GetType() != typeof(ContestParticipantUpdateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(ContestParticipantUpdateTO), a.GetType());
		string s1 = a.contestTemplateId;
		if (s1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s1, b);
		}
		string s2 = a.contestId;
		if (s2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s2, b);
		}
		string s3 = a.participantId;
		if (s3 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s3, b);
		}
		PTProgressItemTO x4 = a.ptProgress;
		if (x4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(x4, b);
			Write(x4, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		KLProgressItemTO x5 = a.klProgress;
		if (x5 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(x5, b);
			Write(x5, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields 4 to 7, if present in the stream, fall to the default case and end up as extension
	/// data.
	/// </summary>
	private static ContestParticipantUpdateTO Read(ContestParticipantUpdateTO a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if(a == null)
				{
					ContestParticipantUpdateTO obj = new ContestParticipantUpdateTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				ContestParticipantUpdateTO obj1 = a;
				string s1 = b.ReadString();
				if (s1 != null) obj1.contestTemplateId = s1;
				continue;
			case 2:
				if(a == null)
				{
					ContestParticipantUpdateTO obj2 = new ContestParticipantUpdateTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				ContestParticipantUpdateTO obj3 = a;
				string s2 = b.ReadString();
				if (s2 != null) obj3.contestId = s2;
				continue;
			case 3:
				if(a == null)
				{
					ContestParticipantUpdateTO obj4 = new ContestParticipantUpdateTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				ContestParticipantUpdateTO obj5 = a;
				string s3 = b.ReadString();
				if (s3 != null) obj5.participantId = s3;
				continue;
			case 8:
				if(a == null)
				{
					ContestParticipantUpdateTO obj6 = new ContestParticipantUpdateTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
					a = obj6;
				}
				ContestParticipantUpdateTO obj7 = a;
				// The existing ptProgress is passed into Read, so a repeated field 8 merges into
				// the same object instead of replacing it; the result is stored only when
				// non-null.
				PTProgressItemTO x4 = a.ptProgress; global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(b);  PTProgressItemTO y4 = Read(x4, b); global::ProtoBuf.ProtoReader.EndSubItem(subItem, b);  if (y4 != null) obj7.ptProgress = y4;
				continue;
			case 9:
				if(a == null)
				{
					ContestParticipantUpdateTO obj8 = new ContestParticipantUpdateTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
					a = obj8;
				}
				ContestParticipantUpdateTO obj9 = a;
				// Same merge pattern as field 8: klProgress is updated in place when already set,
				// or created by the nested Read when null.
				KLProgressItemTO x5 = a.klProgress; global::ProtoBuf.SubItemToken subItem1 = global::ProtoBuf.ProtoReader.StartSubItem(b);  KLProgressItemTO y5 = Read(x5, b); global::ProtoBuf.ProtoReader.EndSubItem(subItem1, b);  if (y5 != null) obj9.klProgress = y5;
				continue;
			default:
				if(a == null)
				{
					ContestParticipantUpdateTO obj10 = new ContestParticipantUpdateTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
					a = obj10;
				}
				b.AppendExtensionData(a);
				continue;
			}
		}
		if(a == null)
		{
			ContestParticipantUpdateTO obj10 = new ContestParticipantUpdateTO();
			global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
			a = obj10;
		}
		return a;
	}

	/// <summary>
	/// Writes a contest record; field numbers 2 to 6 and 9 to 16 are used, with 1, 7 and 8 left
	/// unwritten.
	/// </summary>
	private static void Write(ContestTO a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.SubItemToken token;
		if(a.GetType() != typeof(ContestTO)) TypeModel.ThrowUnexpectedSubtype(typeof(ContestTO), a.GetType());
		// Both id and contestTemplateId are skipped when null or empty, so an empty string reads
		// back as whatever the new instance starts with, not as "".
		string s2 = a.id;
		if (s2 != null && s2 != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s2, b);
		}
		string s3 = a.contestTemplateId;
		if (s3 != null && s3 != "")
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s3, b);
		}
		// contestStage is checked only for null, so an empty stage is still written as an empty
		// length-delimited string.
		string s4 = a.contestStage;
		if (s4 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(s4, b);
		}
		// stageStartTime is always written, including 0, unlike the other time fields below which
		// are skipped at their default.
		long x5 = a.stageStartTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		global::ProtoBuf.ProtoWriter.WriteInt64(x5, b);
		long x6 = a.declareTime;
		if(x6 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(x6, b);
		}
		// Each progress block is its own field (9 to 12) and any number of them may be written;
		// this method does not require exactly one to be set.
		WarProgressTO x9 = a.warProgress;
		if (x9 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(x9, b);
			Write(x9, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		PTProgressTO x10 = a.ptProgress;
		if (x10 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(x10, b);
			Write(x10, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		KLProgressTO x11 = a.klProgress;
		if (x11 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(x11, b);
			Write(x11, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		EliteProgressTO x12 = a.eliteProgress;
		if (x12 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(x12, b);
			Write(x12, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		long x13 = a.expectedEndTime;
		if(x13 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(x13, b);
		}
		long x14 = a.expectedStageEndTime;
		if(x14 != default(long))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(x14, b);
		}
		// The default contestType is not written; any other value is mapped to a fixed wire number
		// from 0 to 7.
		ContestType x15 = a.contestType;
		if(x15 != default(ContestType))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			// The mapping is spelled out per member, so wire numbers stay fixed by this table; a
			// value with no case, such as an out-of-range cast, throws through ThrowEnumException.
			ContestType typed_value = x15;switch(typed_value){
			case ContestType.ContestTypeUnknown:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case ContestType.War:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case ContestType.PersonalTournament:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case ContestType.KingdomLeague:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case ContestType.EliteMode:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case ContestType.Unused3:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case ContestType.Unused4:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case ContestType.Unused5:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, typed_value);
				break;
				}
		}
		// A false rewardsProcessed is omitted, so only true is ever written for field 16.
		bool x16 = a.rewardsProcessed;
		if(x16)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(x16, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads a contest record field by field; unknown numbers, including 1, 7 and 8, are kept as
	/// extension data.
	/// </summary>
	private static ContestTO Read(ContestTO a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 2:
				if(a == null)
				{
					ContestTO obj = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj, b);
					a = obj;
				}
				ContestTO obj1 = a;
				string s2 = b.ReadString();
				if (s2 != null) obj1.id = s2;
				continue;
			case 3:
				if(a == null)
				{
					ContestTO obj2 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, b);
					a = obj2;
				}
				ContestTO obj3 = a;
				string s3 = b.ReadString();
				if (s3 != null) obj3.contestTemplateId = s3;
				continue;
			case 4:
				if(a == null)
				{
					ContestTO obj4 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, b);
					a = obj4;
				}
				ContestTO obj5 = a;
				string s4 = b.ReadString();
				if (s4 != null) obj5.contestStage = s4;
				continue;
			case 5:
				if(a == null)
				{
					ContestTO obj6 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, b);
					a = obj6;
				}
				a.stageStartTime = b.ReadInt64();
				continue;
			case 6:
				if(a == null)
				{
					ContestTO obj7 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, b);
					a = obj7;
				}
				a.declareTime = b.ReadInt64();
				continue;
			case 9:
				if(a == null)
				{
					ContestTO obj8 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj8, b);
					a = obj8;
				}
				ContestTO obj9 = a;
				// The four progress fields share one pattern: open the sub-item, let the child
				// Read merge into the current value, close it, and keep the result only when it is
				// non-null.
				WarProgressTO x9 = a.warProgress; global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(b);  WarProgressTO y9 = Read(x9, b); global::ProtoBuf.ProtoReader.EndSubItem(subItem, b);  if (y9 != null) obj9.warProgress = y9;
				continue;
			case 10:
				if(a == null)
				{
					ContestTO obj10 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj10, b);
					a = obj10;
				}
				ContestTO obj11 = a;
				PTProgressTO x10 = a.ptProgress; global::ProtoBuf.SubItemToken subItem1 = global::ProtoBuf.ProtoReader.StartSubItem(b);  PTProgressTO y10 = Read(x10, b); global::ProtoBuf.ProtoReader.EndSubItem(subItem1, b);  if (y10 != null) obj11.ptProgress = y10;
				continue;
			case 11:
				if(a == null)
				{
					ContestTO obj12 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj12, b);
					a = obj12;
				}
				ContestTO obj13 = a;
				KLProgressTO x11 = a.klProgress; global::ProtoBuf.SubItemToken subItem2 = global::ProtoBuf.ProtoReader.StartSubItem(b);  KLProgressTO y11 = Read(x11, b); global::ProtoBuf.ProtoReader.EndSubItem(subItem2, b);  if (y11 != null) obj13.klProgress = y11;
				continue;
			case 12:
				if(a == null)
				{
					ContestTO obj14 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj14, b);
					a = obj14;
				}
				ContestTO obj15 = a;
				EliteProgressTO x12 = a.eliteProgress; global::ProtoBuf.SubItemToken subItem3 = global::ProtoBuf.ProtoReader.StartSubItem(b);  EliteProgressTO y12 = Read(x12, b); global::ProtoBuf.ProtoReader.EndSubItem(subItem3, b);  if (y12 != null) obj15.eliteProgress = y12;
				continue;
			case 13:
				if(a == null)
				{
					ContestTO obj16 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj16, b);
					a = obj16;
				}
				a.expectedEndTime = b.ReadInt64();
				continue;
			case 14:
				if(a == null)
				{
					ContestTO obj17 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj17, b);
					a = obj17;
				}
				a.expectedStageEndTime = b.ReadInt64();
				continue;
			case 15:
				if(a == null)
				{
					ContestTO obj18 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj18, b);
					a = obj18;
				}
				ContestTO obj19 = a;
				// The wire value is compared against each member's numeric value; for example 3
				// matches only when (int)ContestType.KingdomLeague is 3, and a number matching no
				// member throws.
				int x15 = b.ReadInt32();
				if (x15 == (int)(ContestType.ContestTypeUnknown)) obj19.contestType = ContestType.ContestTypeUnknown;
				else if (x15 == (int)(ContestType.War)) obj19.contestType = ContestType.War;
				else if (x15 == (int)(ContestType.PersonalTournament)) obj19.contestType = ContestType.PersonalTournament;
				else if (x15 == (int)(ContestType.KingdomLeague)) obj19.contestType = ContestType.KingdomLeague;
				else if (x15 == (int)(ContestType.EliteMode)) obj19.contestType = ContestType.EliteMode;
				else if (x15 == (int)(ContestType.Unused3)) obj19.contestType = ContestType.Unused3;
				else if (x15 == (int)(ContestType.Unused4)) obj19.contestType = ContestType.Unused4;
				else if (x15 == (int)(ContestType.Unused5)) obj19.contestType = ContestType.Unused5;
				else b.ThrowEnumException(typeof(ContestType), x15);
				continue;
			case 16:
				if(a == null)
				{
					ContestTO obj20 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj20, b);
					a = obj20;
				}
				// ReadBoolean accepts the varint written above; any repeat of field 16 overwrites
				// the earlier value.
				a.rewardsProcessed = b.ReadBoolean();
				continue;
			default:
				if(a == null)
				{
					ContestTO obj20 = new ContestTO();
					global::ProtoBuf.ProtoReader.NoteObject(obj20, b);
					a = obj20;
				}
				b.AppendExtensionData(a);
				continue;
			}
		}
		// As in the other Read methods, a message with no fields still returns a new registered
		// ContestTO rather than null.
		if(a == null)
		{
			ContestTO obj20 = new ContestTO();
			global::ProtoBuf.ProtoReader.NoteObject(obj20, b);
			a = obj20;
		}
		return a;
	}
}
