/*
 * Converts a batch request, a batch response and three small transfer objects to and from the
 * protocol-buffer wire format through protobuf-net's ProtoReader and ProtoWriter. Each Read loops
 * over field headers, creates its target the first time any field arrives, sends each known field
 * number to a typed read, and keeps unknown numbers as extension data. Each Write checks the
 * runtime type, emits fields in ascending field-number order, usually skips default-valued
 * scalars, and hands nested objects to the matching overload inside a length-prefixed sub-item.
 * Nested Read and Write calls pick their overload by the static type of the argument, so the graph
 * of objects is walked by overload resolution alone.
 */
using System;
using System.Collections.Generic;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Builds or fills a BatchReq from the reader's current message. When obj is passed in, fields
    /// in the stream overwrite only the members they name and leave the rest as they were. When obj
    /// is null, an instance is made on the first field. An empty message still yields a fresh
    /// instance from the final null check, so the method never returns null.
    /// </summary>
    private static com.torvinex.wolf.commands.BatchReq Read(com.torvinex.wolf.commands.BatchReq obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each case ends with continue, so only field numbers missing from the switch reach
        // the extension-data code below it.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The same create-on-demand block opens every case, because the first
                        // field to arrive can be any of them. NoteObject registers the new
                        // instance with the reader before any member is set.
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        // A null from ReadString leaves the existing value in place, so a merge
                        // into a pre-filled object cannot clear authenticationTicket.
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.authenticationTicket = value;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The Int64 fields (timestamp, lastNotificationsTime,
                        // registrationTimestamp) are read as plain varints and assigned without
                        // any check, so a repeated field number just overwrites the earlier value.
                        long value = reader.ReadInt64();
                        obj.timestamp = value;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.deviceUUID = value;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.id = value;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.cmsVersion = value;
                        }
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.cmsServerVersion = value;
                        }
                        continue;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        long value = reader.ReadInt64();
                        obj.lastNotificationsTime = value;
                        continue;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.cmsLangVersion = value;
                        }
                        continue;
                    }
                case 9:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.cmsNewsVersion = value;
                        }
                        continue;
                    }
                case 10:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.language = value;
                        }
                        continue;
                    }
                case 11:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.environmentClassifier = value;
                        }
                        continue;
                    }
                case 12:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        long value = reader.ReadInt64();
                        obj.registrationTimestamp = value;
                        continue;
                    }
                case 13:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        // The current handshakes object is passed as the merge target. A second
                        // occurrence of field 13 therefore updates the same instance instead of
                        // replacing it.
                        com.torvinex.wolf.commands.NotificationHandshakesTO existing = obj.handshakes;
                        // StartSubItem reads the length prefix and limits the reader to the nested
                        // message. Without the matching EndSubItem, the outer loop would go on
                        // reading inside the nested bytes or fail on the length check.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.commands.NotificationHandshakesTO result = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The nested Read returns a non-null object, so this test in practice only
                        // keeps the assignment shape shared with the string fields.
                        if (result != null)
                        {
                            target.handshakes = result;
                        }
                        continue;
                    }
                case 14:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // contestId is a repeated string field. Each occurrence adds one element,
                        // so the items keep their wire order.
                        List<string> list = obj.contestId;
                        if (list == null)
                        {
                            list = new List<string>();
                        }
                        // FieldNumber is saved before the loop, because TryReadFieldHeader only
                        // consumes the next header when it carries this same number. For example,
                        // tags 14, 14, 15 yield two strings here, and field 15 is then handled by
                        // the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            string value = reader.ReadString();
                            list.Add(value);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 15:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchReq target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.cmsLiveConfigVersion = value;
                        }
                        continue;
                    }
                case 20:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // requests is a repeated embedded message. Each element is read in its own
                        // sub-item and appended in arrival order.
                        List<com.torvinex.wolf.commands.WolfServiceReq> list = obj.requests;
                        if (list == null)
                        {
                            list = new List<com.torvinex.wolf.commands.WolfServiceReq>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<com.torvinex.wolf.commands.WolfServiceReq> items = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The null argument is cast so that overload resolution picks the
                            // WolfServiceReq reader. Passing null makes that reader build a new
                            // element for every entry instead of merging into a shared one.
                            com.torvinex.wolf.commands.WolfServiceReq request = Read((com.torvinex.wolf.commands.WolfServiceReq)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(request);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }

            }
            // Reached only for field numbers with no case, such as 16 to 19 or anything above 20.
            // The object still has to exist first, because the unknown bytes are stored on it.
            if (obj == null)
            {
                com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // AppendExtensionData keeps the unread field's raw bytes on obj, so a later Write of
            // the same type can emit them again instead of dropping them.
            reader.AppendExtensionData(obj);
        }
        // Covers a zero-length message, where the loop never runs, so callers always get an
        // instance back.
        if (obj == null)
        {
            com.torvinex.wolf.commands.BatchReq created = new com.torvinex.wolf.commands.BatchReq();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Serializes a BatchResp as fields 1 to 8 in ascending order, then any preserved extension
    /// data. The caller must pass a non-null object, because GetType is called on it straight away.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.BatchResp obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact BatchResp type is accepted. A subclass would carry members this method
        // cannot write, so it is rejected through ThrowUnexpectedSubtype.
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.BatchResp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.BatchResp), obj.GetType());
        }
        // A null responses list writes nothing, and so does an empty list. Each element is written
        // as a separate field-1 entry rather than as one packed block.
        List<com.torvinex.wolf.commands.WolfServiceResp> responses = obj.responses;
        if (responses != null)
        {
            List<com.torvinex.wolf.commands.WolfServiceResp> items = responses;
            foreach (com.torvinex.wolf.commands.WolfServiceResp response in items)
            {
                // The header combines the field number and the wire type. For field 1 with the
                // length-delimited String wire type (2), the tag is (1 << 3) | 2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix of the nested message, and
                // EndSubItem fills it in once the nested Write has finished. The two calls must
                // stay paired around the nested Write.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(response, writer);
                Write(response, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unlike the other scalars, status is written even when it is UNKNOWN_RESP (0), so field 2
        // is present in every serialized BatchResp.
        com.torvinex.wolf.commands.RespStatus status = obj.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // Enum members are mapped to explicit wire numbers rather than to their underlying values.
        // For example, NOT_AUTHORIZED goes out as 401 and SERVER_BUSY as 502, and the reader maps
        // them back through the same table.
        switch (status)
        {
            case com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.OK:
                ProtoBuf.ProtoWriter.WriteInt32(200, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED:
                ProtoBuf.ProtoWriter.WriteInt32(401, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.RELOAD:
                ProtoBuf.ProtoWriter.WriteInt32(409, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.SERVER_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32(500, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.SERVER_BUSY:
                ProtoBuf.ProtoWriter.WriteInt32(502, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE:
                ProtoBuf.ProtoWriter.WriteInt32(503, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.UNUSED1:
                ProtoBuf.ProtoWriter.WriteInt32(504, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.UNUSED2:
                ProtoBuf.ProtoWriter.WriteInt32(505, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.UNUSED3:
                ProtoBuf.ProtoWriter.WriteInt32(506, writer);
                break;
            case com.torvinex.wolf.commands.RespStatus.UNUSED4:
                ProtoBuf.ProtoWriter.WriteInt32(507, writer);
                break;
            // A status value outside the listed members cannot be encoded, so ThrowEnumException
            // stops serialization. The field header has already been written by then.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
                break;
        }
        // A zero errorCode is left out, and the reader then leaves errorCode at the target's
        // existing value, which is 0 for a freshly created object.
        int errorCode = obj.errorCode;
        if (errorCode != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        }
        string errorMessage = obj.errorMessage;
        // Both null and empty messages are skipped, so an empty errorMessage does not survive a
        // round trip as an empty string.
        if (errorMessage != null && errorMessage != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(errorMessage, writer);
        }
        // A serverTime of 0 is not written. With the Variant wire type, field 5 gets the tag (5 <<
        // 3) | 0 = 40.
        long serverTime = obj.serverTime;
        if (serverTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(serverTime, writer);
        }
        // onlineNotifications follows the same repeated-message pattern as responses: one field-6
        // entry per element, in list order.
        List<com.torvinex.wolf.commands.NotificationTO> notifications = obj.onlineNotifications;
        if (notifications != null)
        {
            List<com.torvinex.wolf.commands.NotificationTO> items = notifications;
            foreach (com.torvinex.wolf.commands.NotificationTO notification in items)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(notification, writer);
                Write(notification, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        long lastNotificationTime = obj.lastNotificationTime;
        if (lastNotificationTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(lastNotificationTime, writer);
        }
        // liveConfig is optional. When null, field 8 is omitted entirely.
        com.torvinex.wolf.liveconfig.LiveConfigTO liveConfig = obj.liveConfig;
        if (liveConfig != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(liveConfig, writer);
            Write(liveConfig, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data goes out last, after all known fields, so bytes for field numbers this
        // type does not know travel on unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reverse of the BatchResp writer. It reads the same eight field numbers, merges into obj if
    /// one is given, and creates the object lazily otherwise.
    /// </summary>
    private static com.torvinex.wolf.commands.BatchResp Read(com.torvinex.wolf.commands.BatchResp obj, ProtoBuf.ProtoReader reader)
    {
        // status lives outside the loop and starts at the enum's default. It is only assigned to
        // the target inside case 2, so a stream without field 2 leaves target.status untouched.
        com.torvinex.wolf.commands.RespStatus status = default(com.torvinex.wolf.commands.RespStatus);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Repeated field 1 is read in a do-while over consecutive headers with the
                        // same number, and each nested response is read into a new instance.
                        List<com.torvinex.wolf.commands.WolfServiceResp> list = obj.responses;
                        if (list == null)
                        {
                            list = new List<com.torvinex.wolf.commands.WolfServiceResp>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<com.torvinex.wolf.commands.WolfServiceResp> items = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.torvinex.wolf.commands.WolfServiceResp response = Read((com.torvinex.wolf.commands.WolfServiceResp)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(response);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchResp target = obj;
                        // The raw varint is translated back through the same number table the
                        // writer uses. For example, 409 becomes RELOAD and 503 becomes
                        // PLAYING_ON_ANOTHER_DEVICE.
                        int rawStatus = reader.ReadInt32();
                        switch (rawStatus)
                        {
                            case 0:
                                status = com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP;
                                break;
                            case 200:
                                status = com.torvinex.wolf.commands.RespStatus.OK;
                                break;
                            case 401:
                                status = com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED;
                                break;
                            case 409:
                                status = com.torvinex.wolf.commands.RespStatus.RELOAD;
                                break;
                            case 500:
                                status = com.torvinex.wolf.commands.RespStatus.SERVER_ERROR;
                                break;
                            case 502:
                                status = com.torvinex.wolf.commands.RespStatus.SERVER_BUSY;
                                break;
                            case 503:
                                status = com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE;
                                break;
                            case 504:
                                status = com.torvinex.wolf.commands.RespStatus.UNUSED1;
                                break;
                            case 505:
                                status = com.torvinex.wolf.commands.RespStatus.UNUSED2;
                                break;
                            case 506:
                                status = com.torvinex.wolf.commands.RespStatus.UNUSED3;
                                break;
                            case 507:
                                status = com.torvinex.wolf.commands.RespStatus.UNUSED4;
                                break;
                            // Any number missing from the table, such as 404 or 501, is rejected
                            // by ThrowEnumException instead of being cast to the enum.
                            default:
                                reader.ThrowEnumException(typeof(com.torvinex.wolf.commands.RespStatus), rawStatus);
                                break;
                        }
                        target.status = status;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.errorCode = value;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchResp target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.errorMessage = value;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        long value = reader.ReadInt64();
                        obj.serverTime = value;
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // onlineNotifications entries are appended in arrival order. Runs of field
                        // 6 separated by other fields are handled by separate passes through this
                        // case.
                        List<com.torvinex.wolf.commands.NotificationTO> list = obj.onlineNotifications;
                        if (list == null)
                        {
                            list = new List<com.torvinex.wolf.commands.NotificationTO>();
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<com.torvinex.wolf.commands.NotificationTO> items = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            com.torvinex.wolf.commands.NotificationTO notification = Read((com.torvinex.wolf.commands.NotificationTO)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(notification);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        long value = reader.ReadInt64();
                        obj.lastNotificationTime = value;
                        continue;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.BatchResp target = obj;
                        // Field 8 merges into the existing liveConfig, so two field-8 entries in
                        // one stream combine into a single object.
                        com.torvinex.wolf.liveconfig.LiveConfigTO existing = obj.liveConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.liveconfig.LiveConfigTO result = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.liveConfig = result;
                        }
                        continue;
                    }

            }
            // Unknown field numbers, anything outside 1 to 8, are kept as extension data, after
            // making sure the target exists.
            if (obj == null)
            {
                com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            com.torvinex.wolf.commands.BatchResp created = new com.torvinex.wolf.commands.BatchResp();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the single buildingId field. It has no default check, so field 1 is emitted even when
    /// buildingId is 0. The object must be non-null and of exactly this type.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.ChangeBuildingTO obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.ChangeBuildingTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.ChangeBuildingTO), obj.GetType());
        }
        int buildingId = obj.buildingId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(buildingId, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a ChangeBuildingTO. Field 1 sets buildingId, every other field number becomes
    /// extension data, and an empty message yields a new default instance.
    /// </summary>
    private static com.torvinex.wolf.commands.ChangeBuildingTO Read(com.torvinex.wolf.commands.ChangeBuildingTO obj, ProtoBuf.ProtoReader reader)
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
                            com.torvinex.wolf.commands.ChangeBuildingTO created = new com.torvinex.wolf.commands.ChangeBuildingTO();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int value = reader.ReadInt32();
                        obj.buildingId = value;
                        continue;
                    }

            }
            if (obj == null)
            {
                com.torvinex.wolf.commands.ChangeBuildingTO created = new com.torvinex.wolf.commands.ChangeBuildingTO();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            com.torvinex.wolf.commands.ChangeBuildingTO created = new com.torvinex.wolf.commands.ChangeBuildingTO();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the two optional EliteChangeTO fields, then extension data. An object with a null or
    /// empty token and a zero expiry produces only its extension bytes.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.EliteChangeTO obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.EliteChangeTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.EliteChangeTO), obj.GetType());
        }
        string eliteTokenId = obj.eliteTokenId;
        // Both null and empty strings are treated as absent, so field 1 appears only for a token
        // with at least one character.
        if (eliteTokenId != null && eliteTokenId != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(eliteTokenId, writer);
        }
        // eliteExpiryDate is a 64-bit varint and is left out when 0.
        long eliteExpiryDate = obj.eliteExpiryDate;
        if (eliteExpiryDate != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(eliteExpiryDate, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads an EliteChangeTO. Field 1 is the token string, field 2 the expiry varint, and anything
    /// else is kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.commands.EliteChangeTO Read(com.torvinex.wolf.commands.EliteChangeTO obj, ProtoBuf.ProtoReader reader)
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
                            com.torvinex.wolf.commands.EliteChangeTO created = new com.torvinex.wolf.commands.EliteChangeTO();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.EliteChangeTO target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.eliteTokenId = value;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.EliteChangeTO created = new com.torvinex.wolf.commands.EliteChangeTO();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        long value = reader.ReadInt64();
                        obj.eliteExpiryDate = value;
                        continue;
                    }

            }
            if (obj == null)
            {
                com.torvinex.wolf.commands.EliteChangeTO created = new com.torvinex.wolf.commands.EliteChangeTO();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            com.torvinex.wolf.commands.EliteChangeTO created = new com.torvinex.wolf.commands.EliteChangeTO();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes a GeneratedAllianceRewardItemTO using field numbers 1, 3 and 4. No field 2 is
    /// written, and the object must be non-null and of exactly this type.
    /// </summary>
    private static void Write(com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO), obj.GetType());
        }
        string allianceId = obj.allianceId;
        // Only null is treated as absent here, so an empty allianceId is still written as a
        // zero-length field 1, unlike the string checks in the other writers in this file.
        if (allianceId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(allianceId, writer);
        }
        long timestamp = obj.timestamp;
        if (timestamp != 0L)
        {
            // timestamp uses field 3 with the Variant wire type, giving the tag (3 << 3) | 0 = 24.
            // It is skipped when 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(timestamp, writer);
        }
        // The reward template is written through the overload for BaseRewardTO's static type,
        // wrapped in a length-prefixed field-4 sub-item.
        com.torvinex.wolf.config.BaseRewardTO rewardTemplate = obj.rewardTemplate;
        if (rewardTemplate != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rewardTemplate, writer);
            Write(rewardTemplate, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a GeneratedAllianceRewardItemTO from fields 1, 3 and 4. A field 2 on the wire has no
    /// case, so it falls through to the extension-data path.
    /// </summary>
    private static com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO Read(com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO obj, ProtoBuf.ProtoReader reader)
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
                            com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO created = new com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO target = obj;
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            target.allianceId = value;
                        }
                        continue;
                    }
                // Field 3 carries timestamp, matching the writer's numbering, so the reader and
                // the writer must change together if the numbers change.
                case 3:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO created = new com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        long value = reader.ReadInt64();
                        obj.timestamp = value;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO created = new com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO target = obj;
                        // The existing rewardTemplate is the merge target, so a pre-filled
                        // template keeps any members that the stream does not set.
                        com.torvinex.wolf.config.BaseRewardTO existing = obj.rewardTemplate;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.config.BaseRewardTO result = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (result != null)
                        {
                            target.rewardTemplate = result;
                        }
                        continue;
                    }

            }
            if (obj == null)
            {
                com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO created = new com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Unknown fields, including field 2, are kept on obj, so the writer re-emits them
            // after its own fields.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO created = new com.torvinex.wolf.commands.GeneratedAllianceRewardItemTO();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        // Never null. A stream with no fields produces a new instance with allianceId, timestamp
        // and rewardTemplate at their defaults.
        return obj;
    }
}
