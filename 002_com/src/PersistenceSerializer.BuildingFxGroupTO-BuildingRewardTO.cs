/*
 * Converts building configuration objects (FX groups, info templates, positions, requirements and
 * rewards) to and from protobuf wire format with protobuf-net's ProtoReader and ProtoWriter,
 * inside a custom TypeModel. The Write methods emit only non-default fields, in ascending
 * field-number order, and then any unknown fields stored on the object. The Read methods loop over
 * field headers and assign each recognized field. Each Read creates its object on the first field
 * and registers it with the reader through NoteObject, and ends with a null check so it returns an
 * instance. Nested messages and repeated elements are bracketed with StartSubItem/EndSubItem and
 * handled by the Read or Write overload that matches their type.
 */
using global::ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
  /// <summary>
  /// Fills obj, or a new BuildingFxGroupTO when obj is null, from the reader's current message.
  /// Field numbers 1, 2, 4–8 and 10–12 carry strings, 9 carries an enum, and 15 and 16 carry
  /// repeated sub-messages. Any other number, such as 3, 13 or 14, falls to the default branch and
  /// is kept as extension data.
  /// </summary>
  private static com.torvinex.wolf.config.BuildingFxGroupTO Read(
    com.torvinex.wolf.config.BuildingFxGroupTO obj,
    global::ProtoBuf.ProtoReader reader)
  {
    // Declared outside the loop so case 9 can assign it. It starts as the enum's zero value and is
    // set from the wire before being copied to destroyedShake.
    com.torvinex.wolf.config.ScreenShakeScale screenShakeScale = new com.torvinex.wolf.config.ScreenShakeScale();
    int field;
    // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item is
    // exhausted, and that 0 ends the loop.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // Every case repeats this lazy creation so the object exists, and is registered with
          // NoteObject for the reader's object tracking, before the first field is stored on it.
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo1 = obj;
          string str1 = reader.ReadString();
          // A null string leaves id as it was, so reading into an existing obj keeps its earlier
          // value. A present but empty string is stored.
          if (str1 == null)
            break;
          buildingFxGroupTo1.id = str1;
          break;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo2 = obj;
          string str2 = reader.ReadString();
          if (str2 == null)
            break;
          buildingFxGroupTo2.baseplateSprite = str2;
          break;
        case 4:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo3 = obj;
          string str3 = reader.ReadString();
          if (str3 == null)
            break;
          buildingFxGroupTo3.onDamage = str3;
          break;
        case 5:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo4 = obj;
          string str4 = reader.ReadString();
          if (str4 == null)
            break;
          buildingFxGroupTo4.damagedLow = str4;
          break;
        case 6:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo5 = obj;
          string str5 = reader.ReadString();
          if (str5 == null)
            break;
          buildingFxGroupTo5.damagedHigh = str5;
          break;
        case 7:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo6 = obj;
          string str6 = reader.ReadString();
          if (str6 == null)
            break;
          buildingFxGroupTo6.onDeath = str6;
          break;
        case 8:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo7 = obj;
          string str7 = reader.ReadString();
          if (str7 == null)
            break;
          buildingFxGroupTo7.destroyed = str7;
          break;
        case 9:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo8 = obj;
          // The enum arrives as a varint. The switch maps wire numbers 0–4 to ScreenShakeScale
          // members one to one, so 3 becomes MidShake.
          int shakeValue = reader.ReadInt32();
          switch (shakeValue)
          {
            case 0:
              screenShakeScale = com.torvinex.wolf.config.ScreenShakeScale.NoScreenShake;
              break;
            case 1:
              screenShakeScale = com.torvinex.wolf.config.ScreenShakeScale.AutoShake;
              break;
            case 2:
              screenShakeScale = com.torvinex.wolf.config.ScreenShakeScale.LowShake;
              break;
            case 3:
              screenShakeScale = com.torvinex.wolf.config.ScreenShakeScale.MidShake;
              break;
            case 4:
              screenShakeScale = com.torvinex.wolf.config.ScreenShakeScale.HighShake;
              break;
            // Any other number, such as 5 or -1, is handed to ThrowEnumException instead of being
            // cast to the enum.
            default:
              reader.ThrowEnumException(typeof (com.torvinex.wolf.config.ScreenShakeScale), shakeValue);
              break;
          }
          buildingFxGroupTo8.destroyedShake = screenShakeScale;
          break;
        case 10:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo9 = obj;
          string str8 = reader.ReadString();
          if (str8 == null)
            break;
          buildingFxGroupTo9.onConstructed = str8;
          break;
        case 11:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo10 = obj;
          string str9 = reader.ReadString();
          if (str9 == null)
            break;
          buildingFxGroupTo10.repairing = str9;
          break;
        case 12:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          com.torvinex.wolf.config.BuildingFxGroupTO buildingFxGroupTo11 = obj;
          string str10 = reader.ReadString();
          if (str10 == null)
            break;
          buildingFxGroupTo11.onDamagePool = str10;
          break;
        case 15:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          // Repeated field 15 starts from the object's current extensions list, or from a fresh
          // list when that is null, and appends one element per sub-message.
          System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> stringKeyStringValuePairToList1 = obj.extensions;
          if (stringKeyStringValuePairToList1 == null)
            stringKeyStringValuePairToList1 = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
          // Remembers the field number so the loop below keeps consuming entries while the next
          // header carries the same number.
          int fieldNumber1 = reader.FieldNumber;
          // Each element is a length-delimited sub-message read with a null target, so every entry
          // becomes a new StringKeyStringValuePairTO. TryReadFieldHeader consumes the next header
          // only when it equals 15. Three adjacent field-15 entries are therefore read in one
          // pass, and a header with a different number is left for the outer loop.
          do
          {
            global::ProtoBuf.SubItemToken extensionToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            com.torvinex.wolf.config.StringKeyStringValuePairTO valuePairTo = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
            // Returns the reader to the enclosing message once the element's bytes are consumed,
            // so the next header is read at the outer level.
            global::ProtoBuf.ProtoReader.EndSubItem(extensionToken, reader);
            stringKeyStringValuePairToList1.Add(valuePairTo);
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          break;
        case 16:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          // Field 16 follows the same repeated pattern for FactionPrefabTO elements, starting from
          // the current construction list.
          System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO> factionPrefabToList = obj.construction;
          if (factionPrefabToList == null)
            factionPrefabToList = new System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO>();
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken prefabToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            com.torvinex.wolf.config.FactionPrefabTO factionPrefabTo = Read((com.torvinex.wolf.config.FactionPrefabTO) null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(prefabToken, reader);
            factionPrefabToList.Add(factionPrefabTo);
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          break;
        // Unknown field numbers are not dropped. AppendExtensionData stores the raw field on obj
        // so that a later Write can emit it again.
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          break;
      }
    }
    // obj is still null here only when the message had no fields at all, such as a zero-length
    // sub-item. An empty object is still created and noted, so callers do not receive null.
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingFxGroupTO()), reader);
    return obj;
  }

  /// <summary>
  /// Writes a BuildingInfoTemplateTO as fields 1–4 and repeated field 100, then writes the stored
  /// unknown fields. Each field that holds its default is skipped, so it takes no bytes. obj must
  /// be non-null because it is dereferenced at once.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.BuildingInfoTemplateTO obj, global::ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype rather
    // than being written with this type's layout.
    if (obj.GetType() != typeof (com.torvinex.wolf.config.BuildingInfoTemplateTO))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.BuildingInfoTemplateTO), obj.GetType());
    string id = obj.id;
    // Null and empty strings are both omitted. After a round trip the reader sees no field 1 and
    // leaves id as its target already had it.
    if (id != null && id != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(id, writer);
    }
    com.torvinex.wolf.config.BuildingType type = obj.type;
    // UndefinedBuildingType is the default and is not put on the wire. A reader that sees no field
    // 2 leaves type untouched.
    if (type != com.torvinex.wolf.config.BuildingType.UndefinedBuildingType)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      // Each BuildingType member maps to a fixed varint that matches the switch in the Read below.
      // For example, Castle is written as 9 and read back as Castle.
      switch (type)
      {
        case com.torvinex.wolf.config.BuildingType.UndefinedBuildingType:
          global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Default:
          global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Production:
          global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Storage:
          global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.TroopOutpost:
          global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.TroopUnlock:
          global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.TroopUpgrade:
          global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.TroopPortal:
          global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.TitanDefence:
          global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Castle:
          global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Chargable:
          global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Obstacle:
          global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.TitanBattleTroop:
          global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.AlliancePortal:
          global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.Shuttle:
          global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.SpaceBridge:
          global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.UnusedType16:
          global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
          break;
        case com.torvinex.wolf.config.BuildingType.UnusedType17:
          global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
          break;
        // A value that is not one of the listed members, such as an integer cast to BuildingType,
        // goes to ThrowEnumException instead of being written.
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) type);
          break;
      }
    }
    string infoPrefab = obj.infoPrefab;
    if (infoPrefab != null && infoPrefab != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(infoPrefab, writer);
    }
    string upgradedPrefab = obj.upgradedPrefab;
    if (upgradedPrefab != null && upgradedPrefab != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(upgradedPrefab, writer);
    }
    // Each extension pair becomes its own field-100 entry, written as a length-delimited
    // sub-message. A null list and an empty list both write nothing.
    System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
    if (extensions != null)
    {
      foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO valuePairTo in extensions)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) valuePairTo, writer);
        Write(valuePairTo, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Written last. These are the unknown fields captured by a Read's default branch, so fields
    // this code does not name survive a read-then-write cycle.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a BuildingInfoTemplateTO with the same lazy-creation loop as the FX group reader.
  /// Strings come on fields 1, 3 and 4, the enum on 2 and repeated pairs on 100; anything else is
  /// kept as extension data.
  /// </summary>
  private static com.torvinex.wolf.config.BuildingInfoTemplateTO Read(
    com.torvinex.wolf.config.BuildingInfoTemplateTO obj,
    global::ProtoBuf.ProtoReader reader)
  {
    // Holds the mapped enum for case 2 and starts at the enum's zero value.
    com.torvinex.wolf.config.BuildingType buildingType = new com.torvinex.wolf.config.BuildingType();
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
          com.torvinex.wolf.config.BuildingInfoTemplateTO infoTemplateTo1 = obj;
          string str1 = reader.ReadString();
          if (str1 == null)
            break;
          infoTemplateTo1.id = str1;
          break;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
          com.torvinex.wolf.config.BuildingInfoTemplateTO infoTemplateTo2 = obj;
          // Wire values 0–17 map in order to the BuildingType members, mirroring Write. For
          // example, 13 becomes AlliancePortal, while 18 goes to ThrowEnumException.
          int typeValue = reader.ReadInt32();
          switch (typeValue)
          {
            case 0:
              buildingType = com.torvinex.wolf.config.BuildingType.UndefinedBuildingType;
              break;
            case 1:
              buildingType = com.torvinex.wolf.config.BuildingType.Default;
              break;
            case 2:
              buildingType = com.torvinex.wolf.config.BuildingType.Production;
              break;
            case 3:
              buildingType = com.torvinex.wolf.config.BuildingType.Storage;
              break;
            case 4:
              buildingType = com.torvinex.wolf.config.BuildingType.TroopOutpost;
              break;
            case 5:
              buildingType = com.torvinex.wolf.config.BuildingType.TroopUnlock;
              break;
            case 6:
              buildingType = com.torvinex.wolf.config.BuildingType.TroopUpgrade;
              break;
            case 7:
              buildingType = com.torvinex.wolf.config.BuildingType.TroopPortal;
              break;
            case 8:
              buildingType = com.torvinex.wolf.config.BuildingType.TitanDefence;
              break;
            case 9:
              buildingType = com.torvinex.wolf.config.BuildingType.Castle;
              break;
            case 10:
              buildingType = com.torvinex.wolf.config.BuildingType.Chargable;
              break;
            case 11:
              buildingType = com.torvinex.wolf.config.BuildingType.Obstacle;
              break;
            case 12:
              buildingType = com.torvinex.wolf.config.BuildingType.TitanBattleTroop;
              break;
            case 13:
              buildingType = com.torvinex.wolf.config.BuildingType.AlliancePortal;
              break;
            case 14:
              buildingType = com.torvinex.wolf.config.BuildingType.Shuttle;
              break;
            case 15:
              buildingType = com.torvinex.wolf.config.BuildingType.SpaceBridge;
              break;
            case 16:
              buildingType = com.torvinex.wolf.config.BuildingType.UnusedType16;
              break;
            case 17:
              buildingType = com.torvinex.wolf.config.BuildingType.UnusedType17;
              break;
            default:
              reader.ThrowEnumException(typeof (com.torvinex.wolf.config.BuildingType), typeValue);
              break;
          }
          // Unlike the string fields, a present field 2 always sets type. An explicit 0 on the
          // wire sets UndefinedBuildingType.
          infoTemplateTo2.type = buildingType;
          break;
        case 3:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
          com.torvinex.wolf.config.BuildingInfoTemplateTO infoTemplateTo3 = obj;
          string str2 = reader.ReadString();
          if (str2 == null)
            break;
          infoTemplateTo3.infoPrefab = str2;
          break;
        case 4:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
          com.torvinex.wolf.config.BuildingInfoTemplateTO infoTemplateTo4 = obj;
          string str3 = reader.ReadString();
          if (str3 == null)
            break;
          infoTemplateTo4.upgradedPrefab = str3;
          break;
        // Field 100 uses the repeated sub-message loop, and consecutive field-100 headers are
        // consumed together through TryReadFieldHeader.
        case 100:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
          System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> stringKeyStringValuePairToList = obj.extensions;
          if (stringKeyStringValuePairToList == null)
            stringKeyStringValuePairToList = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
          int fieldNumber = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken extensionToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            com.torvinex.wolf.config.StringKeyStringValuePairTO valuePairTo = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(extensionToken, reader);
            stringKeyStringValuePairToList.Add(valuePairTo);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          break;
        // As in the other readers, unrecognized field numbers, including 5 to 99 and anything
        // above 100, are preserved for Write.
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          break;
      }
    }
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingInfoTemplateTO()), reader);
    return obj;
  }

  /// <summary>
  /// Writes upgradePath as field 1 and the x and y coordinates as fields 2 and 3, each a 4-byte
  /// float using the Fixed32 wire type. Any stored unknown fields follow.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.BuildingPositionTO obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (com.torvinex.wolf.config.BuildingPositionTO))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.BuildingPositionTO), obj.GetType());
    string upgradePath = obj.upgradePath;
    if (upgradePath != null && upgradePath != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(upgradePath, writer);
    }
    float x = obj.x;
    // Zero is skipped as the default. Because -0f == 0f, negative zero is also skipped and is not
    // restored on read. NaN compares unequal to 0, so it is written.
    if (x != 0f)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(x, writer);
    }
    float y = obj.y;
    if (y != 0f)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
      global::ProtoBuf.ProtoWriter.WriteSingle(y, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a BuildingPositionTO. Fields 2 and 3 have no null case, so each present float is
  /// assigned directly, including an explicit 0.
  /// </summary>
  private static com.torvinex.wolf.config.BuildingPositionTO Read(
    com.torvinex.wolf.config.BuildingPositionTO obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingPositionTO()), reader);
          com.torvinex.wolf.config.BuildingPositionTO buildingPositionTo1 = obj;
          string str = reader.ReadString();
          if (str == null)
            break;
          buildingPositionTo1.upgradePath = str;
          break;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingPositionTO()), reader);
          obj.x = reader.ReadSingle();
          break;
        case 3:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingPositionTO()), reader);
          obj.y = reader.ReadSingle();
          break;
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingPositionTO()), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          break;
      }
    }
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingPositionTO()), reader);
    return obj;
  }

  /// <summary>
  /// Writes the selector and the quantity range as nested messages on fields 1 and 2, and the
  /// onCanvas flag on field 3. Null sub-objects and a false flag are omitted.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.BuildingRequirementTO obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (com.torvinex.wolf.config.BuildingRequirementTO))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.BuildingRequirementTO), obj.GetType());
    com.torvinex.wolf.config.BuildingSelectorTO selector = obj.selector;
    if (selector != null)
    {
      // Nested messages use the length-delimited String wire type. StartSubItem and EndSubItem
      // bracket the body written by the matching Write overload so that its byte length can be
      // recorded as the prefix. The two calls must stay paired around exactly one Write.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) selector, writer);
      Write(selector, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    com.torvinex.wolf.config.IntRangeTO quantityRequired = obj.quantityRequired;
    if (quantityRequired != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) quantityRequired, writer);
      Write(quantityRequired, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Only true is written, as varint 1. False is the default and produces no bytes.
    bool onCanvas = obj.onCanvas;
    if (onCanvas)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(onCanvas, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a BuildingRequirementTO. Its nested fields differ from the list fields above: the
  /// current sub-object is passed to the nested Read instead of null.
  /// </summary>
  private static com.torvinex.wolf.config.BuildingRequirementTO Read(
    com.torvinex.wolf.config.BuildingRequirementTO obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRequirementTO()), reader);
          com.torvinex.wolf.config.BuildingRequirementTO requirementTo1 = obj;
          // The existing selector is passed in, so a second field 1 in the same message is handed
          // the instance built by the first rather than null.
          com.torvinex.wolf.config.BuildingSelectorTO selector = obj.selector;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          com.torvinex.wolf.config.BuildingSelectorTO buildingSelectorTo = Read(selector, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
          // Assigned only when the nested Read returned an object. A null result leaves the
          // existing selector in place.
          if (buildingSelectorTo == null)
            break;
          requirementTo1.selector = buildingSelectorTo;
          break;
        case 2:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRequirementTO()), reader);
          com.torvinex.wolf.config.BuildingRequirementTO requirementTo2 = obj;
          // Same pattern for the IntRangeTO on field 2: the current quantityRequired is passed in
          // and replaced only by a non-null result.
          com.torvinex.wolf.config.IntRangeTO quantityRequired = obj.quantityRequired;
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          com.torvinex.wolf.config.IntRangeTO intRangeTo = Read(quantityRequired, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          if (intRangeTo == null)
            break;
          requirementTo2.quantityRequired = intRangeTo;
          break;
        case 3:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRequirementTO()), reader);
          // Any field-3 value overwrites onCanvas, so an explicit false clears a true that is
          // already on obj.
          obj.onCanvas = reader.ReadBoolean();
          break;
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRequirementTO()), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          break;
      }
    }
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRequirementTO()), reader);
    return obj;
  }

  /// <summary>
  /// Writes the reward's building name as field 1 when it is non-null and non-empty, then any
  /// stored unknown fields.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.BuildingRewardTO obj, global::ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof (com.torvinex.wolf.config.BuildingRewardTO))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.BuildingRewardTO), obj.GetType());
    string building = obj.building;
    if (building != null && building != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(building, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Reads a BuildingRewardTO. Field 1 sets building, every other field number is kept as extension
  /// data, and an empty message still yields a new object.
  /// </summary>
  private static com.torvinex.wolf.config.BuildingRewardTO Read(
    com.torvinex.wolf.config.BuildingRewardTO obj,
    global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRewardTO()), reader);
          com.torvinex.wolf.config.BuildingRewardTO buildingRewardTo = obj;
          string str = reader.ReadString();
          if (str == null)
            break;
          buildingRewardTo.building = str;
          break;
        default:
          if (obj == null)
            global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRewardTO()), reader);
          reader.AppendExtensionData((global::ProtoBuf.IExtensible) obj);
          break;
      }
    }
    if (obj == null)
      global::ProtoBuf.ProtoReader.NoteObject((object) (obj = new com.torvinex.wolf.config.BuildingRewardTO()), reader);
    return obj;
  }
}
