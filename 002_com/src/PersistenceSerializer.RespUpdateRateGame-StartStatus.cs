/*
 * Serializes and deserializes several message types and two enums in the protobuf wire format,
 * through one static Write and Read method per type inside a partial TypeModel. Each Write first
 * rejects any object whose runtime type is not exactly the declared type. It then emits each field
 * that is set, as a numbered header followed by its value: nested messages go inside
 * length-prefixed sub-items and are handled by the matching overload. Last, it appends any
 * extension data the object carries. Each Read loops over field headers until the reader reports
 * the end of the current message, creating the object only when the first field arrives and
 * sending unrecognised field numbers to extension data. Enum values are translated through
 * explicit integer tables, and values outside those tables throw.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;
public sealed partial class PersistenceSerializer : TypeModel {
  /// <summary>
  /// Reads a message that has no known fields, so every field header, whatever its number, goes to
  /// extension data. A caller-supplied instance is filled in place; a new one is made only on the
  /// first field or, for an empty message, after the loop.
  /// </summary>
  private static RespUpdateRateGame Read(RespUpdateRateGame obj, ProtoReader reader) {
    int fieldNumber;
    // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends the
    // loop; the field number itself is never inspected here.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpdateRateGame();
        // Registers the freshly created instance with the reader as soon as it exists, before any
        // field data is stored into it.
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      // The header has already been consumed, so the field's payload is stored as extension data
      // on the object, where the matching Write's AppendExtensionData can emit it again.
      reader.AppendExtensionData(obj);
    }

    // Reached when the stream held no fields for this message; returning a new instance rather
    // than null means an empty sub-message still produces an object.
    if(obj == null) {
      var tmp = new RespUpdateRateGame();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Writes a message with no known fields: after the type check, only extension data captured by
  /// an earlier Read is emitted, so unknown fields survive a read-write round trip.
  /// </summary>
  private static void Write(RespUpdateRoosters obj, ProtoWriter writer) {

    // The comparison is exact, so a derived-class instance throws through ThrowUnexpectedSubtype
    // instead of being written as the base type. A null obj fails at GetType, which is why nested
    // writes in this class test for null before calling.
    if(obj.GetType() != typeof(RespUpdateRoosters)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespUpdateRoosters), obj.GetType());
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Same empty-schema reading pattern as above: every field is kept as extension data, and an
  /// empty message yields a new instance.
  /// </summary>
  private static RespUpdateRoosters Read(RespUpdateRoosters obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpdateRoosters();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespUpdateRoosters();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Writes only type-checked extension data, following the same empty-schema pattern.
  /// </summary>
  private static void Write(RespUpdateSwitches obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RespUpdateSwitches)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespUpdateSwitches), obj.GetType());
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RespUpdateSwitches Read(RespUpdateSwitches obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpdateSwitches();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespUpdateSwitches();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Same empty-schema pattern, used for both directions of this type and of the next three types.
  /// </summary>
  private static void Write(RespUpgradeBuilding obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RespUpgradeBuilding)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespUpgradeBuilding), obj.GetType());
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RespUpgradeBuilding Read(RespUpgradeBuilding obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpgradeBuilding();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespUpgradeBuilding();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  private static void Write(RespUpgradeTechnique obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RespUpgradeTechnique)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespUpgradeTechnique), obj.GetType());
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RespUpgradeTechnique Read(RespUpgradeTechnique obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpgradeTechnique();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespUpgradeTechnique();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  private static void Write(RespUpgradeTroop obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RespUpgradeTroop)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespUpgradeTroop), obj.GetType());
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RespUpgradeTroop Read(RespUpgradeTroop obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpgradeTroop();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespUpgradeTroop();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  private static void Write(RespUpgradeTroopStage obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RespUpgradeTroopStage)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespUpgradeTroopStage), obj.GetType());
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RespUpgradeTroopStage Read(RespUpgradeTroopStage obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      if(obj == null) {
        var tmp = new RespUpgradeTroopStage();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespUpgradeTroopStage();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Field 1 holds the nested player as a length-delimited sub-message, and it is omitted entirely
  /// when player is null.
  /// </summary>
  private static void Write(RespVisitPlayer obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RespVisitPlayer)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RespVisitPlayer), obj.GetType());
    }

    if(obj.player != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      // StartSubItem reserves room for the length prefix, and EndSubItem fills it in from the
      // token after the nested Write has finished. The nested write must therefore run between the
      // two calls, and token pairs must never overlap.
      SubItemToken token = ProtoWriter.StartSubItem(obj.player, writer);
      Write(obj.player, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Field 1 is read into the existing obj.player, so a player already on the object is merged with
  /// the incoming data rather than replaced. All other field numbers become extension data.
  /// </summary>
  private static RespVisitPlayer Read(RespVisitPlayer obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) {
            var tmp = new RespVisitPlayer();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          SubItemToken token = ProtoReader.StartSubItem(reader);
          PlayerTO player = Read(obj.player, reader);
          ProtoReader.EndSubItem(token, reader);
          // Assigns only when the nested read produced an object, so the property is never
          // overwritten with null.
          if(player != null) {
            obj.player = player;
          }

          // Continuing here skips the extension-data step below, so a recognised field is not
          // stored a second time.
          continue;
        }
      }
      
      if(obj == null) {
        var tmp = new RespVisitPlayer();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RespVisitPlayer();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Scalars are written only when they differ from their type's default. For example, buildingId
  /// 7, startTime 0 and a null position produce just field 1. After reading, the omitted values
  /// keep whatever the target object held, which is zero for a new instance.
  /// </summary>
  private static void Write(RewardClaimDataTO obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RewardClaimDataTO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RewardClaimDataTO), obj.GetType());
    }

    if(obj.buildingId != default(uint)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(obj.buildingId, writer);
    }

    if(obj.buildingPosition != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(obj.buildingPosition, writer);
      Write(obj.buildingPosition, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    // startTime uses a varint. A negative value is sign-extended to 64 bits and so takes ten bytes
    // on the wire.
    if(obj.startTime != default(long)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt64(obj.startTime, writer);
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RewardClaimDataTO Read(RewardClaimDataTO obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) {
            var tmp = new RewardClaimDataTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // Field 1 replaces the current buildingId outright; if the field appears more than once,
          // the last occurrence wins.
          obj.buildingId = reader.ReadUInt32();

          continue;
        }
        case 2: {
          if(obj == null) {
            var tmp = new RewardClaimDataTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          SubItemToken token = ProtoReader.StartSubItem(reader);
          // Passes the existing buildingPosition in, so its data is merged with the incoming
          // sub-message.
          PositionTO buildingPosition = Read(obj.buildingPosition, reader);
          ProtoReader.EndSubItem(token, reader);
          if(buildingPosition != null) {
            obj.buildingPosition = buildingPosition;
          }

          continue;
        }
        case 3: {
          if(obj == null) {
            var tmp = new RewardClaimDataTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          obj.startTime = reader.ReadInt64();

          continue;
        }
      }
      
      if(obj == null) {
        var tmp = new RewardClaimDataTO();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RewardClaimDataTO();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Both string fields are skipped when null or empty, so an empty string and a null string both
  /// read back as the target object's existing value. possibleRewards is a repeated field 6: each
  /// element gets its own header and sub-item, and nothing is written for a null or empty list.
  /// </summary>
  private static void Write(RewardTO obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(RewardTO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(RewardTO), obj.GetType());
    }

    if(obj.id != null && obj.id != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(obj.id, writer);
    }

    if(obj.timestamp != default(long)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt64(obj.timestamp, writer);
    }

    if(obj.claimed != default(bool)) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(obj.claimed, writer);
    }

    if(obj.rewardTemplate != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(obj.rewardTemplate, writer);
      Write(obj.rewardTemplate, writer);
      ProtoWriter.EndSubItem(token, writer);
    }

    if(obj.pvpMapLocation != null && obj.pvpMapLocation != "") {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(obj.pvpMapLocation, writer);
    }

    if(obj.possibleRewards != null) {
      var __pvalue =  obj.possibleRewards;
      // The count is taken once before the loop, so the list must not change size while it is
      // being written.
      for(int i =0, count = __pvalue.Count; i < count; ++i) {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(__pvalue[i], writer);
        Write(__pvalue[i], writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RewardTO Read(RewardTO obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) {
            var tmp = new RewardTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // The null check prevents the stored id from being overwritten with null.
          string id = reader.ReadString();
          if(id != null) {
            obj.id = id;
          }

          continue;
        }
        case 2: {
          if(obj == null) {
            var tmp = new RewardTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // The timestamp is read as a signed 64-bit varint, matching WriteInt64 in the writer.
          obj.timestamp = reader.ReadInt64();

          continue;
        }
        case 3: {
          if(obj == null) {
            var tmp = new RewardTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // Any nonzero varint reads as true; the writer emits this field only when claimed is
          // true.
          obj.claimed = reader.ReadBoolean();

          continue;
        }
        case 4: {
          if(obj == null) {
            var tmp = new RewardTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          SubItemToken token = ProtoReader.StartSubItem(reader);
          // rewardTemplate is merged into the existing instance in the same way as the other
          // nested messages.
          BaseRewardTO rewardTemplate = Read(obj.rewardTemplate, reader);
          ProtoReader.EndSubItem(token, reader);
          if(rewardTemplate != null) {
            obj.rewardTemplate = rewardTemplate;
          }

          continue;
        }
        case 5: {
          if(obj == null) {
            var tmp = new RewardTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          string pvpMapLocation = reader.ReadString();
          if(pvpMapLocation != null) {
            obj.pvpMapLocation = pvpMapLocation;
          }

          continue;
        }
        case 6: {
          if(obj == null) {
            var tmp = new RewardTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // When the object already holds a list, new items are appended to it. For example, two
          // existing items plus three field-6 entries in the stream leave five.
          List<BaseRewardTO> possibleRewards = obj.possibleRewards;
          if(possibleRewards == null) {
            possibleRewards = new List<BaseRewardTO>();
          }

          // FieldNumber is the number of the header just consumed, here 6. It is saved so the loop
          // can recognise more entries of the same field.
          int num = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes every element a new BaseRewardTO instead of merging into an
            // earlier one.
            BaseRewardTO item = Read((BaseRewardTO)null, reader);
            ProtoReader.EndSubItem(token, reader);
            possibleRewards.Add(item);
          }
          while(reader.TryReadFieldHeader(num));

          continue;
        }
      }
      
      if(obj == null) {
        var tmp = new RewardTO();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new RewardTO();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Writes its own field-1 varint header and then the mapped integer for values 0 to 3. Any other
  /// value, such as a cast integer outside the enum, reaches ThrowEnumException, so nothing beyond
  /// the header is written for it.
  /// </summary>
  private static void Write(SetNameResult obj, ProtoWriter writer) {

    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj) {
      case SetNameResult.UnknownSetNameResult:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case SetNameResult.NameChangeOk:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case SetNameResult.NoPermissionsToChangeName:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case SetNameResult.NoNameChangesAvailable:
        ProtoWriter.WriteInt32(3, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
  /// <summary>
  /// Reads only the integer with no header; the caller's loop has already consumed the header.
  /// Numbers 0 to 3 map back to the named values, and any other number throws instead of returning
  /// the default.
  /// </summary>
  private static SetNameResult Read(SetNameResult obj, ProtoReader reader) {

    SetNameResult result = default(SetNameResult);
    int num = reader.ReadInt32();
    switch(num) {
      case 0:
        result =  SetNameResult.UnknownSetNameResult;
        break;
      case 1:
        result =  SetNameResult.NameChangeOk;
        break;
      case 2:
        result =  SetNameResult.NoPermissionsToChangeName;
        break;
      case 3:
        result =  SetNameResult.NoNameChangesAvailable;
        break;
      default:
        reader.ThrowEnumException(typeof(SetNameResult), num);
        break;
    }
    return result;
  }

  /// <summary>
  /// Holds a single signed 64-bit field. A shieldExpiry of 0 is not written and reads back as the
  /// target's current value.
  /// </summary>
  private static void Write(ShieldChangeTO obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(ShieldChangeTO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ShieldChangeTO), obj.GetType());
    }

    if(obj.shieldExpiry != default(long)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(obj.shieldExpiry, writer);
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static ShieldChangeTO Read(ShieldChangeTO obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) {
            var tmp = new ShieldChangeTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // As with the other scalars, a later occurrence of field 1 replaces an earlier one.
          obj.shieldExpiry = reader.ReadInt64();

          continue;
        }
      }
      
      if(obj == null) {
        var tmp = new ShieldChangeTO();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new ShieldChangeTO();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// upgradePath is field 1 and is skipped when null or empty; chunkCountSpent is field 2 and is
  /// skipped when 0. A negative count is sign-extended as a varint and takes ten bytes.
  /// </summary>
  private static void Write(SparkChunkSpendTO obj, ProtoWriter writer) {

    if(obj.GetType() != typeof(SparkChunkSpendTO)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(SparkChunkSpendTO), obj.GetType());
    }

    if(obj.upgradePath != null && obj.upgradePath != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(obj.upgradePath, writer);
    }

    if(obj.chunkCountSpent != default(int)) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(obj.chunkCountSpent, writer);
    }

    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static SparkChunkSpendTO Read(SparkChunkSpendTO obj, ProtoReader reader) {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) {
            var tmp = new SparkChunkSpendTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // A null result from ReadString leaves the existing upgradePath in place.
          string upgradePath = reader.ReadString();
          if(upgradePath != null) {
            obj.upgradePath = upgradePath;
          }

          continue;
        }
        case 2: {
          if(obj == null) {
            var tmp = new SparkChunkSpendTO();
            ProtoReader.NoteObject(tmp, reader);
            obj = tmp;
          }

          // The count is read as a signed 32-bit varint, matching WriteInt32 in the writer.
          obj.chunkCountSpent = reader.ReadInt32();

          continue;
        }
      }
      
      if(obj == null) {
        var tmp = new SparkChunkSpendTO();
        ProtoReader.NoteObject(tmp, reader);
        obj = tmp;
      }
      reader.AppendExtensionData(obj);
    }

    if(obj == null) {
      var tmp = new SparkChunkSpendTO();
      ProtoReader.NoteObject(tmp, reader);
      obj = tmp;
    }

    return obj;
  }

  /// <summary>
  /// Follows the same enum scheme as SetNameResult with seven values, 0 to 6. Unused4, Unused5 and
  /// Unused6 are mapped like the others, so they are written as 4, 5 and 6 rather than throwing.
  /// </summary>
  private static void Write(StartStatus obj, ProtoWriter writer) {

    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj) {
      case StartStatus.UnknownStartStatus:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case StartStatus.Ok:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case StartStatus.AlreadyStarted:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case StartStatus.NotAllowed:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case StartStatus.Unused4:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case StartStatus.Unused5:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case StartStatus.Unused6:
        ProtoWriter.WriteInt32(6, writer);
        break;
      default:
        // Reached for any StartStatus value outside 0 to 6; the field header has already been
        // written by this point.
        ProtoWriter.ThrowEnumException(writer, obj);
        break;
    }
  }
}
