public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::com.torvinex.wolf.model.AllianceMembershipRequestTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance could carry members this method
        // cannot write, so it is rejected with an exception before any byte is written.
        if(obj.GetType() != typeof(global::com.torvinex.wolf.model.AllianceMembershipRequestTO)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.AllianceMembershipRequestTO), obj.GetType()); }
        // id, clide and playerName are written whenever they are non-null, so an empty string
        // still produces a header and a zero length. For id the header is the single byte (1 << 3)
        // | 2 = 10, followed by the length 0.
        string local_id = obj.id;
        if (local_id != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_id, dest);
        }
        // A zero timestamp is omitted. A nonzero one is written as a plain varint, so 1000 takes
        // two bytes after the header 24 ((3 << 3) | 0), while a negative value takes ten.
        long local_timestamp = obj.timestamp;
        if (local_timestamp != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt64(local_timestamp, dest);
        }
        string local_clide = obj.clide;
        if (local_clide != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_clide, dest);
        }
        string local_playerName = obj.playerName;
        if (local_playerName != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_playerName, dest);
        }
        // Unlike the other scalar members, status has no default check. The tag 6 header is always
        // written, so even Unknown goes out as the value 0.
        com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus local_status = obj.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        // The enum is mapped to its wire number case by case instead of by a cast. A value with no
        // case, such as an arbitrary int cast to the enum, throws through ThrowEnumException after
        // the header has already been written.
        switch (local_status)
        {
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, local_status);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Unknown:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Requested:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Approved:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Joined:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            break;
          // The wire numbers skip 4: Joined is 3 and Declined is 5. These numbers must match the
          // case labels in both status Read paths below, or values will not round-trip.
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Declined:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Cancelled:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Left:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Invited:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
            break;
          case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged:
            global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
            break;
        }
        string local_comment = obj.comment;
        // From tag 7 on, strings are omitted when empty as well as when null. A member set to ""
        // therefore reads back as whatever the target object already held.
        if (local_comment != null && local_comment != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_comment, dest);
        }
        string local_alliancePlayerName = obj.alliancePlayerName;
        if (local_alliancePlayerName != null && local_alliancePlayerName != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_alliancePlayerName, dest);
        }
        string local_role = obj.role;
        if (local_role != null && local_role != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_role, dest);
        }
        string local_allianceId = obj.allianceId;
        if (local_allianceId != null && local_allianceId != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_allianceId, dest);
        }
        string local_allianceName = obj.allianceName;
        if (local_allianceName != null && local_allianceName != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_allianceName, dest);
        }
        string local_alliancePlayerRole = obj.alliancePlayerRole;
        if (local_alliancePlayerRole != null && local_alliancePlayerRole != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_alliancePlayerRole, dest);
        }
        string local_previousRole = obj.previousRole;
        if (local_previousRole != null && local_previousRole != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_previousRole, dest);
        }
        // The nested flag is written as a length-delimited sub-message with header 122 ((15 << 3)
        // | 2). StartSubItem and EndSubItem bracket the fields written by the PersonalFlagTO
        // overload of Write, and the token from StartSubItem must be handed to the matching
        // EndSubItem.
        global::com.torvinex.wolf.config.PersonalFlagTO local_playerFlag = obj.playerFlag;
        if (local_playerFlag != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token_playerFlag = global::ProtoBuf.ProtoWriter.StartSubItem(local_playerFlag, dest);
          Write(local_playerFlag, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_playerFlag, dest);
        }
        // Re-emits any unknown fields that Read captured through AppendExtensionData, after all
        // known tags, so they survive a read-modify-write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes fields into obj, merging into an instance the caller passes or creating one
    /// when it is null. Fields may arrive in any order and may repeat; for a scalar or string, the
    /// last occurrence wins.
    /// </summary>
    private static global::com.torvinex.wolf.model.AllianceMembershipRequestTO Read(global::com.torvinex.wolf.model.AllianceMembershipRequestTO obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which is
        // what ends this loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch (num) {
            case 1:
              // Every case starts with the same lazy creation because any tag may come first. A
              // new instance is made and registered with the reader only once a field is actually
              // seen.
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_id;
              // Only a non-null string, including "", replaces the current id; otherwise the
              // previous value stays.
              if((from_id = source.ReadString()) != null)
              {
                obj.id = from_id;
              }
              break;
            case 3:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              // The value is read back with no range check. A missing tag 3 keeps the previous
              // timestamp, which matches Write omitting a zero.
              obj.timestamp = source.ReadInt64();
              break;
            case 4:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_clide;
              if((from_clide = source.ReadString()) != null)
              {
                obj.clide = from_clide;
              }
              break;
            case 5:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_playerName;
              if((from_playerName = source.ReadString()) != null)
              {
                obj.playerName = from_playerName;
              }
              break;
            case 6:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              int read_status;
              // Wire numbers are translated back through the same table Write uses. For example, 5
              // becomes Declined and 11 becomes RoleChanged.
              switch (read_status = source.ReadInt32())
              {
                default:
                  // Any unlisted number, including 4, anything above 11 and negatives, raises an
                  // enum exception instead of being stored. A message carrying a status outside
                  // this table therefore cannot be read.
                  source.ThrowEnumException(typeof(com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus), read_status);
                  break;
                case 0:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Unknown;
                  break;
                case 1:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Requested;
                  break;
                case 2:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Approved;
                  break;
                case 3:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Joined;
                  break;
                case 5:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Declined;
                  break;
                case 6:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Cancelled;
                  break;
                case 7:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Left;
                  break;
                case 8:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Invited;
                  break;
                case 9:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull;
                  break;
                case 10:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked;
                  break;
                case 11:
                  obj.status = com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged;
                  break;
              }
              break;
            case 7:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_comment;
              if((from_comment = source.ReadString()) != null)
              {
                obj.comment = from_comment;
              }
              break;
            case 9:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_alliancePlayerName;
              if((from_alliancePlayerName = source.ReadString()) != null)
              {
                obj.alliancePlayerName = from_alliancePlayerName;
              }
              break;
            case 10:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_role;
              if((from_role = source.ReadString()) != null)
              {
                obj.role = from_role;
              }
              break;
            case 11:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_allianceId;
              if((from_allianceId = source.ReadString()) != null)
              {
                obj.allianceId = from_allianceId;
              }
              break;
            case 12:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_allianceName;
              if((from_allianceName = source.ReadString()) != null)
              {
                obj.allianceName = from_allianceName;
              }
              break;
            case 13:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_alliancePlayerRole;
              if((from_alliancePlayerRole = source.ReadString()) != null)
              {
                obj.alliancePlayerRole = from_alliancePlayerRole;
              }
              break;
            case 14:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_previousRole;
              if((from_previousRole = source.ReadString()) != null)
              {
                obj.previousRole = from_previousRole;
              }
              break;
            case 15:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              // The existing playerFlag is handed to the nested Read, so incoming fields merge
              // into it rather than replacing it wholesale.
              global::com.torvinex.wolf.config.PersonalFlagTO local_playerFlag = obj.playerFlag;
              // The reader stays inside the sub-message between StartSubItem and EndSubItem.
              // EndSubItem must run so that the outer loop resumes at the next field of this
              // message.
              global::ProtoBuf.SubItemToken subtok_playerFlag = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::com.torvinex.wolf.config.PersonalFlagTO from_playerFlag = Read(local_playerFlag, source);
              global::ProtoBuf.ProtoReader.EndSubItem(subtok_playerFlag, source);
              // Only a non-null result replaces obj.playerFlag; otherwise the previous flag is
              // kept.
              if(from_playerFlag != null)
              {
                obj.playerFlag = from_playerFlag;
              }
              break;
            // Unknown tags, including 2 and 8, which Write never emits, are kept on the object as
            // extension data rather than dropped. This lets Write reproduce them later.
            default:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              source.AppendExtensionData(obj);
              break;
          }
        }
        // An empty message never enters any case, so this final check means the method does not
        // return null even when no field was read.
        if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMembershipRequestTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a status value on its own as field 1, using the same number table as the status
    /// member above. Any value without a case throws after the header is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus obj, global::ProtoBuf.ProtoWriter dest)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        default:
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Unknown:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Requested:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Approved:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Joined:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Declined:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Cancelled:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Left:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Invited:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
          break;
        case com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged:
          global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
          break;
      }
    }
    /// <summary>
    /// Converts the next int32 on the reader into a status. It reads no field header itself, so the
    /// caller must already have consumed one.
    /// </summary>
    private static global::com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus Read(global::com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus obj, global::ProtoBuf.ProtoReader source)
    {
        int read_value;
        switch (read_value = source.ReadInt32())
        {
          default:
            // Values outside the table, such as 4, throw here instead of producing a status.
            source.ThrowEnumException(typeof(com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus), read_value);
            break;
          case 0:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Unknown;
          case 1:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Requested;
          case 2:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Approved;
          case 3:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Joined;
          case 5:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Declined;
          case 6:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Cancelled;
          case 7:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Left;
          case 8:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Invited;
          case 9:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RejectedAsFull;
          case 10:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.Kicked;
          case 11:
            return com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus.RoleChanged;
        }
        // This is reached only if ThrowEnumException returns. C# requires a value on every path,
        // and here that value is the enum default.
        return default(com.torvinex.wolf.model.AllianceMembershipRequestTO.AllianceMembershipStatus);
    }
    /// <summary>
    /// Serializes an AllianceMemberTO in this order: strings at tags 1 to 3, honor at tag 4, each
    /// stat as its own tag 5 sub-message, the flag at tag 6, then any kept unknown fields.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.AllianceMemberTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        if(obj.GetType() != typeof(global::com.torvinex.wolf.model.AllianceMemberTO)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.AllianceMemberTO), obj.GetType()); }
        // clide and name are written whenever they are non-null, even when empty, whereas role
        // below is also skipped when empty.
        string local_clide = obj.clide;
        if (local_clide != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_clide, dest);
        }
        string local_name = obj.name;
        if (local_name != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_name, dest);
        }
        string local_role = obj.role;
        if (local_role != null && local_role != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_role, dest);
        }
        // An honor of 0 is omitted. A negative honor becomes a ten-byte varint, because WriteInt32
        // sign-extends negatives to 64 bits on the wire.
        int local_honor = obj.honor;
        if (local_honor != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt32(local_honor, dest);
        }
        // stats is a repeated field. Each list item gets its own header and its own
        // length-delimited sub-message, so three stats produce three tag 5 entries in list order,
        // and a null or empty list produces none.
        System.Collections.Generic.List<com.torvinex.wolf.model.StatTO> local_stats = obj.stats;
        if (local_stats != null)
        {
          foreach (var item in local_stats)
          {
            com.torvinex.wolf.model.StatTO local_stats_item = (com.torvinex.wolf.model.StatTO) item;
            // Each item's header is 42 ((5 << 3) | 2). Each item is also bracketed by its own
            // token, so item lengths are measured separately.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_stats = global::ProtoBuf.ProtoWriter.StartSubItem(local_stats_item, dest);
            Write(local_stats_item, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_stats, dest);
          }
        }
        // The flag follows the same sub-message pattern as playerFlag in the request Write, with
        // header 50 ((6 << 3) | 2), and is skipped when null.
        global::com.torvinex.wolf.config.PersonalFlagTO local_flag = obj.flag;
        if (local_flag != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token_flag = global::ProtoBuf.ProtoWriter.StartSubItem(local_flag, dest);
          Write(local_flag, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token_flag, dest);
        }
        // Unknown fields captured on read are appended last, as in the request Write.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an AllianceMemberTO with the same lazy creation and merge pattern as the request Read
    /// above. stats and flag are the members that need sub-message handling.
    /// </summary>
    private static global::com.torvinex.wolf.model.AllianceMemberTO Read(global::com.torvinex.wolf.model.AllianceMemberTO obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0 at the end of this member's data.
        while((num = source.ReadFieldHeader()) > 0)
        {
          switch (num) {
            case 1:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_clide;
              if((from_clide = source.ReadString()) != null)
              {
                obj.clide = from_clide;
              }
              break;
            case 2:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_name;
              if((from_name = source.ReadString()) != null)
              {
                obj.name = from_name;
              }
              break;
            case 3:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              string from_role;
              if((from_role = source.ReadString()) != null)
              {
                obj.role = from_role;
              }
              break;
            case 4:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              // honor takes the last tag 4 value seen; if the tag is absent, the previous value
              // stays.
              obj.honor = source.ReadInt32();
              break;
            case 5:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              // The read starts from the list already on obj, so items read here are appended
              // after any it already holds. When obj.stats is null, a fresh local list is used
              // instead.
              System.Collections.Generic.List<com.torvinex.wolf.model.StatTO> local_stats = obj.stats;
              if (local_stats == null)
              {
                  local_stats = new System.Collections.Generic.List<com.torvinex.wolf.model.StatTO>();
              }
              // Tag 5 is remembered so the loop below consumes consecutive tag 5 entries in one
              // pass. TryReadFieldHeader advances only when the next header has this same number,
              // and otherwise leaves that header for the outer loop.
              int field_stats = source.FieldNumber;
              do
              {
                System.Collections.Generic.List<com.torvinex.wolf.model.StatTO> _ = local_stats;
                global::ProtoBuf.SubItemToken subtok_stats = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Each item is read with a null target, so every stat is a new instance rather
                // than a merge into an existing list element.
                com.torvinex.wolf.model.StatTO _item_stats = Read((com.torvinex.wolf.model.StatTO)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subtok_stats, source);
                // Items keep their wire order. For example, three consecutive tag 5 entries run
                // this body three times and add three stats in that order.
                _.Add(_item_stats);
              } while (source.TryReadFieldHeader(field_stats));
              break;
            case 6:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              // As with playerFlag in the request Read, the existing flag is merged into, and only
              // a non-null result replaces it.
              global::com.torvinex.wolf.config.PersonalFlagTO local_flag = obj.flag;
              global::ProtoBuf.SubItemToken subtok_flag = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::com.torvinex.wolf.config.PersonalFlagTO from_flag = Read(local_flag, source);
              global::ProtoBuf.ProtoReader.EndSubItem(subtok_flag, source);
              if(from_flag != null)
              {
                obj.flag = from_flag;
              }
              break;
            default:
              if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
              // Unknown tags are stored on the object so that Write can emit them again.
              source.AppendExtensionData(obj);
              break;
          }
        }
        // This guarantees a non-null result even for an empty message.
        if(obj==null){ obj = new global::com.torvinex.wolf.model.AllianceMemberTO(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Serializes an AllianceProjectDonationTO to tags 1 to 7, followed by any unknown fields kept
    /// on the object.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.model.AllianceProjectDonationTO obj, global::ProtoBuf.ProtoWriter dest)
    {
        // As with the other types, a derived instance is rejected before anything is written.
        if(obj.GetType() != typeof(global::com.torvinex.wolf.model.AllianceProjectDonationTO)){ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.model.AllianceProjectDonationTO), obj.GetType()); }
        string local_clide = obj.clide;
        if (local_clide != null)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_clide, dest);
        }
        // donated has no zero check, so tag 2 is always present. A zero costs two bytes: header 16
        // ((2 << 3) | 0) and value 0.
        int local_donated = obj.donated;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(local_donated, dest);
        // Both timestamps are omitted when zero, like the request timestamp, and are written as
        // varints otherwise.
        long local_lastDonationTimestamp = obj.lastDonationTimestamp;
        if (local_lastDonationTimestamp != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt64(local_lastDonationTimestamp, dest);
        }
        long local_cooldownTimestamp = obj.cooldownTimestamp;
        if (local_cooldownTimestamp != 0) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteInt64(local_cooldownTimestamp, dest);
        }
        // projectTemplateId and playerName are skipped when null or empty, whereas clide above is
        // skipped only when null.
        string local_projectTemplateId = obj.projectTemplateId;
        if (local_projectTemplateId != null && local_projectTemplateId != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_projectTemplateId, dest);
        }
        // Only true is written, as header 48 ((6 << 3) | 0) followed by the value 1. False is
        // never put on the wire.
        bool local_inCooldown = obj.inCooldown;
        if (local_inCooldown) {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(local_inCooldown, dest);
        }
        string local_playerName = obj.playerName;
        if (local_playerName != null && local_playerName != "")
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.ProtoWriter.WriteString(local_playerName, dest);
        }
        // Unknown fields held on obj from an earlier read are appended after all known tags.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
