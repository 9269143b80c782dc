/*
 * Reads and writes campaign level, campaign map context and campaign node objects, and the
 * campaign node type enum, in protobuf wire format as part of the PersistenceSerializer type
 * model. Each Read method loops over field headers until the reader reports no more, dispatches on
 * the field number, and creates the target object lazily when the first field arrives. Unknown
 * fields are kept as extension data. Each Write method emits only fields holding non-default
 * values, calls the matching Write or Read overload for nested messages, and then re-emits any
 * stored extension data. Enum values travel as plain integers 0 through 12 in both directions, and
 * any other value throws.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {
  /// <summary>
  /// Fills instance from the current message, or a new CampaignLevelTO when instance is null, and
  /// returns it. Fields 1, 6 and 15 are strings, 11, 12 and 14 are booleans, 2 is a nested layout
  /// message, and 5, 7, 10 and 16 are repeated entries.
  /// </summary>
  private static CampaignLevelTO Read(CampaignLevelTO instance, ProtoReader source) {
    int fieldNumber;
    // ReadFieldHeader returns zero or less at the end of the message or current sub-item, which
    // ends the loop.
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (instance == null) {
            // NoteObject registers the new object with the reader as soon as it exists, so
            // creation happens in whichever case sees the first field. The same guard repeats in
            // every case.
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          instance.id = source.ReadString();
          continue;
        case 2:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          // The layout is a length-delimited sub-message. StartSubItem limits reading to its bytes
          // and EndSubItem restores the outer limit, so the two must stay paired. Passing the
          // existing layout lets a repeated field 2 merge into it rather than replace it.
          SubItemToken layoutToken = ProtoReader.StartSubItem(source);
          instance.layout = Read(instance.layout, source);
          ProtoReader.EndSubItem(layoutToken, source);
          continue;
        case 5:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          List<WorldTriggerTO> triggers = instance.triggers;
          if (triggers == null) {
            triggers = new List<WorldTriggerTO>();
          }
          // Each element of this repeated field is a sub-message. TryReadFieldHeader consumes the
          // next header only when it carries the same field number, so a run of adjacent entries
          // is read here in one pass. For example, three consecutive field-5 entries add three
          // triggers before control returns to the outer loop.
          int num = source.FieldNumber;
          do {
            SubItemToken triggerToken = ProtoReader.StartSubItem(source);
            // Each trigger is read into a fresh object by passing a null instance, so it is never
            // merged with an existing one.
            triggers.Add(Read((WorldTriggerTO)null, source));
            ProtoReader.EndSubItem(triggerToken, source);
          }
          while (source.TryReadFieldHeader(num));
          continue;
        case 6:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          instance.name = source.ReadString();
          continue;
        case 7:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          List<ResourceTO> loot = instance.loot;
          if (loot == null) {
            loot = new List<ResourceTO>();
          }
          // This uses the same adjacent-run pattern as the triggers, reading one new ResourceTO
          // per field-7 entry.
          int num2 = source.FieldNumber;
          do {
            SubItemToken lootToken = ProtoReader.StartSubItem(source);
            loot.Add(Read((ResourceTO)null, source));
            ProtoReader.EndSubItem(lootToken, source);
          }
          while (source.TryReadFieldHeader(num2));
          continue;
        case 10:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          List<StringKeyStringValuePairTO> extensions = instance.extensions;
          if (extensions == null) {
            extensions = new List<StringKeyStringValuePairTO>();
          }
          // This uses the same pattern for field 10, with one new key/value pair object per entry.
          int num3 = source.FieldNumber;
          do {
            SubItemToken extensionToken = ProtoReader.StartSubItem(source);
            extensions.Add(Read((StringKeyStringValuePairTO)null, source));
            ProtoReader.EndSubItem(extensionToken, source);
          }
          while (source.TryReadFieldHeader(num3));
          continue;
        case 11:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          instance.simulateBattle = source.ReadBoolean();
          continue;
        case 12:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          instance.userIsDefender = source.ReadBoolean();
          continue;
        case 14:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          instance.preRegisterViews = source.ReadBoolean();
          continue;
        case 15:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          instance.canvas = source.ReadString();
          continue;
        case 16:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
          }
          List<string> troopList = instance.troopList;
          if (troopList == null) {
            troopList = new List<string>();
          }
          // List entries are read directly without sub-item tokens, because each one is a
          // length-delimited string rather than a nested message.
          int num4 = source.FieldNumber;
          do {
            troopList.Add(source.ReadString());
          }
          while (source.TryReadFieldHeader(num4));
          continue;
      }
      // Field numbers without a case fall through to here. AppendExtensionData stores the field's
      // data on the instance, so a later Write can emit it again.
      if (instance == null) {
        ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
      }
      source.AppendExtensionData(instance);
    }
    // An empty message still yields a registered default CampaignLevelTO, so the method never
    // returns null.
    if (instance == null) {
      ProtoReader.NoteObject(instance = new CampaignLevelTO(), source);
    }
    return instance;
  }

  /// <summary>
  /// Writes the three strings as fields 1 to 3 and skips any that is null or empty, so null and an
  /// empty string both read back as absent.
  /// </summary>
  private static void Write(CampaignMapContextTO instance, ProtoWriter dest) {
    // Only the exact type is handled. A subclass instance throws instead of being written with
    // fewer fields.
    if (instance.GetType() != typeof(CampaignMapContextTO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(CampaignMapContextTO), instance.GetType());
    }
    string campaign = instance.campaign;
    if (campaign != null && campaign != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(campaign, dest);
    }
    string currentLevel = instance.currentLevel;
    if (currentLevel != null && currentLevel != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(currentLevel, dest);
    }
    string selectedLevel = instance.selectedLevel;
    if (selectedLevel != null && selectedLevel != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(selectedLevel, dest);
    }
    // Unknown fields captured by the matching Read are written after the known ones.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Mirrors the writer: fields 1, 2 and 3 set campaign, currentLevel and selectedLevel. A field
  /// that is absent from the input leaves that property untouched.
  /// </summary>
  private static CampaignMapContextTO Read(CampaignMapContextTO instance, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignMapContextTO(), source);
          }
          instance.campaign = source.ReadString();
          continue;
        case 2:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignMapContextTO(), source);
          }
          instance.currentLevel = source.ReadString();
          continue;
        case 3:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignMapContextTO(), source);
          }
          instance.selectedLevel = source.ReadString();
          continue;
      }
      if (instance == null) {
        ProtoReader.NoteObject(instance = new CampaignMapContextTO(), source);
      }
      source.AppendExtensionData(instance);
    }
    if (instance == null) {
      ProtoReader.NoteObject(instance = new CampaignMapContextTO(), source);
    }
    return instance;
  }

  /// <summary>
  /// Writes the known fields in ascending order from 1 to 13; field numbers 6 and 7 are not used
  /// here. Each field is skipped when it holds its default value.
  /// </summary>
  private static void Write(CampaignNodeTO instance, ProtoWriter dest) {
    if (instance.GetType() != typeof(CampaignNodeTO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(CampaignNodeTO), instance.GetType());
    }
    string id = instance.id;
    // Unlike the other strings, id is skipped only when null, so an empty id is still written as
    // field 1 with zero length.
    if (id != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(id, dest);
    }
    List<BaseRewardTO> winRewards = instance.winRewards;
    // Each reward becomes its own length-prefixed field-2 entry, written by the BaseRewardTO
    // overload between StartSubItem and EndSubItem.
    if (winRewards != null) {
      foreach (BaseRewardTO winReward in winRewards) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken key = ProtoWriter.StartSubItem(winReward, dest);
        Write(winReward, dest);
        ProtoWriter.EndSubItem(key, dest);
      }
    }
    CampaignNodeType type = instance.type;
    // A type whose underlying value is zero is not written at all, so the reader leaves that
    // property as it is.
    if (type != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      // Each named value maps to its own integer from 0 to 12. A value outside these names, such
      // as one produced by a cast, reaches the default branch and throws.
      switch (type) {
        case CampaignNodeType.UnknownCampaignNodeType:
          ProtoWriter.WriteInt32(0, dest);
          break;
        case CampaignNodeType.PvE_Attack:
          ProtoWriter.WriteInt32(1, dest);
          break;
        case CampaignNodeType.PvP:
          ProtoWriter.WriteInt32(2, dest);
          break;
        case CampaignNodeType.Story:
          ProtoWriter.WriteInt32(3, dest);
          break;
        case CampaignNodeType.PvE_Defense:
          ProtoWriter.WriteInt32(4, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType1:
          ProtoWriter.WriteInt32(5, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType2:
          ProtoWriter.WriteInt32(6, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType3:
          ProtoWriter.WriteInt32(7, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType4:
          ProtoWriter.WriteInt32(8, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType5:
          ProtoWriter.WriteInt32(9, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType6:
          ProtoWriter.WriteInt32(10, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType7:
          ProtoWriter.WriteInt32(11, dest);
          break;
        case CampaignNodeType.UnusedCampaignNodeType8:
          ProtoWriter.WriteInt32(12, dest);
          break;
        default:
          ProtoWriter.ThrowEnumException(dest, type);
          break;
      }
    }
    string campaignLevel = instance.campaignLevel;
    if (campaignLevel != null && campaignLevel != "") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(campaignLevel, dest);
    }
    string name = instance.name;
    if (name != null && name != "") {
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    int difficultyPower = instance.difficultyPower;
    if (difficultyPower != 0) {
      // SignedVariant uses zigzag encoding, which keeps small negatives short: -1 is sent as 1 and
      // 1 is sent as 2. The reader must hint the same wire type to decode it.
      ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
      ProtoWriter.WriteInt32(difficultyPower, dest);
    }
    string desc = instance.desc;
    if (desc != null && desc != "") {
      ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
      ProtoWriter.WriteString(desc, dest);
    }
    float troopXpMultiplier = instance.troopXpMultiplier;
    if (troopXpMultiplier != 0f) {
      // Fixed32 sends the float as exactly four bytes.
      ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
      ProtoWriter.WriteSingle(troopXpMultiplier, dest);
    }
    DialogScriptTO startDialog = instance.startDialog;
    // Each dialog is optional and is written as a length-delimited sub-message through the
    // DialogScriptTO overload.
    if (startDialog != null) {
      ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
      SubItemToken key2 = ProtoWriter.StartSubItem(startDialog, dest);
      Write(startDialog, dest);
      ProtoWriter.EndSubItem(key2, dest);
    }
    DialogScriptTO endWinDialog = instance.endWinDialog;
    if (endWinDialog != null) {
      ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
      SubItemToken key3 = ProtoWriter.StartSubItem(endWinDialog, dest);
      Write(endWinDialog, dest);
      ProtoWriter.EndSubItem(key3, dest);
    }
    DialogScriptTO endLoseDialog = instance.endLoseDialog;
    if (endLoseDialog != null) {
      ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
      SubItemToken key4 = ProtoWriter.StartSubItem(endLoseDialog, dest);
      Write(endLoseDialog, dest);
      ProtoWriter.EndSubItem(key4, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Builds or fills a CampaignNodeTO. As in the level reader, every case first makes sure the
  /// instance exists.
  /// </summary>
  private static CampaignNodeTO Read(CampaignNodeTO instance, ProtoReader source) {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch (fieldNumber) {
        case 1:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          instance.id = source.ReadString();
          continue;
        case 2:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          List<BaseRewardTO> winRewards = instance.winRewards;
          if (winRewards == null) {
            winRewards = new List<BaseRewardTO>();
          }
          // Adjacent field-2 entries are read in one run, each into a new BaseRewardTO.
          int num = source.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(source);
            winRewards.Add(Read((BaseRewardTO)null, source));
            ProtoReader.EndSubItem(token, source);
          }
          while (source.TryReadFieldHeader(num));
          continue;
        case 3:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          // The integer is mapped back to the enum case by case. An unlisted number such as 13
          // throws through ThrowEnumException rather than being stored.
          int typeValue = source.ReadInt32();
          switch (typeValue) {
            case 0:
              instance.type = CampaignNodeType.UnknownCampaignNodeType;
              break;
            case 1:
              instance.type = CampaignNodeType.PvE_Attack;
              break;
            case 2:
              instance.type = CampaignNodeType.PvP;
              break;
            case 3:
              instance.type = CampaignNodeType.Story;
              break;
            case 4:
              instance.type = CampaignNodeType.PvE_Defense;
              break;
            case 5:
              instance.type = CampaignNodeType.UnusedCampaignNodeType1;
              break;
            case 6:
              instance.type = CampaignNodeType.UnusedCampaignNodeType2;
              break;
            case 7:
              instance.type = CampaignNodeType.UnusedCampaignNodeType3;
              break;
            case 8:
              instance.type = CampaignNodeType.UnusedCampaignNodeType4;
              break;
            case 9:
              instance.type = CampaignNodeType.UnusedCampaignNodeType5;
              break;
            case 10:
              instance.type = CampaignNodeType.UnusedCampaignNodeType6;
              break;
            case 11:
              instance.type = CampaignNodeType.UnusedCampaignNodeType7;
              break;
            case 12:
              instance.type = CampaignNodeType.UnusedCampaignNodeType8;
              break;
            default:
              source.ThrowEnumException(typeof(CampaignNodeType), typeValue);
              break;
          }
          continue;
        case 4:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          instance.campaignLevel = source.ReadString();
          continue;
        case 5:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          instance.name = source.ReadString();
          continue;
        case 8:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          // Hint tells the reader that this varint is zigzag-encoded, matching field 8 in the
          // writer, so an encoded 1 decodes to -1.
          source.Hint(WireType.SignedVariant);
          instance.difficultyPower = source.ReadInt32();
          continue;
        case 9:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          instance.desc = source.ReadString();
          continue;
        case 10:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          instance.troopXpMultiplier = source.ReadSingle();
          continue;
        case 11:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          // Dialog sub-messages merge into any existing dialog object, with the same StartSubItem
          // and EndSubItem pairing as the layout field.
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          instance.startDialog = Read(instance.startDialog, source);
          ProtoReader.EndSubItem(token2, source);
          continue;
        case 12:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          SubItemToken token3 = ProtoReader.StartSubItem(source);
          instance.endWinDialog = Read(instance.endWinDialog, source);
          ProtoReader.EndSubItem(token3, source);
          continue;
        case 13:
          if (instance == null) {
            ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
          }
          SubItemToken token4 = ProtoReader.StartSubItem(source);
          instance.endLoseDialog = Read(instance.endLoseDialog, source);
          ProtoReader.EndSubItem(token4, source);
          continue;
      }
      // Unknown fields are kept as extension data, as in the other readers.
      if (instance == null) {
        ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
      }
      source.AppendExtensionData(instance);
    }
    // Input with no fields still returns a new, registered node.
    if (instance == null) {
      ProtoReader.NoteObject(instance = new CampaignNodeTO(), source);
    }
    return instance;
  }

  /// <summary>
  /// Writes a single enum value as field 1, using the same 0 to 12 mapping as the node writer.
  /// Unlike that writer, it also emits the zero value.
  /// </summary>
  private static void Write(CampaignNodeType value, ProtoWriter dest) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    switch (value) {
      case CampaignNodeType.UnknownCampaignNodeType:
        ProtoWriter.WriteInt32(0, dest);
        break;
      case CampaignNodeType.PvE_Attack:
        ProtoWriter.WriteInt32(1, dest);
        break;
      case CampaignNodeType.PvP:
        ProtoWriter.WriteInt32(2, dest);
        break;
      case CampaignNodeType.Story:
        ProtoWriter.WriteInt32(3, dest);
        break;
      case CampaignNodeType.PvE_Defense:
        ProtoWriter.WriteInt32(4, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType1:
        ProtoWriter.WriteInt32(5, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType2:
        ProtoWriter.WriteInt32(6, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType3:
        ProtoWriter.WriteInt32(7, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType4:
        ProtoWriter.WriteInt32(8, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType5:
        ProtoWriter.WriteInt32(9, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType6:
        ProtoWriter.WriteInt32(10, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType7:
        ProtoWriter.WriteInt32(11, dest);
        break;
      case CampaignNodeType.UnusedCampaignNodeType8:
        ProtoWriter.WriteInt32(12, dest);
        break;
      // Values with no named case throw instead of writing an unknown integer.
      default:
        ProtoWriter.ThrowEnumException(dest, value);
        break;
    }
  }
}
