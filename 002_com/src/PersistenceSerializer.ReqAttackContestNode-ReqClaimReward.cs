public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
	private static void Write(global::com.torvinex.wolf.commands.ReqAttackContestNode obj, global::ProtoBuf.ProtoWriter writer)
	{
		// The exact type comparison rejects subclass instances with an exception instead of
		// writing them. This method only knows the fields declared on ReqAttackContestNode, so
		// anything a subclass added would otherwise be left out of the message.
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqAttackContestNode))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqAttackContestNode), obj.GetType());
		string contestNodeId = obj.contestNodeId;
		// A null contestNodeId writes nothing, so on reading, field 1 never appears and the target
		// keeps its current value. An empty string is not treated that way here: it is written as
		// a zero-length field.
		if (contestNodeId != null)
		{
			// WireType.String is protobuf's length-delimited type. For field 1 the header is the
			// single byte (1 << 3) | 2 = 0x0A, followed by the UTF-8 byte count and then the
			// bytes.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(contestNodeId, writer);
		}
		// Emits the unknown fields that Read stored on this object through AppendExtensionData, so
		// a message passed through this code keeps fields it has no case for. They are written
		// last, after every known field.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// When obj is non-null, the stream is merged into it: only fields present in the stream are
	/// overwritten and the rest keep their values. When obj is null, a new instance is built.
	/// Either way the method never returns null.
	/// </summary>
	private static global::com.torvinex.wolf.commands.ReqAttackContestNode Read(global::com.torvinex.wolf.commands.ReqAttackContestNode obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number. It returns 0 once the current message or
		// length-limited sub-item is exhausted, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					// The instance is created lazily, on the first field that needs it. NoteObject
					// registers it with the reader before any of its fields are filled in, and the
					// same create-and-note sequence is repeated in every branch.
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqAttackContestNode created = new global::com.torvinex.wolf.commands.ReqAttackContestNode();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					// The null check keeps any existing contestNodeId rather than overwriting it
					// with null.
					if (value != null) obj.contestNodeId = value;
				}
				break;
			// An unrecognized field number is not skipped and lost. Its raw bytes are attached to
			// obj so that Write can later emit them unchanged.
			default:
				// The object has to exist before AppendExtensionData, because the unknown data is
				// stored on that object.
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqAttackContestNode created = new global::com.torvinex.wolf.commands.ReqAttackContestNode();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached when the message body had no fields at all, which is valid protobuf. For
		// example, a zero-length sub-item still yields a fresh ReqAttackContestNode here instead
		// of null.
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqAttackContestNode created = new global::com.torvinex.wolf.commands.ReqAttackContestNode();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes five fields in ascending field-number order. The four value-type fields have no
	/// presence test and are always emitted, even when they hold 0.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqBuyBuilding obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqBuyBuilding))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqBuyBuilding), obj.GetType());
		// buildingId is encoded as a base-128 varint. For example, 300 becomes the header byte
		// 0x08 followed by 0xAC 0x02. A negative int32 is sign-extended and always takes ten
		// bytes.
		int buildingId = obj.buildingId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(buildingId, writer);
		float x = obj.x;
		// Fixed32 always occupies four little-endian bytes, whatever the float value. The header
		// for field 2 is (2 << 3) | 5 = 0x15.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(x, writer);
		float y = obj.y;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(y, writer);
		string targetTemplateId = obj.targetTemplateId;
		// targetTemplateId is the only field of this message that can be left out; its header is
		// (4 << 3) | 2 = 0x22.
		if (targetTemplateId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(targetTemplateId, writer);
		}
		long startTime = obj.startTime;
		// startTime is a plain varint, not zigzag-encoded. Non-negative values stay compact, but
		// any negative value costs ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each case number must match the field number Write used: x is 2 and y is 3. Swapping them in
	/// only one of the two methods would silently exchange the coordinates after a round trip.
	/// </summary>
	private static global::com.torvinex.wolf.commands.ReqBuyBuilding Read(global::com.torvinex.wolf.commands.ReqBuyBuilding obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// Fields may arrive in any order. If a scalar field appears more than once in the stream,
		// each occurrence overwrites the previous one, so the last value wins.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.buildingId = reader.ReadInt32();
				}
				break;
			case 2:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.x = reader.ReadSingle();
				}
				break;
			case 3:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.y = reader.ReadSingle();
				}
				break;
			case 4:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					if (value != null) obj.targetTemplateId = value;
				}
				break;
			case 5:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// startTime is read back with ReadInt64 to match the WriteInt64 call that
					// produced it.
					obj.startTime = reader.ReadInt64();
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqBuyBuilding created = new global::com.torvinex.wolf.commands.ReqBuyBuilding();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other single-string messages above, shopChestId is left off the wire both when it
	/// is null and when it is the empty string.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqBuyChest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqBuyChest))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqBuyChest), obj.GetType());
		string shopChestId = obj.shopChestId;
		if (shopChestId != null)
		{
			// An empty shopChestId is treated as missing. After a round trip the reader sees no
			// field 1, so the target keeps whatever shopChestId it already had instead of
			// receiving "".
			if (!string.Equals(shopChestId, ""))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(shopChestId, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqBuyChest Read(global::com.torvinex.wolf.commands.ReqBuyChest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyChest created = new global::com.torvinex.wolf.commands.ReqBuyChest();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					// A zero-length string that does arrive on the wire is still assigned, so an
					// empty value produced by some other encoder comes through as "".
					if (value != null) obj.shopChestId = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqBuyChest created = new global::com.torvinex.wolf.commands.ReqBuyChest();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqBuyChest created = new global::com.torvinex.wolf.commands.ReqBuyChest();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes two nested ResourceTO messages, spendResource as field 1 and purchaseResource as
	/// field 2, both through the same ResourceTO Write overload.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqBuyResource obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqBuyResource))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqBuyResource), obj.GetType());
		// One token variable serves both sub-items. That works because each StartSubItem is closed
		// by its EndSubItem before the next one opens.
		global::ProtoBuf.SubItemToken token;
		global::com.torvinex.wolf.config.ResourceTO spendResource = obj.spendResource;
		if (spendResource != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// StartSubItem opens the nested message so its length can be written as a prefix.
			// EndSubItem must be called with the same token once the child is written; otherwise
			// the prefix and the writer's nesting are left inconsistent.
			token = global::ProtoBuf.ProtoWriter.StartSubItem(spendResource, writer);
			Write(spendResource, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::com.torvinex.wolf.config.ResourceTO purchaseResource = obj.purchaseResource;
		if (purchaseResource != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			token = global::ProtoBuf.ProtoWriter.StartSubItem(purchaseResource, writer);
			Write(purchaseResource, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqBuyResource Read(global::com.torvinex.wolf.commands.ReqBuyResource obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyResource created = new global::com.torvinex.wolf.commands.ReqBuyResource();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Passing the current spendResource into Read merges incoming data into the
					// existing child instead of replacing it. If field 1 appears twice, the second
					// occurrence updates the object built from the first, following protobuf's
					// merge rule for embedded messages.
					global::com.torvinex.wolf.config.ResourceTO existing = obj.spendResource;
					global::ProtoBuf.SubItemToken token;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. This lets the nested Read's loop stop at the end of the child instead
					// of consuming the parent's later fields.
					token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::com.torvinex.wolf.config.ResourceTO value = Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// Assigning the result back is what attaches the child when spendResource was
					// null and the nested Read had to create it.
					if (value != null) obj.spendResource = value;
				}
				break;
			case 2:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqBuyResource created = new global::com.torvinex.wolf.commands.ReqBuyResource();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					global::com.torvinex.wolf.config.ResourceTO existing = obj.purchaseResource;
					global::ProtoBuf.SubItemToken token;
					token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Same merge-into-existing pattern as field 1, applied to purchaseResource.
					global::com.torvinex.wolf.config.ResourceTO value = Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null) obj.purchaseResource = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqBuyResource created = new global::com.torvinex.wolf.commands.ReqBuyResource();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqBuyResource created = new global::com.torvinex.wolf.commands.ReqBuyResource();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Follows the same rule as ReqBuyChest: contestId is omitted when it is null or empty, so an
	/// empty id is indistinguishable on the wire from no id.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqCancelWaitingContest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqCancelWaitingContest))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqCancelWaitingContest), obj.GetType());
		string contestId = obj.contestId;
		if (contestId != null)
		{
			if (!string.Equals(contestId, ""))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(contestId, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqCancelWaitingContest Read(global::com.torvinex.wolf.commands.ReqCancelWaitingContest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqCancelWaitingContest created = new global::com.torvinex.wolf.commands.ReqCancelWaitingContest();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					if (value != null) obj.contestId = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqCancelWaitingContest created = new global::com.torvinex.wolf.commands.ReqCancelWaitingContest();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqCancelWaitingContest created = new global::com.torvinex.wolf.commands.ReqCancelWaitingContest();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes buildingsToChange as a repeated field 1, with each ChangeBuildingTO as its own
	/// length-delimited record.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqChangeBuilding obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqChangeBuilding))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqChangeBuilding), obj.GetType());
		System.Collections.Generic.List<global::com.torvinex.wolf.commands.ChangeBuildingTO> buildingsToChange = obj.buildingsToChange;
		if (buildingsToChange != null)
		{
			// The list is not packed: every element gets its own field-1 header and length prefix.
			// A list of three items produces three consecutive field-1 records, and an empty list
			// writes nothing, exactly as a null list does.
			foreach (global::com.torvinex.wolf.commands.ChangeBuildingTO item in buildingsToChange)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token;
				token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqChangeBuilding Read(global::com.torvinex.wolf.commands.ReqChangeBuilding obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqChangeBuilding created = new global::com.torvinex.wolf.commands.ReqChangeBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// When obj already holds a list, the items read below are appended to that
					// same list rather than replacing it. A second run of field-1 records later in
					// the stream therefore adds to the first run.
					System.Collections.Generic.List<global::com.torvinex.wolf.commands.ChangeBuildingTO> list = obj.buildingsToChange;
					if (list == null) list = new System.Collections.Generic.List<global::com.torvinex.wolf.commands.ChangeBuildingTO>();
					// The field number is remembered so the loop below can consume a whole run of
					// consecutive field-1 records in one pass.
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader advances only when the next header has the same field
					// number. Otherwise it leaves that header for the outer loop. For example,
					// records 1, 1, 7 give two items here, and field 7 then goes to the default
					// case.
					do
					{
						global::ProtoBuf.SubItemToken token;
						token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// The null cast selects the ChangeBuildingTO overload of Read. It also
						// makes each element a new instance instead of merging it into an earlier
						// element.
						global::com.torvinex.wolf.commands.ChangeBuildingTO item = Read((global::com.torvinex.wolf.commands.ChangeBuildingTO)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqChangeBuilding created = new global::com.torvinex.wolf.commands.ReqChangeBuilding();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqChangeBuilding created = new global::com.torvinex.wolf.commands.ReqChangeBuilding();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes two optional strings, clide as field 1 and newRole as field 2. Each is skipped only
	/// when null, so empty strings are still sent.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqChangeRole obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqChangeRole))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqChangeRole), obj.GetType());
		string clide = obj.clide;
		if (clide != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(clide, writer);
		}
		string newRole = obj.newRole;
		if (newRole != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(newRole, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Either string field may be absent. A missing one leaves the corresponding member as it was
	/// on obj, or as constructed when obj was null.
	/// </summary>
	private static global::com.torvinex.wolf.commands.ReqChangeRole Read(global::com.torvinex.wolf.commands.ReqChangeRole obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqChangeRole created = new global::com.torvinex.wolf.commands.ReqChangeRole();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					if (value != null) obj.clide = value;
				}
				break;
			case 2:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqChangeRole created = new global::com.torvinex.wolf.commands.ReqChangeRole();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					if (value != null) obj.newRole = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqChangeRole created = new global::com.torvinex.wolf.commands.ReqChangeRole();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqChangeRole created = new global::com.torvinex.wolf.commands.ReqChangeRole();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes three value fields unconditionally: buildingId (1) and newCharge (2) as int32
	/// varints, and startTime (3) as an int64 varint.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqChargeBuilding obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqChargeBuilding))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqChargeBuilding), obj.GetType());
		int buildingId = obj.buildingId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(buildingId, writer);
		int newCharge = obj.newCharge;
		// Worked encoding: a newCharge of 5 produces the header byte (2 << 3) | 0 = 0x10 followed
		// by the single byte 0x05.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(newCharge, writer);
		long startTime = obj.startTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(startTime, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Because every field is always written by Write, a stream from that method sets all three
	/// members. Streams from other encoders may omit some, leaving those members untouched.
	/// </summary>
	private static global::com.torvinex.wolf.commands.ReqChargeBuilding Read(global::com.torvinex.wolf.commands.ReqChargeBuilding obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqChargeBuilding created = new global::com.torvinex.wolf.commands.ReqChargeBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.buildingId = reader.ReadInt32();
				}
				break;
			case 2:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqChargeBuilding created = new global::com.torvinex.wolf.commands.ReqChargeBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.newCharge = reader.ReadInt32();
				}
				break;
			case 3:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqChargeBuilding created = new global::com.torvinex.wolf.commands.ReqChargeBuilding();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.startTime = reader.ReadInt64();
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqChargeBuilding created = new global::com.torvinex.wolf.commands.ReqChargeBuilding();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqChargeBuilding created = new global::com.torvinex.wolf.commands.ReqChargeBuilding();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes one nested BaseRewardTO as field 1, and only when reward is non-null.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqClaimChest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqClaimChest))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqClaimChest), obj.GetType());
		global::com.torvinex.wolf.config.BaseRewardTO reward = obj.reward;
		if (reward != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token;
			token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
			// Which Write overload runs is fixed at compile time by the declared type BaseRewardTO
			// of the local variable, not by the runtime type of the reward.
			Write(reward, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqClaimChest Read(global::com.torvinex.wolf.commands.ReqClaimChest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqClaimChest created = new global::com.torvinex.wolf.commands.ReqClaimChest();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// As with ReqBuyResource, an existing reward is handed to the nested Read so
					// incoming data merges into it, and a repeated field 1 updates the same
					// object.
					global::com.torvinex.wolf.config.BaseRewardTO existing = obj.reward;
					global::ProtoBuf.SubItemToken token;
					token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::com.torvinex.wolf.config.BaseRewardTO value = Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null) obj.reward = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqClaimChest created = new global::com.torvinex.wolf.commands.ReqClaimChest();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqClaimChest created = new global::com.torvinex.wolf.commands.ReqClaimChest();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// allianceId is dropped from the output when it is null or empty, like shopChestId and
	/// contestId.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqClaimMembership obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqClaimMembership))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqClaimMembership), obj.GetType());
		string allianceId = obj.allianceId;
		if (allianceId != null)
		{
			if (!string.Equals(allianceId, ""))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(allianceId, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqClaimMembership Read(global::com.torvinex.wolf.commands.ReqClaimMembership obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqClaimMembership created = new global::com.torvinex.wolf.commands.ReqClaimMembership();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					if (value != null) obj.allianceId = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqClaimMembership created = new global::com.torvinex.wolf.commands.ReqClaimMembership();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqClaimMembership created = new global::com.torvinex.wolf.commands.ReqClaimMembership();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes rewardId as string field 1 and data as a nested RewardClaimDataTO in field 2,
	/// skipping either one when it is null.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.commands.ReqClaimReward obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.ReqClaimReward))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.ReqClaimReward), obj.GetType());
		string rewardId = obj.rewardId;
		if (rewardId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(rewardId, writer);
		}
		global::com.torvinex.wolf.commands.RewardClaimDataTO data = obj.data;
		if (data != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token;
			token = global::ProtoBuf.ProtoWriter.StartSubItem(data, writer);
			// The nested RewardClaimDataTO is written between StartSubItem and EndSubItem so it
			// gets its own length prefix inside this message.
			Write(data, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.commands.ReqClaimReward Read(global::com.torvinex.wolf.commands.ReqClaimReward obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqClaimReward created = new global::com.torvinex.wolf.commands.ReqClaimReward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					string value = reader.ReadString();
					if (value != null) obj.rewardId = value;
				}
				break;
			case 2:
				{
					if (obj == null)
					{
						global::com.torvinex.wolf.commands.ReqClaimReward created = new global::com.torvinex.wolf.commands.ReqClaimReward();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// An existing data object receives the merged fields of each field-2
					// occurrence. Only when data was null does the assignment below install a
					// newly built one.
					global::com.torvinex.wolf.commands.RewardClaimDataTO existing = obj.data;
					global::ProtoBuf.SubItemToken token;
					token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::com.torvinex.wolf.commands.RewardClaimDataTO value = Read(existing, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (value != null) obj.data = value;
				}
				break;
			default:
				if (obj == null)
				{
					global::com.torvinex.wolf.commands.ReqClaimReward created = new global::com.torvinex.wolf.commands.ReqClaimReward();
					global::ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::com.torvinex.wolf.commands.ReqClaimReward created = new global::com.torvinex.wolf.commands.ReqClaimReward();
			global::ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
