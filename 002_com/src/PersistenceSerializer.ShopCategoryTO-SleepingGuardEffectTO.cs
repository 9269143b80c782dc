public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds a ShopCategoryTO from the reader one field at a time until ReadFieldHeader returns 0,
    /// which marks the end of the current message or of the sub-item it sits in. When the caller
    /// passes an existing instance, fields read here are stored into it rather than into a new
    /// object. When the caller passes null, the object is created only when the first field
    /// arrives, or at the end if no field arrives.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShopCategoryTO Read(global::com.torvinex.wolf.config.ShopCategoryTO instance, global::ProtoBuf.ProtoReader source)
    {
		int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
			switch(num)
			{
				case 1:
					{
						// NoteObject registers the newly created object with the reader before any
						// field is stored in it. The same guard opens every case, so whichever
						// field number comes first creates the object.
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
						global::com.torvinex.wolf.config.ShopCategoryTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						// A null result leaves the field untouched. If field 1 occurs twice in the
						// stream, the later value overwrites the earlier one.
						if (val1 != null) obj0.id = val1;
						continue;
					}
				case 2:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
						global::com.torvinex.wolf.config.ShopCategoryTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.name = val1;
						continue;
					}
				case 3:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
						global::com.torvinex.wolf.config.ShopCategoryTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.uiImage = val1;
						continue;
					}
				case 4:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
						// Repeated field 4 is read into the instance's items list. A fresh list is
						// used when that list is null.
						global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ShopCategoryItemTO> obj0 = instance.items;
						if (obj0 == null) obj0 = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ShopCategoryItemTO>();
						// The field number is kept so that TryReadFieldHeader consumes the next
						// header only when it repeats this same field. For example, headers 4, 4,
						// 5 add two items in this pass, and header 5 is left for the next turn of
						// the outer loop.
						int fieldNumber = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ShopCategoryItemTO> obj1 = obj0;
							// StartSubItem limits reading to the element's length prefix, so the
							// nested Read's ReadFieldHeader returns 0 at the element's end.
							// EndSubItem then restores the outer limit.
							global::ProtoBuf.SubItemToken obj2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Null is passed, so each element is a new object. The nested Read
							// returns a non-null object even for a zero-length element, so no null
							// is added to the list.
							global::com.torvinex.wolf.config.ShopCategoryItemTO val3 = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.ShopCategoryItemTO) null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(obj2, source);
							obj1.Add(val3);
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				case 5:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
						global::com.torvinex.wolf.config.ShopCategoryTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.requirement = val1;
						continue;
					}
				case 10:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
						// Field 10 holds this type's key/value extension pairs and is read the
						// same way as the items list above.
						global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj0 = instance.extensions;
						if (obj0 == null) obj0 = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
						int fieldNumber = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj1 = obj0;
							global::ProtoBuf.SubItemToken obj2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.torvinex.wolf.config.StringKeyStringValuePairTO val3 = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO) null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(obj2, source);
							obj1.Add(val3);
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				// Any field number without a case, for example 6 here, is stored as extension data
				// on the instance instead of being dropped. The Write methods emit that data again
				// through AppendExtensionData.
				default:
					if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
					source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
					continue;
            }
        }
		// An empty message still produces an object, so callers never receive null from this
		// method.
		if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopCategoryTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes a ShopChestItemTO in ascending field order. Default values are skipped, and stored
    /// extension data goes last. The field numbers used here (1, 2, 3, 4, 6, 100) must match the
    /// cases in the Read method below.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShopChestItemTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass could carry fields this method does not
        // know, so it throws instead of writing a partial message.
        if(instance.GetType() != typeof(global::com.torvinex.wolf.config.ShopChestItemTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShopChestItemTO), instance.GetType());
		{
			global::System.String val = instance.id;
			// Null and empty strings are both left out, so the two cannot be told apart after a
			// round trip. On reading, the field keeps whatever the instance already held.
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::System.String val = instance.name;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::com.torvinex.wolf.config.ResourceTO val = instance.cost;
			if (val != null)
			{
				// WireType.String here means length-delimited, which is the form nested messages
				// use as well as text.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				// StartSubItem opens the length prefix for the nested ResourceTO. EndSubItem
				// closes it once the nested Write has finished, after the body's size is known.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
				global::PersistenceSerializer.Write(val, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		{
			global::System.String val = instance.uiImage;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			// Each id gets its own field-6 header. The strings are not packed into one block,
			// which matches the per-header loop in the Read case 6. An empty list writes nothing,
			// just like a null list.
			global::System.Collections.Generic.List<global::System.String> val = instance.chestIds;
			if (val != null)
			{
				global::System.Collections.Generic.List<global::System.String> list = val;
				for (int i0 = 0, c0 = list.Count; i0 < c0; ++i0)
				{
					global::System.String val0 = list[i0];
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(val0, dest);
				}
			}
		}
		{
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> val = instance.extensions;
			if (val != null)
			{
				global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = val;
				for (int i0 = 0, c0 = list.Count; i0 < c0; ++i0)
				{
					global::com.torvinex.wolf.config.StringKeyStringValuePairTO val0 = list[i0];
					// In this type the extension pairs use field 100. Field 10 in ShopCategoryTO
					// and field 1000 in ShuttleTemplateTO play the same role, so each number must
					// stay paired with its own type's Read.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
					global::PersistenceSerializer.Write(val0, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Unknown fields kept by Read are written back last, so a message read with this model and
		// written again keeps fields the model does not declare.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a ShopChestItemTO field by field until the end of its message or sub-item. It uses the
    /// same lazy creation and the same extension-data fallback as the ShopCategoryTO reader.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShopChestItemTO Read(global::com.torvinex.wolf.config.ShopChestItemTO instance, global::ProtoBuf.ProtoReader source)
    {
		int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
			switch(num)
			{
				case 1:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
						global::com.torvinex.wolf.config.ShopChestItemTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.id = val1;
						continue;
					}
				case 2:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
						global::com.torvinex.wolf.config.ShopChestItemTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.name = val1;
						continue;
					}
				case 3:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
						global::com.torvinex.wolf.config.ShopChestItemTO obj0 = instance;
						// The current cost is passed into the nested Read. When field 3 occurs
						// more than once, the later occurrence merges into the same ResourceTO
						// instead of replacing it.
						global::com.torvinex.wolf.config.ResourceTO val1 = instance.cost;
						global::ProtoBuf.SubItemToken obj2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::com.torvinex.wolf.config.ResourceTO obj1 = global::PersistenceSerializer.Read(val1, source);
						global::ProtoBuf.ProtoReader.EndSubItem(obj2, source);
						// The returned object is assigned only when non-null. The nested Read
						// always returns an object, so cost is set even for an empty field-3
						// payload.
						if(obj1 != null) obj0.cost = obj1;
						continue;
					}
				case 4:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
						global::com.torvinex.wolf.config.ShopChestItemTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.uiImage = val1;
						continue;
					}
				case 6:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
						// Repeated field 6 is read into the instance's chestIds list, using a
						// fresh list when that is null.
						global::System.Collections.Generic.List<global::System.String> obj0 = instance.chestIds;
						if (obj0 == null) obj0 = new global::System.Collections.Generic.List<global::System.String>();
						int fieldNumber = source.FieldNumber;
						// Consecutive field-6 headers are read in one pass. Each header carries a
						// single string.
						do {
							obj0.Add(source.ReadString());
						} while(source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				// Field 100 holds the extension pairs, matching the number used in the Write
				// method above.
				case 100:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
						global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj0 = instance.extensions;
						if (obj0 == null) obj0 = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
						int fieldNumber = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj1 = obj0;
							global::ProtoBuf.SubItemToken obj2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.torvinex.wolf.config.StringKeyStringValuePairTO val3 = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO) null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(obj2, source);
							obj1.Add(val3);
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				default:
					if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
					source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
					continue;
            }
        }
		// A ShopChestItemTO with no fields on the wire still comes back as a new object rather
		// than null.
		if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShopChestItemTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes the single story id as field 1, or nothing when it is null or empty, followed by any
    /// stored extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO), instance.GetType());
		{
			global::System.String val = instance.storyId;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads field 1 into storyId. Any other field number is kept as extension data.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO Read(global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO instance, global::ProtoBuf.ProtoReader source)
    {
		int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
			switch(num)
			{
				case 1:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO(), source);
						global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.storyId = val1;
						continue;
					}
				default:
					if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO(), source);
					source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
					continue;
            }
        }
		if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes two strings as fields 1 and 2 and an enum as field 3, each omitted at its default,
    /// followed by stored extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShowReplayActionTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::com.torvinex.wolf.config.ShowReplayActionTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShowReplayActionTO), instance.GetType());
		{
			global::System.String val = instance.attackerClide;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::System.String val = instance.replayId;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::com.torvinex.wolf.config.BattleType val = instance.battleType;
			// An enum value equal to the enum's zero value is not written at all, so such a value
			// reaches the reader only as an absent field.
			if (val != (default(global::com.torvinex.wolf.config.BattleType)))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				// Each member is mapped explicitly to its wire number 0 to 5, independent of the
				// order the enum members are declared in. Any other value, for example a cast
				// (BattleType)9, reaches the default branch and throws.
				switch (val)
				{
					case global::com.torvinex.wolf.config.BattleType.BTUnknown:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
						break;
					case global::com.torvinex.wolf.config.BattleType.BTPvP:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
						break;
					case global::com.torvinex.wolf.config.BattleType.BTCampaign:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
						break;
					case global::com.torvinex.wolf.config.BattleType.BTWar:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
						break;
					case global::com.torvinex.wolf.config.BattleType.BTUnused4:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
						break;
					case global::com.torvinex.wolf.config.BattleType.BTUnused5:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
						break;
					default:
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
						break;
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads the two strings and the enum back. A missing field 3 leaves battleType at the value
    /// the instance already holds.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShowReplayActionTO Read(global::com.torvinex.wolf.config.ShowReplayActionTO instance, global::ProtoBuf.ProtoReader source)
    {
		int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
			switch(num)
			{
				case 1:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowReplayActionTO(), source);
						global::com.torvinex.wolf.config.ShowReplayActionTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.attackerClide = val1;
						continue;
					}
				case 2:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowReplayActionTO(), source);
						global::com.torvinex.wolf.config.ShowReplayActionTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.replayId = val1;
						continue;
					}
				case 3:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowReplayActionTO(), source);
						global::com.torvinex.wolf.config.ShowReplayActionTO obj0 = instance;
						// The enum travels as a plain varint. The switch turns it back into a
						// member, mirroring the mapping in Write.
						global::System.Int32 val1 = source.ReadInt32();
						switch (val1)
						{
							case (int)0: obj0.battleType = global::com.torvinex.wolf.config.BattleType.BTUnknown; break;
							case (int)1: obj0.battleType = global::com.torvinex.wolf.config.BattleType.BTPvP; break;
							case (int)2: obj0.battleType = global::com.torvinex.wolf.config.BattleType.BTCampaign; break;
							case (int)3: obj0.battleType = global::com.torvinex.wolf.config.BattleType.BTWar; break;
							case (int)4: obj0.battleType = global::com.torvinex.wolf.config.BattleType.BTUnused4; break;
							case (int)5: obj0.battleType = global::com.torvinex.wolf.config.BattleType.BTUnused5; break;
							// A wire number outside 0 to 5, such as 7, throws rather than storing
							// a member that is not defined.
							default: source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BattleType), val1); break;
						}
						continue;
					}
				default:
					if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowReplayActionTO(), source);
					source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
					continue;
            }
        }
		if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShowReplayActionTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes a ShuttleTemplateTO. Integers use zigzag encoding, the float uses four fixed bytes,
    /// and extension pairs go under field 1000.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ShuttleTemplateTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::com.torvinex.wolf.config.ShuttleTemplateTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ShuttleTemplateTO), instance.GetType());
		{
			global::System.String val = instance.id;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::System.String val = instance.name;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::System.Int32 val = instance.numSlots;
			if (val != (default(global::System.Int32)))
			{
				// SignedVariant is zigzag encoding: -1 becomes 1, 1 becomes 2 and -3 becomes 5.
				// Small negative numbers therefore stay short, and the reader must decode with the
				// same wire type.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			global::System.String val = instance.shuttleTemplate;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::System.Int32 val = instance.maxLeadersAllowed;
			if (val != (default(global::System.Int32)))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			global::System.Int32 val = instance.index;
			if (val != (default(global::System.Int32)))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.SignedVariant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
			}
		}
		{
			global::System.Single val = instance.offensivePowerMultipler;
			// Both 0 and -0 compare equal to the default and are skipped. NaN is not equal to 0,
			// so it is written.
			if (val != (default(global::System.Single)))
			{
				// Fixed32 stores the float as four bytes rather than as a varint, and the reader's
				// ReadSingle for case 9 expects exactly that.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
			}
		}
		{
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> val = instance.extensions;
			if (val != null)
			{
				global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = val;
				for (int i0 = 0, c0 = list.Count; i0 < c0; ++i0)
				{
					global::com.torvinex.wolf.config.StringKeyStringValuePairTO val0 = list[i0];
					// Each pair is written as its own length-delimited field-1000 entry. Read
					// collects consecutive entries in one pass.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1000, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
					global::PersistenceSerializer.Write(val0, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a ShuttleTemplateTO. Field numbers 4 and 5 have no case, so if they appear they end up
    /// in extension data.
    /// </summary>
    private static global::com.torvinex.wolf.config.ShuttleTemplateTO Read(global::com.torvinex.wolf.config.ShuttleTemplateTO instance, global::ProtoBuf.ProtoReader source)
    {
		int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
			switch(num)
			{
				case 1:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						global::com.torvinex.wolf.config.ShuttleTemplateTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.id = val1;
						continue;
					}
				case 2:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						global::com.torvinex.wolf.config.ShuttleTemplateTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.name = val1;
						continue;
					}
				case 3:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						// Hint tells the reader that the next varint is zigzag-encoded. Without
						// it, a written -3, which is 5 on the wire, would be read back as 5.
						source.Hint(global::ProtoBuf.WireType.SignedVariant);
						// Integers are assigned directly, so when a field repeats, the last
						// occurrence wins.
						instance.numSlots = source.ReadInt32();
						continue;
					}
				case 6:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						global::com.torvinex.wolf.config.ShuttleTemplateTO obj0 = instance;
						global::System.String val1 = source.ReadString();
						if (val1 != null) obj0.shuttleTemplate = val1;
						continue;
					}
				case 7:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						source.Hint(global::ProtoBuf.WireType.SignedVariant);
						instance.maxLeadersAllowed = source.ReadInt32();
						continue;
					}
				case 8:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						source.Hint(global::ProtoBuf.WireType.SignedVariant);
						instance.index = source.ReadInt32();
						continue;
					}
				case 9:
					if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
					// ReadSingle reads the four Fixed32 bytes written by the WriteSingle call for
					// field 9.
					instance.offensivePowerMultipler = source.ReadSingle();
					continue;
				case 1000:
					{
						if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
						global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj0 = instance.extensions;
						if (obj0 == null) obj0 = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
						// As with the other repeated fields, only consecutive field-1000 headers
						// are taken in this pass.
						int fieldNumber = source.FieldNumber;
						do {
							global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj1 = obj0;
							global::ProtoBuf.SubItemToken obj2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::com.torvinex.wolf.config.StringKeyStringValuePairTO val3 = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO) null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(obj2, source);
							obj1.Add(val3);
						} while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
				default:
					if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
					source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
					continue;
            }
        }
		if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.ShuttleTemplateTO(), source);
        return instance;
    }
    /// <summary>
    /// SleepEffectTO declares no fields here, so writing emits only the extension data gathered
    /// when it was read.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SleepEffectTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::com.torvinex.wolf.config.SleepEffectTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SleepEffectTO), instance.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    private static global::com.torvinex.wolf.config.SleepEffectTO Read(global::com.torvinex.wolf.config.SleepEffectTO instance, global::ProtoBuf.ProtoReader source)
    {
		int num;
        // With no declared fields, every field that arrives is stored as extension data. A read
        // followed by a write therefore reproduces those fields.
        while ((num = source.ReadFieldHeader()) > 0)
        {
			if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.SleepEffectTO(), source);
			source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
		// An empty SleepEffectTO message still yields a new object.
		if(instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new global::com.torvinex.wolf.config.SleepEffectTO(), source);
        return instance;
    }
    /// <summary>
    /// Writes the two ability strings as fields 1 and 3 and the range float as field 2, skipping
    /// null, empty and zero values, followed by extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.SleepingGuardEffectTO instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::com.torvinex.wolf.config.SleepingGuardEffectTO))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.SleepingGuardEffectTO), instance.GetType());
		{
			global::System.String val = instance.sleepingAbility;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		{
			global::System.Single val = instance.awakeRange;
			// As in ShuttleTemplateTO, a range of 0 or -0 is not written, while any non-zero
			// value, including NaN, is written as four fixed bytes.
			if (val != (default(global::System.Single)))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
				global::ProtoBuf.ProtoWriter.WriteSingle(val, dest);
			}
		}
		{
			global::System.String val = instance.awakingAbility;
			if (val != null && val != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// Extension data is appended after the declared fields, as in every other Write in this
		// class.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
}
