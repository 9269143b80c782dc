/*
 * Converts ContestStageTO and ContestTemplateTO objects, and the ContestStageType enum, to and
 * from the protobuf wire format using ProtoBuf's ProtoWriter and ProtoReader. Both object writers
 * first check the exact runtime type. They then emit fields in ascending field-number order, skip
 * scalars equal to their default, and give each list element its own header. Nested messages go
 * through the Write overload for the element type, bracketed by StartSubItem and EndSubItem. The
 * ContestStageTO reader loops over field headers, creates the object lazily, and keeps
 * unrecognised fields as extension data, which the writers later re-emit through
 * AppendExtensionData. Enum members map to fixed integers through explicit switches in both
 * directions, so written and read numbers must agree.
 */
using System;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{

  /// <summary>
  /// Writes a ContestStageTO as a run of tagged fields into dest. When it is nested, the caller has
  /// already written the header and opened the sub-item, as Write for ContestTemplateTO does for
  /// field 2.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.ContestStageTO obj, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact class is accepted; a subclass could carry fields this writer does not know,
    // so it throws rather than dropping them.
    if(obj.GetType() != typeof(com.torvinex.wolf.config.ContestStageTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ContestStageTO), obj.GetType());
    string tmp08E = obj.id;
    // Null and empty strings are both skipped, so on the wire an empty id looks the same as a
    // missing one, and a reader keeps whatever id the new object already had.
    if(tmp08E != null && tmp08E != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp08E, dest);
    }
    com.torvinex.wolf.config.ContestStageType tmp091 = obj.type;
    // Unknown is treated as the default and never written, so on this path the switch below only
    // emits the numbers 1 to 9.
    if(tmp091 != global::com.torvinex.wolf.config.ContestStageType.ContestStageUnknown) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      // The switch ties each member to a fixed wire number, whatever the enum's declared values
      // are. Both Read switches map the same numbers back, so a change here needs matching changes
      // there. A value outside the listed members throws through ThrowEnumException.
      switch(tmp091)
      {
        case com.torvinex.wolf.config.ContestStageType.ContestStageUnknown: { ProtoBuf.ProtoWriter.WriteInt32(0, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageNone: { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageWaiting: { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStagePre: { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageInProgress: { ProtoBuf.ProtoWriter.WriteInt32(4, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStagePost: { ProtoBuf.ProtoWriter.WriteInt32(5, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageFinished: { ProtoBuf.ProtoWriter.WriteInt32(6, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageReserved1: { ProtoBuf.ProtoWriter.WriteInt32(7, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageReserved2: { ProtoBuf.ProtoWriter.WriteInt32(8, dest); break; }
        case com.torvinex.wolf.config.ContestStageType.ContestStageReserved3: { ProtoBuf.ProtoWriter.WriteInt32(9, dest); break; }
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp091); break;
      }
    }
    string tmp094 = obj.canvasHudPanel;
    if(tmp094 != null && tmp094 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp094, dest);
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> tmp0DA = obj.stageSuccessfulRewards;
    // A null list writes nothing, and so does an empty one, so a reader cannot tell the two apart.
    // Each element is a separate field-7 entry, not a packed block.
    if(tmp0DA != null)
    {
      foreach(com.torvinex.wolf.config.BaseRewardTO tmp0E0 in tmp0DA)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem bracket the nested message so its length prefix gets filled
        // in. Each token must go to its matching EndSubItem, and nested brackets must close in
        // order.
        ProtoBuf.SubItemToken tmp0DB = ProtoBuf.ProtoWriter.StartSubItem(tmp0E0, dest);
        Write(tmp0E0, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp0DB, dest);
      }
    }
    string tmp095 = obj.uiPanel;
    if(tmp095 != null && tmp095 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp095, dest);
    }
    int tmp0AF = obj.postHonourAdjust;
    // Zero is the default and is omitted. SignedVariant uses zigzag encoding, so small negatives
    // stay short: -3 becomes 5 and fits in one byte, where a plain varint would take ten.
    if(tmp0AF != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp0AF, dest);
    }
    System.Collections.Generic.List<string> tmp0D9 = obj.perks;
    if(tmp0D9 != null)
    {
      // Strings are written one per field-11 header, with no packing. Unlike single string fields,
      // list entries are not filtered for emptiness, so an empty string is still written and the
      // list keeps its length.
      foreach(string tmp0DC in tmp0D9)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp0DC, dest);
      }
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentSecondsTO> tmp0DE = obj.envDurationSeconds;
    if(tmp0DE != null)
    {
      foreach(com.torvinex.wolf.config.EnvironmentSecondsTO tmp0E4 in tmp0DE)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp0DD = ProtoBuf.ProtoWriter.StartSubItem(tmp0E4, dest);
        Write(tmp0E4, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp0DD, dest);
      }
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> tmp0B1 = obj.extensions;
    if(tmp0B1 != null)
    {
      foreach(com.torvinex.wolf.config.StringKeyStringValuePairTO tmp0E6 in tmp0B1)
      {
        // Key/value pairs go under field 100, well above the other members' numbers, as nested
        // messages in list order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp0DF = ProtoBuf.ProtoWriter.StartSubItem(tmp0E6, dest);
        Write(tmp0E6, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp0DF, dest);
      }
    }
    // Re-emits fields that Read stored as extension data because it did not recognise their
    // numbers, so unknown data survives a read-write cycle.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item.
  /// When obj is null, the object is created on the first field seen, or after the loop if there
  /// were none, so the result is never null.
  /// </summary>
  private static com.torvinex.wolf.config.ContestStageTO Read(com.torvinex.wolf.config.ContestStageTO obj, ProtoBuf.ProtoReader source)
  {
    int num;
    // Holds the decoded stage type; it is assigned to obj.type only once the number has mapped to
    // a member.
    com.torvinex.wolf.config.ContestStageType tmp0E7 = default(com.torvinex.wolf.config.ContestStageType);
    while((num = source.ReadFieldHeader()) > 0)
      switch(num)
      {
        case 1:
        {
          // NoteObject registers the new instance with the reader immediately after creation,
          // before any nested reads happen.
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          string tmp0E8 = source.ReadString();
          // Each occurrence of the field overwrites the previous one, so if field 1 appears twice
          // the last value in the stream wins.
          if(tmp0E8 != null) obj.id = tmp0E8;
          break;
        }
        case 4:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          int tmp0B3 = source.ReadInt32();
          // Mirrors the writer's switch: wire 0 maps to Unknown, 4 to InProgress and 9 to
          // Reserved3. Any other number, such as 10, throws instead of storing an undefined enum
          // value.
          switch(tmp0B3)
          {
            case 0: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageUnknown; break; }
            case 1: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageNone; break; }
            case 2: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageWaiting; break; }
            case 3: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStagePre; break; }
            case 4: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageInProgress; break; }
            case 5: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStagePost; break; }
            case 6: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageFinished; break; }
            case 7: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageReserved1; break; }
            case 8: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageReserved2; break; }
            case 9: { tmp0E7 = com.torvinex.wolf.config.ContestStageType.ContestStageReserved3; break; }
            default: source.ThrowEnumException(typeof(com.torvinex.wolf.config.ContestStageType), tmp0B3); break;
          }
          obj.type = tmp0E7;
          break;
        }
        case 6:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          string tmp0E9 = source.ReadString();
          if(tmp0E9 != null) obj.canvasHudPanel = tmp0E9;
          break;
        }
        case 7:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> tmp0EA = obj.stageSuccessfulRewards;
          if(tmp0EA == null) tmp0EA = new System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>();
          {
            // The current field number is saved so the loop can keep consuming consecutive entries
            // with that number. TryReadFieldHeader advances only when the next header is also 7;
            // otherwise it leaves that header for the outer loop. Field-7 entries separated by
            // other fields are read in separate passes.
            int tmp0B5 = source.FieldNumber;
            do {
              System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> tmp0E1 = tmp0EA;
              ProtoBuf.SubItemToken tmp0DE1 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Passing null makes the element Read build a fresh BaseRewardTO instead of merging
              // into an existing one.
              com.torvinex.wolf.config.BaseRewardTO tmp0E2 = Read((com.torvinex.wolf.config.BaseRewardTO)null, source);
              ProtoBuf.ProtoReader.EndSubItem(tmp0DE1, source);
              tmp0E1.Add(tmp0E2);
            } while(source.TryReadFieldHeader(tmp0B5));
          }
          break;
        }
        case 8:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          string tmp0EB = source.ReadString();
          if(tmp0EB != null) obj.uiPanel = tmp0EB;
          break;
        }
        case 10:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          // Hint makes the reader decode the varint as zigzag, matching the SignedVariant writer;
          // without it, a stored 5 would read back as 5 rather than -3.
          source.Hint(ProtoBuf.WireType.SignedVariant);
          obj.postHonourAdjust = source.ReadInt32();
          break;
        }
        case 11:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          System.Collections.Generic.List<string> tmp0ED = obj.perks;
          if(tmp0ED == null) tmp0ED = new System.Collections.Generic.List<string>();
          {
            int tmp0B7 = source.FieldNumber;
            do {
              // Each string is appended in stream order, duplicates included.
              string tmp0EE = source.ReadString();
              tmp0ED.Add(tmp0EE);
            } while(source.TryReadFieldHeader(tmp0B7));
          }
          break;
        }
        case 12:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentSecondsTO> tmp0EF = obj.envDurationSeconds;
          if(tmp0EF == null) tmp0EF = new System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentSecondsTO>();
          {
            int tmp0B9 = source.FieldNumber;
            do {
              System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentSecondsTO> tmp0E5 = tmp0EF;
              ProtoBuf.SubItemToken tmp0DE5 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Each environment entry is read from its own length-bracketed sub-item into a fresh
              // object, then added in stream order.
              com.torvinex.wolf.config.EnvironmentSecondsTO tmp0E6 = Read((com.torvinex.wolf.config.EnvironmentSecondsTO)null, source);
              ProtoBuf.ProtoReader.EndSubItem(tmp0DE5, source);
              tmp0E5.Add(tmp0E6);
            } while(source.TryReadFieldHeader(tmp0B9));
          }
          break;
        }
        case 100:
        {
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> tmp0F0 = obj.extensions;
          if(tmp0F0 == null) tmp0F0 = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
          {
            int tmp0BB = source.FieldNumber;
            do {
              System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> tmp0F1 = tmp0F0;
              ProtoBuf.SubItemToken tmp0DE9 = ProtoBuf.ProtoReader.StartSubItem(source);
              // Extension pairs are read the same way as the other nested lists, one fresh object
              // per field-100 entry.
              com.torvinex.wolf.config.StringKeyStringValuePairTO tmp0E8 = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
              ProtoBuf.ProtoReader.EndSubItem(tmp0DE9, source);
              tmp0F1.Add(tmp0E8);
            } while(source.TryReadFieldHeader(tmp0BB));
          }
          break;
        }
        default:
        {
          // Unknown field numbers are stored on obj rather than discarded; Write replays them
          // through AppendExtensionData.
          if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
          source.AppendExtensionData(obj);
          break;
        }
      }
    // Covers an empty message: the loop body never runs, but a default object is still created,
    // noted and returned.
    if(obj==null) { obj = new com.torvinex.wolf.config.ContestStageTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
    return obj;
  }
  /// <summary>
  /// Writes the enum alone under field 1 as a varint. Unlike the member field in Write for
  /// ContestStageTO, Unknown is written here as 0 instead of being omitted.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.ContestStageType obj, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(obj)
        {
          case com.torvinex.wolf.config.ContestStageType.ContestStageUnknown: { ProtoBuf.ProtoWriter.WriteInt32(0, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageNone: { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageWaiting: { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStagePre: { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageInProgress: { ProtoBuf.ProtoWriter.WriteInt32(4, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStagePost: { ProtoBuf.ProtoWriter.WriteInt32(5, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageFinished: { ProtoBuf.ProtoWriter.WriteInt32(6, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageReserved1: { ProtoBuf.ProtoWriter.WriteInt32(7, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageReserved2: { ProtoBuf.ProtoWriter.WriteInt32(8, dest); break; }
          case com.torvinex.wolf.config.ContestStageType.ContestStageReserved3: { ProtoBuf.ProtoWriter.WriteInt32(9, dest); break; }
          default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
        }
  }

  private static com.torvinex.wolf.config.ContestStageType Read(com.torvinex.wolf.config.ContestStageType obj, ProtoBuf.ProtoReader source)
  {
    // The default initialisation only satisfies definite assignment. Every accepted number
    // overwrites it, and any other number throws before the return.
    com.torvinex.wolf.config.ContestStageType result = default(com.torvinex.wolf.config.ContestStageType);
    int value = source.ReadInt32();
        switch(value)
        {
          case 0: { result = com.torvinex.wolf.config.ContestStageType.ContestStageUnknown; break; }
          case 1: { result = com.torvinex.wolf.config.ContestStageType.ContestStageNone; break; }
          case 2: { result = com.torvinex.wolf.config.ContestStageType.ContestStageWaiting; break; }
          case 3: { result = com.torvinex.wolf.config.ContestStageType.ContestStagePre; break; }
          case 4: { result = com.torvinex.wolf.config.ContestStageType.ContestStageInProgress; break; }
          case 5: { result = com.torvinex.wolf.config.ContestStageType.ContestStagePost; break; }
          case 6: { result = com.torvinex.wolf.config.ContestStageType.ContestStageFinished; break; }
          case 7: { result = com.torvinex.wolf.config.ContestStageType.ContestStageReserved1; break; }
          case 8: { result = com.torvinex.wolf.config.ContestStageType.ContestStageReserved2; break; }
          case 9: { result = com.torvinex.wolf.config.ContestStageType.ContestStageReserved3; break; }
          default: source.ThrowEnumException(typeof(com.torvinex.wolf.config.ContestStageType), value); break;
        }
    return result;
  }

  /// <summary>
  /// Writes a ContestTemplateTO and nests each stage through Write for ContestStageTO, so every
  /// stage follows the omission and enum rules above.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.ContestTemplateTO obj, ProtoBuf.ProtoWriter dest)
  {
    if(obj.GetType() != typeof(com.torvinex.wolf.config.ContestTemplateTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ContestTemplateTO), obj.GetType());
    string tmp131 = obj.id;
    if(tmp131 != null && tmp131 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp131, dest);
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.ContestStageTO> tmp17C = obj.stages;
    if(tmp17C != null)
    {
      foreach(com.torvinex.wolf.config.ContestStageTO tmp17E in tmp17C)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp17D = ProtoBuf.ProtoWriter.StartSubItem(tmp17E, dest);
        Write(tmp17E, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp17D, dest);
      }
    }
    com.torvinex.wolf.config.ResourceType tmp17F = obj.currency;
    // NA is the zero default and is omitted. The wire numbers skip 9: PlayerXp is written as 10,
    // Custom as 11 and Spark as 13, so the mapping is not positional and any reader needs this
    // same table.
    if(tmp17F != global::com.torvinex.wolf.config.ResourceType.NA) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      switch(tmp17F)
      {
        case com.torvinex.wolf.config.ResourceType.NA: { ProtoBuf.ProtoWriter.WriteInt32(0, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Platinum: { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Premium: { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Stones: { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Honour: { ProtoBuf.ProtoWriter.WriteInt32(4, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Gold: { ProtoBuf.ProtoWriter.WriteInt32(5, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Onyx: { ProtoBuf.ProtoWriter.WriteInt32(6, dest); break; }
        case com.torvinex.wolf.config.ResourceType.ContestPoints: { ProtoBuf.ProtoWriter.WriteInt32(7, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Morale: { ProtoBuf.ProtoWriter.WriteInt32(8, dest); break; }
        case com.torvinex.wolf.config.ResourceType.PlayerXp: { ProtoBuf.ProtoWriter.WriteInt32(10, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Custom: { ProtoBuf.ProtoWriter.WriteInt32(11, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Alloy: { ProtoBuf.ProtoWriter.WriteInt32(12, dest); break; }
        case com.torvinex.wolf.config.ResourceType.Spark: { ProtoBuf.ProtoWriter.WriteInt32(13, dest); break; }
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp17F); break;
      }
    }
    string tmp132 = obj.name;
    if(tmp132 != null && tmp132 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp132, dest);
    }
    com.torvinex.wolf.config.ContestType tmp181 = obj.type;
    // ContestTypeUnknown is omitted as the default; the other members map to 1 through 7 in the
    // order listed.
    if(tmp181 != global::com.torvinex.wolf.config.ContestType.ContestTypeUnknown) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      switch(tmp181)
      {
        case com.torvinex.wolf.config.ContestType.ContestTypeUnknown: { ProtoBuf.ProtoWriter.WriteInt32(0, dest); break; }
        case com.torvinex.wolf.config.ContestType.War: { ProtoBuf.ProtoWriter.WriteInt32(1, dest); break; }
        case com.torvinex.wolf.config.ContestType.PersonalTournament: { ProtoBuf.ProtoWriter.WriteInt32(2, dest); break; }
        case com.torvinex.wolf.config.ContestType.KingdomLeague: { ProtoBuf.ProtoWriter.WriteInt32(3, dest); break; }
        case com.torvinex.wolf.config.ContestType.EliteMode: { ProtoBuf.ProtoWriter.WriteInt32(4, dest); break; }
        case com.torvinex.wolf.config.ContestType.Unused3: { ProtoBuf.ProtoWriter.WriteInt32(5, dest); break; }
        case com.torvinex.wolf.config.ContestType.Unused4: { ProtoBuf.ProtoWriter.WriteInt32(6, dest); break; }
        case com.torvinex.wolf.config.ContestType.Unused5: { ProtoBuf.ProtoWriter.WriteInt32(7, dest); break; }
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp181); break;
      }
    }
    string tmp133 = obj.enrollRequirements;
    if(tmp133 != null && tmp133 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp133, dest);
    }
    com.torvinex.wolf.config.ContestConfigTemplateTO tmp188 = obj.contestConfig;
    // A null config writes nothing; a non-null one is a single nested message under field 7, not a
    // repeated field.
    if(tmp188 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken tmp187 = ProtoBuf.ProtoWriter.StartSubItem(tmp188, dest);
      Write(tmp188, dest);
      ProtoBuf.ProtoWriter.EndSubItem(tmp187, dest);
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> tmp18C = obj.enrollRewards;
    if(tmp18C != null)
    {
      foreach(com.torvinex.wolf.config.BaseRewardTO tmp18E in tmp18C)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp18D = ProtoBuf.ProtoWriter.StartSubItem(tmp18E, dest);
        Write(tmp18E, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp18D, dest);
      }
    }
    string tmp134 = obj.mainDialogPrefab;
    if(tmp134 != null && tmp134 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp134, dest);
    }
    uint tmp1AA = obj.minScoreRequired;
    // The default here is 1, not 0: a value of 1 is left off the wire, so a reader must treat a
    // missing field 10 as 1 for the value to survive a round trip. Zero is written explicitly.
    if(tmp1AA != 1) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp1AA, dest);
    }
    string tmp135 = obj.displayRequirements;
    if(tmp135 != null && tmp135 != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(tmp135, dest);
    }
    uint tmp198 = obj.maxParticipantsPerRoom;
    // Same rule with a default of 8: a room size of 8 is omitted and must come back from the
    // reader's default, while 0 or 12 is written.
    if(tmp198 != 8) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteUInt32(tmp198, dest);
    }
    int tmp19D = obj.legacyRoomOpenTimeMins;
    // Zero is omitted; any other value is written zigzag-encoded, so a negative value stays
    // compact.
    if(tmp19D != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.SignedVariant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp19D, dest);
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> tmp1A6 = obj.moreInfoAction;
    if(tmp1A6 != null)
    {
      foreach(com.torvinex.wolf.config.BaseActionTO tmp1A8 in tmp1A6)
      {
        // Actions are written in list order, each as its own field-16 sub-item.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp1A7 = ProtoBuf.ProtoWriter.StartSubItem(tmp1A8, dest);
        Write(tmp1A8, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp1A7, dest);
      }
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentSecondsTO> tmp1AB = obj.roomOpenTimeSecs;
    if(tmp1AB != null)
    {
      // Room open times are written one nested EnvironmentSecondsTO per field-17 entry; a null
      // list writes nothing.
      foreach(com.torvinex.wolf.config.EnvironmentSecondsTO tmp1AD in tmp1AB)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp1AC = ProtoBuf.ProtoWriter.StartSubItem(tmp1AD, dest);
        Write(tmp1AD, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp1AC, dest);
      }
    }
    System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> tmp160 = obj.extensions;
    if(tmp160 != null)
    {
      foreach(com.torvinex.wolf.config.StringKeyStringValuePairTO tmp1AF in tmp160)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken tmp1A3 = ProtoBuf.ProtoWriter.StartSubItem(tmp1AF, dest);
        Write(tmp1AF, dest);
        ProtoBuf.ProtoWriter.EndSubItem(tmp1A3, dest);
      }
    }
    // Replays any extension data held on the template after all known fields, so unknown fields
    // sit at the end of the message.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }
}
