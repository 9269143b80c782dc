public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Builds or merges a DamageModifierEffectTO from the current message. The instance is created
  /// lazily, on the first field seen or after the loop. A caller-supplied obj is therefore filled
  /// in place, and a null obj still gives a new instance even for an empty message, so the result
  /// is never null.
  /// </summary>
  private static com.torvinex.wolf.config.DamageModifierEffectTO Read(com.torvinex.wolf.config.DamageModifierEffectTO obj, ProtoBuf.ProtoReader reader)
  {
    // Declared outside the loop so that the value decoded for field 5 survives the inner switch
    // and can be assigned once after it.
    com.torvinex.wolf.config.DamageModifierDirection direction = default;
    int field;
    // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends the
    // loop. Any positive value is a field number and is routed by the switch.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // Every case repeats this null check because fields can arrive in any order, so
          // whichever comes first creates the object. NoteObject records the new instance with the
          // reader before any field is set on it.
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          // Fields 1 and 2 are single values. A repeated occurrence overwrites the earlier one, so
          // the last value in the stream wins.
          obj.additive = reader.ReadBoolean();
          break;
        case 2:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          obj.value = reader.ReadSingle();
          break;
        case 3:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var damageTypes = obj.damageTypes;
          if (damageTypes == null)
          {
            damageTypes = new System.Collections.Generic.List<string>();
          }
          // The first string is read under the header the outer loop already consumed.
          // TryReadFieldHeader advances only if the next header has this same tag, so a run such
          // as three damage types under field 3 is read in one pass, and a different field goes
          // back to the outer while.
          int tag = reader.FieldNumber;
          do damageTypes.Add(reader.ReadString()); while (reader.TryReadFieldHeader(tag));
          break;
        case 4:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var targetTypes = obj.targetTypes;
          if (targetTypes == null)
          {
            targetTypes = new System.Collections.Generic.List<string>();
          }
          // tag is declared in the field 3 case but shares the switch's scope, so it is reassigned
          // here before use; no number carries over from another case.
          tag = reader.FieldNumber;
          do targetTypes.Add(reader.ReadString()); while (reader.TryReadFieldHeader(tag));
          break;
        case 5:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var damageModifierEffectTO = obj;
          // Only raw 0, 1 and 2 map to a direction. A stored 3 reaches the default branch, and
          // ThrowEnumException stops the read instead of storing an undefined enum value.
          int rawDirection = reader.ReadInt32();
          switch (rawDirection)
          {
            case 0:
              direction = (com.torvinex.wolf.config.DamageModifierDirection) 0;
              break;
            case 1:
              direction = (com.torvinex.wolf.config.DamageModifierDirection) 1;
              break;
            case 2:
              direction = (com.torvinex.wolf.config.DamageModifierDirection) 2;
              break;
            default:
              reader.ThrowEnumException(typeof (com.torvinex.wolf.config.DamageModifierDirection), rawDirection);
              break;
          }

          damageModifierEffectTO.direction = direction;
          break;
        // Field numbers 6 to 9 have no case of their own, so they end up in the default branch
        // like any other unknown number.
        case 10:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var triggerAbilities = obj.triggerAbilities;
          if (triggerAbilities == null)
          {
            triggerAbilities = new System.Collections.Generic.List<string>();
          }
          tag = reader.FieldNumber;
          do triggerAbilities.Add(reader.ReadString()); while (reader.TryReadFieldHeader(tag));
          break;
        // Unrecognised fields are not thrown away. They are kept in the object's IExtensible
        // extension data so that a later write can emit them again.
        default:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      }
    }
    // Reached when no field was read at all, such as an empty sub-message. ReadFieldHeader returns
    // 0 straight away and a default instance is created here.
    if (obj == null)
    {
      obj = new com.torvinex.wolf.config.DamageModifierEffectTO();
      ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
    }
    return obj;
  }

  private static void Write(com.torvinex.wolf.config.DateTimeRequirementTO obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted, because only the two fields below would be written for it;
    // a derived instance is rejected through ThrowUnexpectedSubtype.
    if ((object) obj.GetType() != typeof (com.torvinex.wolf.config.DateTimeRequirementTO))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.DateTimeRequirementTO), obj.GetType());
    var startTime = obj.startTime;
    // Zero counts as unset and is left out. A startTime of 0 writes nothing, so on reading, field
    // 1 is absent and the property keeps whatever the new instance's constructor gave it.
    if (startTime != 0UL)
    {
      // Variant wire type means smaller values take fewer bytes. For example, 300 needs two bytes,
      // because each byte carries seven bits of the number.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt64(startTime, writer);
    }
    var endTime = obj.endTime;
    if (endTime != 0UL)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteUInt64(endTime, writer);
    }
    // Any fields that the matching Read kept in the extension data are written back after the
    // known ones, so they survive a read and write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Field 1 and field 2 are read as unsigned 64-bit variants. An absent field is never touched,
  /// which matters when the caller passes in an obj that already holds values to merge into.
  /// </summary>
  private static com.torvinex.wolf.config.DateTimeRequirementTO Read(com.torvinex.wolf.config.DateTimeRequirementTO obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DateTimeRequirementTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          // A repeated field 1 overwrites the earlier value, so the last occurrence in the stream
          // wins.
          obj.startTime = reader.ReadUInt64();
          break;
        case 2:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DateTimeRequirementTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          obj.endTime = reader.ReadUInt64();
          break;
        // Unknown field numbers get the same treatment as in the other readers: they are kept on
        // the object rather than dropped.
        default:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DateTimeRequirementTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new com.torvinex.wolf.config.DateTimeRequirementTO();
      ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Strings go out as fields 1 to 4, and both null and "" are skipped. After reading, an empty
  /// string and an unset one therefore look the same.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.DefaultNotificationTO obj, ProtoBuf.ProtoWriter writer)
  {
    if ((object) obj.GetType() != typeof (com.torvinex.wolf.config.DefaultNotificationTO))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.DefaultNotificationTO), obj.GetType());
    var prefab = obj.prefab;
    if (prefab != null && prefab != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(prefab, writer);
    }
    var url = obj.url;
    if (url != null && url != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(url, writer);
    }
    var title = obj.title;
    if (title != null && title != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(title, writer);
    }
    var subtitle = obj.subtitle;
    if (subtitle != null && subtitle != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(subtitle, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Each case ends in continue rather than break. Inside this while/switch the effect is the same:
  /// control returns to read the next header.
  /// </summary>
  private static com.torvinex.wolf.config.DefaultNotificationTO Read(com.torvinex.wolf.config.DefaultNotificationTO obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefaultNotificationTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defaultNotificationTo1 = obj;
          // The property is replaced only when the reader returns a non-null string. Otherwise the
          // value the instance already held is kept.
          var prefab = reader.ReadString();
          if (prefab != null)
            defaultNotificationTo1.prefab = prefab;
          continue;
        case 2:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefaultNotificationTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defaultNotificationTo2 = obj;
          var url = reader.ReadString();
          if (url != null)
            defaultNotificationTo2.url = url;
          continue;
        case 3:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefaultNotificationTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defaultNotificationTo3 = obj;
          var title = reader.ReadString();
          if (title != null)
            defaultNotificationTo3.title = title;
          continue;
        case 4:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefaultNotificationTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defaultNotificationTo4 = obj;
          var subtitle = reader.ReadString();
          if (subtitle != null)
            defaultNotificationTo4.subtitle = subtitle;
          continue;
        default:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefaultNotificationTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          // Unknown fields are saved into the object's extension data, so the Write for this type
          // can emit them again.
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      obj = new com.torvinex.wolf.config.DefaultNotificationTO();
      ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Fields 1 to 7 are optional strings, then come two repeated fields and the key/value extensions
  /// as field 100. A null list writes nothing, and an empty list also writes nothing because its
  /// loop never runs.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.DefensiveAbilityTemplateTO obj, ProtoBuf.ProtoWriter writer)
  {
    if ((object) obj.GetType() != typeof (com.torvinex.wolf.config.DefensiveAbilityTemplateTO))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.DefensiveAbilityTemplateTO), obj.GetType());
    var id = obj.id;
    if (id != null && id != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(id, writer);
    }
    var ability = obj.ability;
    if (ability != null && ability != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(ability, writer);
    }
    var colour = obj.colour;
    if (colour != null && colour != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(colour, writer);
    }
    var title = obj.title;
    if (title != null && title != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(title, writer);
    }
    var desc = obj.desc;
    if (desc != null && desc != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(desc, writer);
    }
    var uiImage = obj.uiImage;
    if (uiImage != null && uiImage != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(uiImage, writer);
    }
    var detailText = obj.detailText;
    if (detailText != null && detailText != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(detailText, writer);
    }
    var displayDamages = obj.displayDamages;
    if (displayDamages != null)
    {
      var damageInfoToList = displayDamages;
      // Each element becomes its own field 8 entry. StartSubItem opens a length-delimited block,
      // the DamageInfoTO overload of Write fills it, and EndSubItem closes it using the returned
      // token, so nested blocks close in the order they were opened.
      foreach (var item in damageInfoToList)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
        var subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
      }
    }
    var displayDurations = obj.displayDurations;
    if (displayDurations != null)
    {
      var floatList = displayDurations;
      // Floats are written unpacked: each value gets its own Fixed32 header plus four bytes. Three
      // durations therefore produce three headers and twelve bytes of payload.
      foreach (var f in floatList)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(f, writer);
      }
    }
    var extensions = obj.extensions;
    if (extensions != null)
    {
      var pairTos = extensions;
      foreach (var item in pairTos)
      {
        // Field 100 carries key/value pairs, each as a nested message written by the
        // StringKeyStringValuePairTO overload inside its own sub-item.
        ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
        var subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) item, writer);
        Write(item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Strings 1 to 7 follow the same non-null pattern as the notification reader. Fields 8, 9 and
  /// 100 are repeated and drain a run of same-numbered entries in one pass.
  /// </summary>
  private static com.torvinex.wolf.config.DefensiveAbilityTemplateTO Read(
    com.torvinex.wolf.config.DefensiveAbilityTemplateTO obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo1 = obj;
          var id = reader.ReadString();
          if (id != null)
            defensiveAbilityTemplateTo1.id = id;
          continue;
        case 2:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo2 = obj;
          var ability = reader.ReadString();
          if (ability != null)
            defensiveAbilityTemplateTo2.ability = ability;
          continue;
        case 3:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo3 = obj;
          var colour = reader.ReadString();
          if (colour != null)
            defensiveAbilityTemplateTo3.colour = colour;
          continue;
        case 4:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo4 = obj;
          var title = reader.ReadString();
          if (title != null)
            defensiveAbilityTemplateTo4.title = title;
          continue;
        case 5:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo5 = obj;
          var desc = reader.ReadString();
          if (desc != null)
            defensiveAbilityTemplateTo5.desc = desc;
          continue;
        case 6:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo6 = obj;
          var uiImage = reader.ReadString();
          if (uiImage != null)
            defensiveAbilityTemplateTo6.uiImage = uiImage;
          continue;
        case 7:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var defensiveAbilityTemplateTo7 = obj;
          var detailText = reader.ReadString();
          if (detailText != null)
            defensiveAbilityTemplateTo7.detailText = detailText;
          continue;
        case 8:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var displayDamages = obj.displayDamages;
          if (displayDamages == null)
            displayDamages = new System.Collections.Generic.List<com.torvinex.wolf.config.DamageInfoTO>();
          // The tag is taken from the header already consumed by the outer loop.
          // TryReadFieldHeader moves on only when the next header has this same number, so a
          // different field ends the run and goes back to the outer while.
          int damagesTag = reader.FieldNumber;
          do
          {
            var damageInfoToList = displayDamages;
            // StartSubItem bounds the nested Read to this one element, so it stops at the
            // element's end instead of running on into the parent's later fields.
            var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null asks for a fresh DamageInfoTO for every element instead of merging into
            // an earlier one.
            var item = Read((com.torvinex.wolf.config.DamageInfoTO) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
            damageInfoToList.Add(item);
          }
          while (reader.TryReadFieldHeader(damagesTag));
          continue;
        case 9:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var displayDurations = obj.displayDurations;
          if (displayDurations == null)
            displayDurations = new System.Collections.Generic.List<float>();
          // Field 9 is accepted in either encoding. In the unpacked form, as Write produces it,
          // each float has its own Fixed32 header. In the packed form the wire type is String and
          // one length-delimited block holds the floats back to back.
          if (reader.WireType != ProtoBuf.WireType.String)
          {
            int durationsTag = reader.FieldNumber;
            do
              displayDurations.Add(reader.ReadSingle());
            while (reader.TryReadFieldHeader(durationsTag));
          }
          else
          {
            var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            // In the packed branch, HasSubValue keeps returning true until the block is used up. A
            // 12-byte block yields three floats, after which EndSubItem closes the block.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, reader))
              displayDurations.Add(reader.ReadSingle());
            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
          }
          continue;
        case 100:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var extensions = obj.extensions;
          if (extensions == null)
            extensions = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
          // This is the same drain-by-tag loop as field 8, here reading StringKeyStringValuePairTO
          // entries, each inside its own sub-item.
          int extensionsTag = reader.FieldNumber;
          do
          {
            var pairToList = extensions;
            var subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
            // A null target again gives one new pair instance per entry.
            var item = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
            pairToList.Add(item);
          }
          while (reader.TryReadFieldHeader(extensionsTag));
          continue;
        default:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      obj = new com.torvinex.wolf.config.DefensiveAbilityTemplateTO();
      ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// The start and finish points are written as optional nested messages, fields 1 and 2, and the
  /// sprite as an optional string, field 3. Each point uses its own Write overload inside a
  /// sub-item.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.DemonstrateDragActionTO obj, ProtoBuf.ProtoWriter writer)
  {
    if ((object) obj.GetType() != typeof (com.torvinex.wolf.config.DemonstrateDragActionTO))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (com.torvinex.wolf.config.DemonstrateDragActionTO), obj.GetType());
    var start = obj.start;
    // A null point writes nothing. There is no empty check here because the points are objects,
    // not strings.
    if (start != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
      var subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) start, writer);
      Write(start, writer);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
    }
    var finish = obj.finish;
    if (finish != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      var subItemToken = ProtoBuf.ProtoWriter.StartSubItem((object) finish, writer);
      Write(finish, writer);
      ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
    }
    var sprite = obj.sprite;
    if (sprite != null && sprite != "")
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(sprite, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// For the two point fields, the current obj.start or obj.finish is passed to the nested Read, so
  /// a repeated field merges into the point that is already there.
  /// </summary>
  private static com.torvinex.wolf.config.DemonstrateDragActionTO Read(com.torvinex.wolf.config.DemonstrateDragActionTO obj, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DemonstrateDragActionTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var demonstrateDragActionTo1 = obj;
          var startToken = ProtoBuf.ProtoReader.StartSubItem(reader);
          // obj is non-null by this point, so reading its start property cannot fail. The result
          // replaces the stored point only when it is non-null.
          var startPoint = Read(obj.start, reader);
          ProtoBuf.ProtoReader.EndSubItem(startToken, reader);
          if (startPoint != null)
            demonstrateDragActionTo1.start = startPoint;
          continue;
        case 2:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DemonstrateDragActionTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var demonstrateDragActionTo2 = obj;
          var finishToken = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Field 2 works the same way for the finish point. Each call keeps its own sub-item
          // token, so the two blocks are never mixed up.
          var finishPoint = Read(obj.finish, reader);
          ProtoBuf.ProtoReader.EndSubItem(finishToken, reader);
          if (finishPoint != null)
            demonstrateDragActionTo2.finish = finishPoint;
          continue;
        case 3:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DemonstrateDragActionTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          var demonstrateDragActionTo3 = obj;
          var sprite = reader.ReadString();
          if (sprite != null)
            demonstrateDragActionTo3.sprite = sprite;
          continue;
        default:
          if (obj == null)
          {
            obj = new com.torvinex.wolf.config.DemonstrateDragActionTO();
            ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
    {
      obj = new com.torvinex.wolf.config.DemonstrateDragActionTO();
      ProtoBuf.ProtoReader.NoteObject((object) obj, reader);
    }
    return obj;
  }

  /// <summary>
  /// Writes field 1 as a variant integer. Only 0 to 3 are valid. Any other value, for example a
  /// cast from 7, reaches ThrowEnumException and nothing is emitted for it.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.DevicePlatform value, ProtoBuf.ProtoWriter writer)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // Each accepted member is written as its plain integer, so the number stored is the number the
    // enum holds.
    switch (value)
    {
      case (com.torvinex.wolf.config.DevicePlatform) 0:
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case (com.torvinex.wolf.config.DevicePlatform) 1:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case (com.torvinex.wolf.config.DevicePlatform) 2:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      case (com.torvinex.wolf.config.DevicePlatform) 3:
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        break;
    }
  }

  /// <summary>
  /// Decodes one int32 without reading any header. The value parameter is never looked at, so the
  /// result depends only on the stream.
  /// </summary>
  private static com.torvinex.wolf.config.DevicePlatform Read(com.torvinex.wolf.config.DevicePlatform value, ProtoBuf.ProtoReader reader)
  {
    com.torvinex.wolf.config.DevicePlatform devicePlatform = default;
    int rawValue = reader.ReadInt32();
    // Raw 2 maps to (DevicePlatform) 2. A raw 4, or any negative number, reaches the default
    // branch and throws instead of returning an undefined member.
    switch (rawValue)
    {
      case 0:
        devicePlatform = (com.torvinex.wolf.config.DevicePlatform) 0;
        break;
      case 1:
        devicePlatform = (com.torvinex.wolf.config.DevicePlatform) 1;
        break;
      case 2:
        devicePlatform = (com.torvinex.wolf.config.DevicePlatform) 2;
        break;
      case 3:
        devicePlatform = (com.torvinex.wolf.config.DevicePlatform) 3;
        break;
      default:
        reader.ThrowEnumException(typeof (com.torvinex.wolf.config.DevicePlatform), rawValue);
        break;
    }
    return devicePlatform;
  }

  /// <summary>
  /// Uses the same scheme for DialogChoice: field 1 as a variant, with 0, 1 and 2 as the only
  /// accepted values. Any other value, such as 3, goes to ThrowEnumException.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.DialogChoice value, ProtoBuf.ProtoWriter writer)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    switch (value)
    {
      case (com.torvinex.wolf.config.DialogChoice) 0:
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      case (com.torvinex.wolf.config.DialogChoice) 1:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case (com.torvinex.wolf.config.DialogChoice) 2:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        break;
    }
  }

  /// <summary>
  /// Maps raw 0 to 2 back to DialogChoice, ignoring the value parameter as the other enum reader
  /// does. The local starts at default, and a matching case always assigns it before it is
  /// returned, because any other input throws first.
  /// </summary>
  private static com.torvinex.wolf.config.DialogChoice Read(com.torvinex.wolf.config.DialogChoice value, ProtoBuf.ProtoReader reader)
  {
    com.torvinex.wolf.config.DialogChoice dialogChoice = default;
    int rawValue = reader.ReadInt32();
    switch (rawValue)
    {
      case 0:
        dialogChoice = (com.torvinex.wolf.config.DialogChoice) 0;
        break;
      case 1:
        dialogChoice = (com.torvinex.wolf.config.DialogChoice) 1;
        break;
      case 2:
        dialogChoice = (com.torvinex.wolf.config.DialogChoice) 2;
        break;
      default:
        reader.ThrowEnumException(typeof (com.torvinex.wolf.config.DialogChoice), rawValue);
        break;
    }
    return dialogChoice;
  }
}
