/*
 * Serializes and deserializes four message types with protobuf-net: alliance project donations,
 * alliance project statuses, alliance search results and alliances. Each Write overload accepts
 * only its exact runtime type. It emits the members in ascending field-number order, nests
 * sub-messages between StartSubItem and EndSubItem, and ends by appending any extension data held
 * by the object. Each Read overload loops over field headers until the reader reports the end. It
 * creates its target only when the first field arrives and passes unknown field numbers to the
 * extension store, so Write can emit them again. Status messages nest donations and search results
 * nest an alliance, so the overloads call one another, with C# overload resolution choosing the
 * method from the argument's static type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;


public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a donation record from the current message. obj is either an existing instance to
	/// merge into or null, and a null obj is replaced by a new instance when the first field
	/// arrives. Every case assigns rather than accumulates, so a field that appears twice keeps its
	/// last value.
	/// </summary>
	private static com.torvinex.wolf.model.AllianceProjectDonationTO Read(com.torvinex.wolf.model.AllianceProjectDonationTO obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop. When a status message reads nested donations, the caller's StartSubItem
		// sets that bound.
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
				{
					// Any field can come first, so every case repeats the lazy creation. Later
					// fields then write into the same instance.
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						// The new instance is registered with the reader right after construction
						// and before any of its members are read.
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).clide = reader.ReadString();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).donated = reader.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).lastDonationTimestamp = reader.ReadInt64();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).cooldownTimestamp = reader.ReadInt64();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).projectTemplateId = reader.ReadString();
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).inCooldown = reader.ReadBoolean();
				}
				break;
				case 7:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).playerName = reader.ReadString();
				}
				break;
				// Field numbers outside 1 to 7 arrive here instead of causing an error, for
				// example a field 8 written by a sender that knows more members.
				default:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// The unknown field's bytes are stored on obj as extension data. The Write
					// overloads end with ProtoWriter.AppendExtensionData, which writes stored
					// extension data back out.
					reader.AppendExtensionData(obj);
				}
				break;
			}
		}
		// A message with zero fields still produces a fresh instance, so this method never returns
		// null and the donations loop always adds a real object.
		if (obj == null)
		{
			com.torvinex.wolf.model.AllianceProjectDonationTO created = new com.torvinex.wolf.model.AllianceProjectDonationTO();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a project status. Unlike the alliance writer, it emits totalDonated and completed
	/// even when they are 0 or false, so every status carries fields 2 and 3. Donations and perk
	/// ids are repeated fields with one header per entry.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.AllianceProjectStatusTO obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype
		// throw, so it is never written without its extra members.
		if (((object)(obj)).GetType() != typeof(com.torvinex.wolf.model.AllianceProjectStatusTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.AllianceProjectStatusTO), ((object)(obj)).GetType());
		}
//_startTag_String-wolf.model.AllianceProjectStatusTO-projectTemplateId1_
{
        string projectTemplateId = (obj).projectTemplateId;
        // A null projectTemplateId writes nothing. An empty string has no check here, so it is
        // written as a zero-length field 1.
        if (projectTemplateId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(projectTemplateId, writer);
        }
}
//_endTag_String-wolf.model.AllianceProjectStatusTO-projectTemplateId1_
//_startTag_p_INT32-wolf.model.AllianceProjectStatusTO-totalDonated2_
        int totalDonated = (obj).totalDonated;
        // No default check here: a totalDonated of 0 still writes the field-2 header followed by a
        // zero varint.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(totalDonated, writer);
//_endTag_p_INT32-wolf.model.AllianceProjectStatusTO-totalDonated2_
//_startTag_p_BOOL-wolf.model.AllianceProjectStatusTO-completed3_
        bool completed = (obj).completed;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(completed, writer);
//_endTag_p_BOOL-wolf.model.AllianceProjectStatusTO-completed3_
//_startTag_Repeated_com.torvinex.wolf.model.AllianceProjectDonationTOs_wolf.model.AllianceProjectStatusTO-donations4_
{
        // Each donation becomes its own length-delimited field-4 entry, so three donations give
        // three field-4 records. A null list and an empty list both write nothing.
        List<com.torvinex.wolf.model.AllianceProjectDonationTO> donations = (obj).donations;
        if (donations != null)
        {
            List<com.torvinex.wolf.model.AllianceProjectDonationTO> values = donations;
            foreach (com.torvinex.wolf.model.AllianceProjectDonationTO donation in values)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // The token returned here must reach EndSubItem after the nested Write has
                // produced the donation's bytes; the pair encloses one length-delimited block.
                SubItemToken token = ProtoWriter.StartSubItem(donation, writer);
                Write(donation, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
}


/* _endTag_Repeated_com.torvinex.wolf.model.AllianceProjectDonationTOs_wolf.model.AllianceProjectStatusTO-donations4_*/
//_startTag_Repeated_Strings_wolf.model.AllianceProjectStatusTO-currentPerkIds5_
{
        List<string> currentPerkIds = (obj).currentPerkIds;
        if (currentPerkIds != null)
        {
            List<string> values = currentPerkIds;
            foreach (string perkId in values)
            {
                // Each perk id gets its own field-5 header, in list order. For example, ["a", "b"]
                // becomes two field-5 strings.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(perkId, writer);
            }
        }
}


/* _endTag_Repeated_Strings_wolf.model.AllianceProjectStatusTO-currentPerkIds5_*/
        ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills a project status from the current message and creates it lazily, like the donation
	/// reader. Fields 1 to 3 overwrite their members. Fields 4 and 5 are repeated, and the reader
	/// consumes each run of consecutive entries in a single pass.
	/// </summary>
	private static com.torvinex.wolf.model.AllianceProjectStatusTO Read(com.torvinex.wolf.model.AllianceProjectStatusTO obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).projectTemplateId = reader.ReadString();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).totalDonated = reader.ReadInt32();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).completed = reader.ReadBoolean();
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Takes the list already on obj, or starts a new local list when obj has none.
					// Each decoded donation in this run is added to this list.
					List<com.torvinex.wolf.model.AllianceProjectDonationTO> donations = (obj).donations;
					if (donations == null)
					{
						donations = new List<com.torvinex.wolf.model.AllianceProjectDonationTO>();
					}
					// The field number is kept so the loop below goes on while the very next
					// header is also field 4. A field-4 entry that comes after some other field
					// returns through the outer switch and runs this case again.
					int fieldNumber = reader.FieldNumber;
					do
					{
						// Bounds the reader to this donation's length-delimited bytes, so the
						// nested Read loop stops at the end of the donation. EndSubItem then makes
						// the outer message the reading scope again.
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing null makes the donation reader create a fresh instance for each
						// entry, so entries are never merged into one another.
						com.torvinex.wolf.model.AllianceProjectDonationTO donation = Read((com.torvinex.wolf.model.AllianceProjectDonationTO)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						donations.Add(donation);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<string> currentPerkIds = (obj).currentPerkIds;
					if (currentPerkIds == null)
					{
						currentPerkIds = new List<string>();
					}
					// Runs of field 5 are read the same way as donations. For example, headers 5,
					// 5, 2, 5 give two strings in one pass here, then field 2, then this case
					// again for the third string.
					int fieldNumber = reader.FieldNumber;
					do
					{
						currentPerkIds.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
				default:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Field numbers above 5, and 0 is never seen here, are kept as extension data
					// on obj rather than being dropped.
					reader.AppendExtensionData(obj);
				}
				break;
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.model.AllianceProjectStatusTO created = new com.torvinex.wolf.model.AllianceProjectStatusTO();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a search result: the alliance as nested field 7, then position and score. A position
	/// or score of 0 is left out entirely, so a reader that never sees fields 8 or 9 keeps what
	/// those members already held. For example, a score of 12 is written as field 9 followed by the
	/// varint 12.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.AllianceSearchTO obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)(obj)).GetType() != typeof(com.torvinex.wolf.model.AllianceSearchTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.AllianceSearchTO), ((object)(obj)).GetType());
		}
//_startTag_RefType~com.torvinex.wolf.model.AllianceTOs_wolf.model.AllianceSearchTO~7_
{
        // A null alliance writes no field 7. A non-null alliance is written through the alliance
        // overload inside its own length-delimited block.
        com.torvinex.wolf.model.AllianceTO alliance = (obj).alliance;
        if (alliance != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(alliance, writer);
            Write(alliance, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
}
//_endTag_RefType~com.torvinex.wolf.model.AllianceTOs_wolf.model.AllianceSearchTO~7_
//_startTag_p_INT32-wolf.model.AllianceSearchTO-position8_
        int position = (obj).position;
        if (position != default)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(position, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceSearchTO-position8_
//_startTag_p_INT32-wolf.model.AllianceSearchTO-score9_
        int score = (obj).score;
        if (score != default)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceSearchTO-score9_
        ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a search result. Only fields 7, 8 and 9 are known, so a message carrying fields 1 to 6
	/// sends them to the extension store.
	/// </summary>
	private static com.torvinex.wolf.model.AllianceSearchTO Read(com.torvinex.wolf.model.AllianceSearchTO obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 7:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceSearchTO created = new com.torvinex.wolf.model.AllianceSearchTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Bounds the reader to the alliance's bytes so the alliance reader's field
					// loop stops at the end of the nested message.
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// The alliance already on obj is passed in, so a second field-7 entry in the
					// same message is merged into the first rather than replacing it.
					com.torvinex.wolf.model.AllianceTO alliance = Read((obj).alliance, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// The alliance reader creates an instance even for an empty nested message, so
					// this assignment stores either the merged alliance or a new one.
					if (alliance != null)
					{
						(obj).alliance = alliance;
					}
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceSearchTO created = new com.torvinex.wolf.model.AllianceSearchTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).position = reader.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceSearchTO created = new com.torvinex.wolf.model.AllianceSearchTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).score = reader.ReadInt32();
				}
				break;
				default:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceSearchTO created = new com.torvinex.wolf.model.AllianceSearchTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				break;
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.model.AllianceSearchTO created = new com.torvinex.wolf.model.AllianceSearchTO();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an alliance in field-number order; numbers 7 and 14 are not used. The strings id,
	/// name, motd and moto are skipped when null or empty. Numeric, boolean and enum members are
	/// skipped when they equal their default. Only faction is written whenever it is non-null, even
	/// when empty.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.AllianceTO obj, ProtoBuf.ProtoWriter writer)
	{
		if (((object)(obj)).GetType() != typeof(com.torvinex.wolf.model.AllianceTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.AllianceTO), ((object)(obj)).GetType());
		}
//_startTag_String_wolf.model.AllianceTO_id1_
{
        string id = (obj).id;
        if (id != null)
        {
            // Because of the empty-string check, an alliance whose name is "" produces no field 2.
            // Reading it back leaves name as the freshly created instance has it.
            if (id != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
}
//_endTag_String_wolf.model.AllianceTO_id1_
//_startTag_String_wolf.model.AllianceTO_name2_
{
        string name = (obj).name;
        if (name != null)
        {
            if (name != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
        }
}
//_endTag_String_wolf.model.AllianceTO_name2_
//_startTag_Enum~wolf.model.AllianceTO.AllianceType3_
{
        com.torvinex.wolf.model.AllianceTO.AllianceType type = (obj).type;
        // An enum member equal to the enum's default is not written at all. A reader that gets no
        // field 3 keeps whatever type the instance already has.
        if (type != default)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // Each member maps to a fixed wire number, 0, 1 or 2, by name rather than by cast. Any
            // other value, for example 7 cast to the enum, reaches the default branch and throws.
            switch (type)
            {
            default:
            ProtoWriter.ThrowEnumException(writer, type);
            break;
            case com.torvinex.wolf.model.AllianceTO.AllianceType.Open:
            ProtoWriter.WriteInt32((int) 0, writer);
            break;
            case com.torvinex.wolf.model.AllianceTO.AllianceType.Closed:
            ProtoWriter.WriteInt32((int) 1, writer);
            break;
            case com.torvinex.wolf.model.AllianceTO.AllianceType.ByRequest:
            ProtoWriter.WriteInt32((int) 2, writer);
            break;
        }
    }
}
//_endTag_Enum~wolf.model.AllianceTO.AllianceType3_
//_startTag_p_INT32-wolf.model.AllianceTO-nameId4_
        int nameId = (obj).nameId;
        // As for every int member of this type, 0 is omitted, while a nameId of 300 is written as
        // field 4 followed by a two-byte varint.
        if (nameId != default)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nameId, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-nameId4_
//_startTag_Repeated_Strings_wolf.model.AllianceTO-perkIds5_
{
        // Each perk id is written as a separate field-5 string. A null list and an empty list both
        // leave field 5 out.
        List<string> perkIds = (obj).perkIds;
        if (perkIds != null)
        {
            List<string> values = perkIds;
            foreach (string perkId in values)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(perkId, writer);
            }
        }
}


/* _endTag_Repeated_Strings_wolf.model.AllianceTO-perkIds5_*/
//_startTag_p_INT32-wolf.model.AllianceTO-level6_
        int level = (obj).level;
        if (level != default)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-level6_
//_startTag_p_INT32-wolf.model.AllianceTO-honor8_
        int honor = (obj).honor;
        if (honor != default)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(honor, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-honor8_
//_startTag_p_INT32-wolf.model.AllianceTO-warsWon9_
        int warsWon = (obj).warsWon;
        if (warsWon != default)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(warsWon, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-warsWon9_
//_startTag_p_UINT64-wolf.model.AllianceTO-modifyTime10_
        ulong modifyTime = (obj).modifyTime;
        // modifyTime is unsigned. It is written with WriteUInt64 and read back with ReadUInt64, so
        // values above long.MaxValue keep their value.
        if (modifyTime != default)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt64(modifyTime, writer);
        }
//_endTag_p_UINT64-wolf.model.AllianceTO-modifyTime10_
//_startTag_RefType~com.torvinex.wolf.config.AllianceFlagTOs_wolf.model.AllianceTO~11_
{
        // The flag is a nested message of its own type. It is written as length-delimited field 11
        // through the overload for that type, and a null flag writes nothing.
        com.torvinex.wolf.config.AllianceFlagTO flag = (obj).flag;
        if (flag != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(flag, writer);
            Write(flag, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
}
//_endTag_RefType~com.torvinex.wolf.config.AllianceFlagTOs_wolf.model.AllianceTO~11_
//_startTag_p_INT32-wolf.model.AllianceTO-league12_
        int league = (obj).league;
        if (league != default)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(league, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-league12_
//_startTag_p_INT32-wolf.model.AllianceTO-membersCount13_
        int membersCount = (obj).membersCount;
        if (membersCount != default)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(membersCount, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-membersCount13_
//_startTag_p_INT32-wolf.model.AllianceTO-offenceReportCount15_
        int offenceReportCount = (obj).offenceReportCount;
        if (offenceReportCount != default)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(offenceReportCount, writer);
        }
//_endTag_p_INT32-wolf.model.AllianceTO-offenceReportCount15_
//_startTag_p_BOOL-wolf.model.AllianceTO-whiteListed16_
        bool whiteListed = (obj).whiteListed;
        // false is the default for bool, so only a true whiteListed produces field 16.
        if (whiteListed != default)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(whiteListed, writer);
        }
//_endTag_p_BOOL-wolf.model.AllianceTO-whiteListed16_
//_startTag_p_INT64-wolf.model.AllianceTO-creationTimestamp17_
        long creationTimestamp = (obj).creationTimestamp;
        if (creationTimestamp != default)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt64(creationTimestamp, writer);
        }
//_endTag_p_INT64-wolf.model.AllianceTO-creationTimestamp17_
//_startTag_p_INT64-wolf.model.AllianceTO-lastRecruitmentTimestamp18_
        long lastRecruitmentTimestamp = (obj).lastRecruitmentTimestamp;
        if (lastRecruitmentTimestamp != default)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt64(lastRecruitmentTimestamp, writer);
        }
//_endTag_p_INT64-wolf.model.AllianceTO-lastRecruitmentTimestamp18_
//_startTag_String_wolf.model.AllianceTO-motd19_
{
        string motd = (obj).motd;
        if (motd != null)
        {
            if (motd != "")
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                ProtoWriter.WriteString(motd, writer);
            }
        }
}
//_endTag_String_wolf.model.AllianceTO-motd19_
//_startTag_Enum~wolf.model.VerificationType20_
{
        // Verification follows the same rule as the alliance type. The default member is skipped,
        // and the three named members map to 0, 1 and 2.
        com.torvinex.wolf.model.VerificationType verification = (obj).verification;
        if (verification != default)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            // Any value other than the three named members reaches the default branch and makes
            // ThrowEnumException throw.
            switch (verification)
            {
            default:
            ProtoWriter.ThrowEnumException(writer, verification);
            break;
            case com.torvinex.wolf.model.VerificationType.NotVerified:
            ProtoWriter.WriteInt32((int) 0, writer);
            break;
            case com.torvinex.wolf.model.VerificationType.Verified:
            ProtoWriter.WriteInt32((int) 1, writer);
            break;
            case com.torvinex.wolf.model.VerificationType.TorviNex:
            ProtoWriter.WriteInt32((int) 2, writer);
            break;
        }
    }
}
//_endTag_Enum~wolf.model.VerificationType20_
//_startTag_p_INT64-wolf.model.AllianceTO-motdTimestamp21_
        long motdTimestamp = (obj).motdTimestamp;
        if (motdTimestamp != default)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt64(motdTimestamp, writer);
        }
//_endTag_p_INT64-wolf.model.AllianceTO-motdTimestamp21_
//_startTag_String_wolf.model.AllianceTO-moto22_
{
        string moto = (obj).moto;
        if (moto != null)
        {
            if (moto != "")
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                ProtoWriter.WriteString(moto, writer);
            }
        }
}
//_endTag_String_wolf.model.AllianceTO-moto22_
//_startTag_String_wolf.model.AllianceTO-faction23_
{
        // faction has no empty-string check, unlike id, name, motd and moto. An empty faction is
        // therefore written as a zero-length field 23 and reads back as "".
        string faction = (obj).faction;
        if (faction != null)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
            ProtoWriter.WriteString(faction, writer);
        }
}
//_endTag_String_wolf.model.AllianceTO-faction23_
        ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills an alliance from the current message. Each field seen overwrites its member, and
	/// absent members keep what the instance holds. Fields 7 and 14, and any number above 23, go to
	/// the extension store.
	/// </summary>
	private static com.torvinex.wolf.model.AllianceTO Read(com.torvinex.wolf.model.AllianceTO obj, ProtoBuf.ProtoReader reader)
	{
		int field;
		while((field = reader.ReadFieldHeader()) > 0)
		{
			switch(field)
			{
				case 1:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).id = reader.ReadString();
				}
				break;
				case 2:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).name = reader.ReadString();
				}
				break;
				case 3:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int enumValue;
					// Decodes the wire number back into a member by value. A number outside 0 to 2
					// makes ThrowEnumException raise an error, which ends the read of the whole
					// message.
					switch (enumValue = reader.ReadInt32())
					{
						case (int) 0:
						(obj).type = com.torvinex.wolf.model.AllianceTO.AllianceType.Open;
						break;
						case (int) 1:
						(obj).type = com.torvinex.wolf.model.AllianceTO.AllianceType.Closed;
						break;
						case (int) 2:
						(obj).type = com.torvinex.wolf.model.AllianceTO.AllianceType.ByRequest;
						break;
						default:
						reader.ThrowEnumException(typeof(com.torvinex.wolf.model.AllianceTO.AllianceType), enumValue);
						break;
					}
				}
				break;
				case 4:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).nameId = reader.ReadInt32();
				}
				break;
				case 5:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Takes the existing perk-id list or starts a new local one when obj has none.
					// Consecutive field-5 strings are then added in one pass.
					List<string> perkIds = (obj).perkIds;
					if (perkIds == null)
					{
						perkIds = new List<string>();
					}
					// The loop continues only while the next header is field 5 again. A later,
					// non-adjacent field-5 entry returns through the outer switch.
					int fieldNumber = reader.FieldNumber;
					do
					{
						perkIds.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
				case 6:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).level = reader.ReadInt32();
				}
				break;
				case 8:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).honor = reader.ReadInt32();
				}
				break;
				case 9:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).warsWon = reader.ReadInt32();
				}
				break;
				case 10:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).modifyTime = reader.ReadUInt64();
				}
				break;
				case 11:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Bounds the reader to the flag's bytes while the flag overload reads. The
					// current flag is passed in so a repeated field 11 merges into it.
					SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					com.torvinex.wolf.config.AllianceFlagTO flag = Read((obj).flag, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// The result replaces flag only when it is non-null. A null result keeps the
					// existing member.
					if (flag != null)
					{
						(obj).flag = flag;
					}
				}
				break;
				case 12:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).league = reader.ReadInt32();
				}
				break;
				case 13:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).membersCount = reader.ReadInt32();
				}
				break;
				case 15:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).offenceReportCount = reader.ReadInt32();
				}
				break;
				case 16:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).whiteListed = reader.ReadBoolean();
				}
				break;
				case 17:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).creationTimestamp = reader.ReadInt64();
				}
				break;
				case 18:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).lastRecruitmentTimestamp = reader.ReadInt64();
				}
				break;
				case 19:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).motd = reader.ReadString();
				}
				break;
				case 20:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					int enumValue;
					// Same decoding as the alliance type. 0, 1 and 2 map to the named verification
					// members, and any other number throws.
					switch (enumValue = reader.ReadInt32())
					{
						case (int) 0:
						(obj).verification = com.torvinex.wolf.model.VerificationType.NotVerified;
						break;
						case (int) 1:
						(obj).verification = com.torvinex.wolf.model.VerificationType.Verified;
						break;
						case (int) 2:
						(obj).verification = com.torvinex.wolf.model.VerificationType.TorviNex;
						break;
						default:
						reader.ThrowEnumException(typeof(com.torvinex.wolf.model.VerificationType), enumValue);
						break;
					}
				}
				break;
				case 21:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).motdTimestamp = reader.ReadInt64();
				}
				break;
				case 22:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).moto = reader.ReadString();
				}
				break;
				case 23:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					(obj).faction = reader.ReadString();
				}
				break;
				default:
				{
					if (obj == null)
					{
						com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Unknown numbers, including 7, 14 and anything above 23, are stored on obj as
					// extension data for a later Write.
					reader.AppendExtensionData(obj);
				}
				break;
			}
		}
		// A message with no fields still yields a new alliance, which is why the search reader can
		// store the result without a null check of its own.
		if (obj == null)
		{
			com.torvinex.wolf.model.AllianceTO created = new com.torvinex.wolf.model.AllianceTO();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
