/*
 * Encodes and decodes a set of response messages to and from the protocol-buffers wire format
 * through protobuf-net's ProtoWriter and ProtoReader, with one static Write and one static Read
 * overload per message type, picked by the argument's static type. Each Write checks the object's
 * exact runtime type, emits the modeled fields as tagged varints or length-prefixed sub-messages,
 * then replays any unknown fields kept on the object. Each Read loops over field headers until the
 * reader reports the end of the current message. It fills modeled fields, stores every other field
 * as extension data, and creates the instance on first need, so even an input with no fields
 * yields an object. Nested messages and list elements go to the overload for their own type
 * between paired StartSubItem and EndSubItem calls. The disabled warnings cover unreachable code,
 * locals assigned but never read, and visible members without XML documentation.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes each ContestTO in history as its own field 1 record rather than as one block. A list
    /// of three contests therefore produces three consecutive length-delimited field 1 records in
    /// list order. A null list and an empty list both write no field at all.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted: an instance of a derived class throws here before any
        // byte is written, because this method knows only this type's fields.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory), obj.GetType());
        if (obj.history != null)
        {
            global::System.Collections.Generic.List<global::com.torvinex.wolf.model.ContestTO> collVal = obj.history;
            foreach (global::com.torvinex.wolf.model.ContestTO contest in collVal)
            {
                // WireType.String marks the record as length-delimited, which is how a nested
                // message is framed on the wire.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region for this element and returns a token
                // that EndSubItem needs to close it. The element's own Write must run between the
                // two so its bytes fall inside that region.
                global::ProtoBuf.SubItemToken token_history = global::ProtoBuf.ProtoWriter.StartSubItem(contest, dest);
                Write(contest, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_history, dest);
            }
        }
        // Fields this type does not model, captured into the object's extension data by Read, are
        // written back after the known fields so a decode-then-encode round trip keeps them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes into obj when the caller passes an existing instance, or builds a new one when obj
    /// is null; the caller should keep the returned reference, since it may differ from the
    /// argument.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory Read(global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields the next field number and returns zero at the end of the message
        // or of the enclosing sub-item, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers that new instance with the reader.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory(), source);
                    // When obj.history already holds a list, decoded contests are appended after
                    // its current entries, so nothing present before the read is removed.
                    var localHistory = obj.history;
                    if (localHistory == null) localHistory = new global::System.Collections.Generic.List<global::com.torvinex.wolf.model.ContestTO>();

                    // Repeated elements arrive as consecutive field 1 records. The do-while reads
                    // one, then TryReadFieldHeader consumes the next header only if it is field 1
                    // again. A run of three contests is thus read in one pass, and any other
                    // header is left for ReadFieldHeader in the outer loop.
                    do
                    {
                        var historyList = localHistory;
                        var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        {
                            // The ContestTO overload of Read decodes the bytes inside the
                            // element's region, and each result is added in wire order.
                            var contest = Read((global::com.torvinex.wolf.model.ContestTO)null, source);
                            historyList.Add(contest);
                        }

                        // EndSubItem closes the element's region and returns the reader to the
                        // enclosing message; it must pair with the token from StartSubItem above.
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    } while (source.TryReadFieldHeader(fieldNumber));

                    // Goes back to the outer while, which reads the next header after the run of
                    // field 1 records.
                    continue;
                // Any field number other than 1 is kept as extension data on the object instead of
                // being dropped, so Write can emit it again.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        // An input with no fields at all still produces a new, registered instance, so this method
        // never returns null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetAlllianceContestHistory(), source);
        return obj;
    }
    /// <summary>
    /// Same framing as the contest history writer, applied to chatNotifications: one
    /// length-delimited field 1 record per NotificationTO, in list order, and no field for a null
    /// or empty list.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetChat obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetChat)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetChat), obj.GetType());
        if (obj.chatNotifications != null)
        {
            global::System.Collections.Generic.List<global::com.torvinex.wolf.commands.NotificationTO> collVal = obj.chatNotifications;
            foreach (global::com.torvinex.wolf.commands.NotificationTO notification in collVal)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // Tokens nest: each StartSubItem here is closed by the EndSubItem for the same
                // notification after that notification's own fields are written.
                global::ProtoBuf.SubItemToken token_chatNotifications = global::ProtoBuf.ProtoWriter.StartSubItem(notification, dest);
                Write(notification, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_chatNotifications, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads chatNotifications with the same loop shape as the contest history reader; field 1
    /// holds notifications and every other field goes to extension data.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetChat Read(global::com.torvinex.wolf.commands.RespGetChat obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetChat(), source);
                    // An existing chatNotifications list on a passed-in obj is extended rather
                    // than replaced.
                    var localChatNotifications = obj.chatNotifications;
                    if (localChatNotifications == null) localChatNotifications = new global::System.Collections.Generic.List<global::com.torvinex.wolf.commands.NotificationTO>();

                    // The inner loop runs while the next header is again field 1; for example,
                    // five notifications stored back to back are read in five iterations here
                    // without returning to the switch.
                    do
                    {
                        var notificationList = localChatNotifications;
                        var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        {
                            var notification = Read((global::com.torvinex.wolf.commands.NotificationTO)null, source);
                            notificationList.Add(notification);
                        }

                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    } while (source.TryReadFieldHeader(fieldNumber));

                    continue;
                default:
                    // Unknown fields still force creation of the instance, since extension data
                    // needs an object to live on.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetChat(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetChat(), source);
        return obj;
    }
    /// <summary>
    /// Writes gameConfig as a single optional field 1 sub-message. When gameConfig is null the
    /// field is omitted, and only extension data is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetCMS obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetCMS)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetCMS), obj.GetType());
        if (obj.gameConfig != null)
        {
            global::com.torvinex.wolf.config.GameConfigTO gameConfig = obj.gameConfig;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_gameConfig = global::ProtoBuf.ProtoWriter.StartSubItem(gameConfig, dest);
            Write(gameConfig, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_gameConfig, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 carries one GameConfigTO; all other fields become extension data.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetCMS Read(global::com.torvinex.wolf.commands.RespGetCMS obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetCMS(), source);
                    // schema is another name for obj, used for the assignment after the nested
                    // read.
                    var schema = obj;
                    var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // obj.gameConfig is handed in as the starting instance, so a second field 1
                    // record in the same message is read with the first one's result as its
                    // starting point.
                    var gameConfig = Read(obj.gameConfig, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    // A null result leaves any earlier gameConfig in place instead of clearing it.
                    if (gameConfig != null) schema.gameConfig = gameConfig;
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetCMS(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetCMS(), source);
        return obj;
    }
    /// <summary>
    /// Unlike the other list writers here, warProgress entries use field number 2. This number must
    /// match the reader's case 2, or decoded items end up in extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespGetWarProgress obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespGetWarProgress)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespGetWarProgress), obj.GetType());
        if (obj.warProgress != null)
        {
            global::System.Collections.Generic.List<global::com.torvinex.wolf.model.WarProgressItemTO> collVal = obj.warProgress;
            foreach (global::com.torvinex.wolf.model.WarProgressItemTO progressItem in collVal)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token_warProgress = global::ProtoBuf.ProtoWriter.StartSubItem(progressItem, dest);
                Write(progressItem, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_warProgress, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 carries warProgress items. Any field 1 the input contains falls to the default
    /// branch and is stored as extension data.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespGetWarProgress Read(global::com.torvinex.wolf.commands.RespGetWarProgress obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetWarProgress(), source);
                    // An existing warProgress list on obj receives the new items after its current
                    // ones.
                    var localWarProgress = obj.warProgress;
                    if (localWarProgress == null) localWarProgress = new global::System.Collections.Generic.List<global::com.torvinex.wolf.model.WarProgressItemTO>();

                    // Each pass reads one WarProgressItemTO sub-message, and TryReadFieldHeader(2)
                    // keeps the loop going only while the next record is also field 2.
                    do
                    {
                        var progressList = localWarProgress;
                        var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        {
                            var progressItem = Read((global::com.torvinex.wolf.model.WarProgressItemTO)null, source);
                            progressList.Add(progressItem);
                        }

                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    } while (source.TryReadFieldHeader(fieldNumber));

                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetWarProgress(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespGetWarProgress(), source);
        return obj;
    }
    /// <summary>
    /// RespHarvestResource has no modeled fields, so writing it emits only the extension data the
    /// object carries.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespHarvestResource obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespHarvestResource)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespHarvestResource), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field header takes the default branch and is stored as extension data, so the matching
    /// Write can replay it later.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespHarvestResource Read(global::com.torvinex.wolf.commands.RespHarvestResource obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespHarvestResource(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        }

        // Empty input still yields a new instance rather than null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespHarvestResource(), source);
        return obj;
    }
    /// <summary>
    /// Same shape as RespHarvestResource: no modeled fields, so only extension data is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespHarvestStones obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespHarvestStones)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespHarvestStones), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field is kept as extension data. An input with no fields returns a fresh instance.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespHarvestStones Read(global::com.torvinex.wolf.commands.RespHarvestStones obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespHarvestStones(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        }

        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespHarvestStones(), source);
        return obj;
    }
    /// <summary>
    /// status is written as field 1 on every call, including when it equals KickStatus.Unknown, so
    /// a RespKickMember never encodes to zero fields; RespNameVillage below instead omits its
    /// default value.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespKickMember obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespKickMember)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespKickMember), obj.GetType());
        var status = obj.status;
        // Variant wire type: the enum goes out as its int value in varint form.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Only the three named members are accepted. A status cast from any other int takes the
        // default branch, where ThrowEnumException raises an error.
        switch (status)
        {
            case global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown, dest);
                break;
            case global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok, dest);
                break;
            case global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
                break;
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// status is decoded into a local, matched against the three known members, and only then
    /// copied onto obj.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespKickMember Read(global::com.torvinex.wolf.commands.RespKickMember obj, global::ProtoBuf.ProtoReader source)
    {
        global::com.torvinex.wolf.commands.RespKickMember.KickStatus status = default(global::com.torvinex.wolf.commands.RespKickMember.KickStatus);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespKickMember(), source);
                    // The varint is read as Int32 and matched case by case against the enum's int
                    // values.
                    int rawStatus = source.ReadInt32();
                    switch (rawStatus)
                    {
                        case (int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown:
                            status = global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown;
                            break;
                        case (int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok:
                            status = global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok;
                            break;
                        case (int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed:
                            status = global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed;
                            break;
                        default:
                            // Any number outside the three members makes ThrowEnumException raise
                            // an error instead of storing an unnamed enum value.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespKickMember.KickStatus), rawStatus);
                            break;
                    }

                    // The value reaches obj only after the switch, so a rejected number never
                    // lands in obj.status.
                    obj.status = status;
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespKickMember(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        // If field 1 never appears, obj is still created and obj.status is not assigned by this
        // method.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespKickMember(), source);
        return obj;
    }
    /// <summary>
    /// Writes a bare KickStatus as a field 1 varint, with the same three-member check as the
    /// message writer above.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespKickMember.KickStatus obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown, dest);
                break;
            case global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok, dest);
                break;
            case global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }

    }
    /// <summary>
    /// Reads only the value: the field header must already be consumed, since this method calls
    /// ReadInt32 directly. It returns the mapped member, and unknown numbers throw through
    /// ThrowEnumException.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespKickMember.KickStatus Read(global::com.torvinex.wolf.commands.RespKickMember.KickStatus obj, global::ProtoBuf.ProtoReader source)
    {
        global::com.torvinex.wolf.commands.RespKickMember.KickStatus status = default(global::com.torvinex.wolf.commands.RespKickMember.KickStatus);
        int rawStatus = source.ReadInt32();
        switch (rawStatus)
        {
            case (int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown:
                status = global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Unknown;
                break;
            case (int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok:
                status = global::com.torvinex.wolf.commands.RespKickMember.KickStatus.Ok;
                break;
            case (int)global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed:
                status = global::com.torvinex.wolf.commands.RespKickMember.KickStatus.NotAllowed;
                break;
            default:
                source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.RespKickMember.KickStatus), rawStatus);
                break;
        }

        return status;
    }
    /// <summary>
    /// Writes one optional LeaderboardDataTO as field 1; a null leaderboard writes no field,
    /// leaving only extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespLeaderboard obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespLeaderboard)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespLeaderboard), obj.GetType());
        if (obj.leaderboard != null)
        {
            global::com.torvinex.wolf.model.LeaderboardDataTO leaderboard = obj.leaderboard;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token_leaderboard = global::ProtoBuf.ProtoWriter.StartSubItem(leaderboard, dest);
            Write(leaderboard, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_leaderboard, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same merge pattern as the RespGetCMS reader: obj.leaderboard is passed as the starting
    /// instance and replaced only by a non-null result.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespLeaderboard Read(global::com.torvinex.wolf.commands.RespLeaderboard obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaderboard(), source);
                    var schema = obj;
                    var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var leaderboard = Read(obj.leaderboard, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    // A null result keeps whatever leaderboard obj already held.
                    if (leaderboard != null) schema.leaderboard = leaderboard;
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaderboard(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaderboard(), source);
        return obj;
    }
    /// <summary>
    /// Writes leaderboards as repeated field 1 records, one sub-message per LeaderboardDataTO in
    /// list order. The element framing matches the single leaderboard in RespLeaderboard, but here
    /// the field repeats.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespLeaderboardDashboard obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespLeaderboardDashboard)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespLeaderboardDashboard), obj.GetType());
        if (obj.leaderboards != null)
        {
            global::System.Collections.Generic.List<global::com.torvinex.wolf.model.LeaderboardDataTO> collVal = obj.leaderboards;
            foreach (global::com.torvinex.wolf.model.LeaderboardDataTO leaderboard in collVal)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token_leaderboards = global::ProtoBuf.ProtoWriter.StartSubItem(leaderboard, dest);
                Write(leaderboard, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_leaderboards, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 records accumulate into leaderboards; every other field becomes extension data.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespLeaderboardDashboard Read(global::com.torvinex.wolf.commands.RespLeaderboardDashboard obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaderboardDashboard(), source);
                    // An existing leaderboards list on obj is extended rather than replaced.
                    var localLeaderboards = obj.leaderboards;
                    if (localLeaderboards == null) localLeaderboards = new global::System.Collections.Generic.List<global::com.torvinex.wolf.model.LeaderboardDataTO>();

                    // Consecutive field 1 records are consumed here one sub-message at a time
                    // until TryReadFieldHeader sees a different header or the end of input.
                    do
                    {
                        var leaderboardList = localLeaderboards;
                        var subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        {
                            var leaderboard = Read((global::com.torvinex.wolf.model.LeaderboardDataTO)null, source);
                            leaderboardList.Add(leaderboard);
                        }

                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    } while (source.TryReadFieldHeader(fieldNumber));

                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaderboardDashboard(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaderboardDashboard(), source);
        return obj;
    }
    /// <summary>
    /// No modeled fields: only stored extension data is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespLeaveAlliance obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespLeaveAlliance)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespLeaveAlliance), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field is kept as extension data. An input with no fields returns a fresh instance.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespLeaveAlliance Read(global::com.torvinex.wolf.commands.RespLeaveAlliance obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaveAlliance(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        }

        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespLeaveAlliance(), source);
        return obj;
    }
    /// <summary>
    /// Writes result as a field 1 varint, except when it equals UnknownSetNameResult, in which case
    /// no field 1 is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespNameVillage obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespNameVillage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespNameVillage), obj.GetType());
        var result = obj.result;
        // Skipping the default value leaves an unset result with no field 1 on the wire. A reader
        // then finds no field 1 and does not touch obj.result.
        if (result != global::com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (result)
            {
                case global::com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult, dest);
                    break;
                case global::com.torvinex.wolf.commands.SetNameResult.NameChangeOk:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.SetNameResult.NameChangeOk, dest);
                    break;
                case global::com.torvinex.wolf.commands.SetNameResult.NoPermissionsToChangeName:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.SetNameResult.NoPermissionsToChangeName, dest);
                    break;
                case global::com.torvinex.wolf.commands.SetNameResult.NoNameChangesAvailable:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::com.torvinex.wolf.commands.SetNameResult.NoNameChangesAvailable, dest);
                    break;
                // Values outside the four named members throw instead of being written as bare
                // numbers.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
                    break;
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes field 1 into a local SetNameResult, checks it against the four known members, and
    /// then stores it on obj.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespNameVillage Read(global::com.torvinex.wolf.commands.RespNameVillage obj, global::ProtoBuf.ProtoReader source)
    {
        global::com.torvinex.wolf.commands.SetNameResult result = default(global::com.torvinex.wolf.commands.SetNameResult);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespNameVillage(), source);
                    // The raw varint is matched against each member's int value; for example, the
                    // int of NameChangeOk maps back to NameChangeOk.
                    int rawResult = source.ReadInt32();
                    switch (rawResult)
                    {
                        case (int)global::com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult:
                            result = global::com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult;
                            break;
                        case (int)global::com.torvinex.wolf.commands.SetNameResult.NameChangeOk:
                            result = global::com.torvinex.wolf.commands.SetNameResult.NameChangeOk;
                            break;
                        case (int)global::com.torvinex.wolf.commands.SetNameResult.NoPermissionsToChangeName:
                            result = global::com.torvinex.wolf.commands.SetNameResult.NoPermissionsToChangeName;
                            break;
                        case (int)global::com.torvinex.wolf.commands.SetNameResult.NoNameChangesAvailable:
                            result = global::com.torvinex.wolf.commands.SetNameResult.NoNameChangesAvailable;
                            break;
                        default:
                            // A number matching none of the four members raises an error through
                            // ThrowEnumException rather than being stored.
                            source.ThrowEnumException(typeof(global::com.torvinex.wolf.commands.SetNameResult), rawResult);
                            break;
                    }

                    // Assignment happens after validation, so obj.result only ever receives one of
                    // the four named members.
                    obj.result = result;
                    continue;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespNameVillage(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        // With no field 1 in the input, the new instance keeps whatever result its constructor
        // set.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespNameVillage(), source);
        return obj;
    }
    /// <summary>
    /// RespNewPlayer has no modeled fields, so only its stored extension data is written.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.commands.RespNewPlayer obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.commands.RespNewPlayer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.commands.RespNewPlayer), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// All fields are stored as extension data for a later Write to replay.
    /// </summary>
    private static global::com.torvinex.wolf.commands.RespNewPlayer Read(global::com.torvinex.wolf.commands.RespNewPlayer obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespNewPlayer(), source);
                    source.AppendExtensionData(obj);
                    continue;
            }
        }

        // Empty input still yields a new, registered instance.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::com.torvinex.wolf.commands.RespNewPlayer(), source);
        return obj;
    }

}
