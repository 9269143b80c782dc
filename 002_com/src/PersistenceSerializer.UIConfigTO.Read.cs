public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Merges one serialized UIConfigTO into obj and returns it. A null obj is replaced by a new
	/// record when the first field arrives, or at the end if none does, so the result is never
	/// null. A caller-supplied record keeps every field the stream does not mention. A scalar or
	/// string field that appears twice ends with the last value read. List fields are never cleared
	/// before items are added.
	/// </summary>
	private static com.torvinex.wolf.config.UIConfigTO Read(com.torvinex.wolf.config.UIConfigTO obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the field number of the current header. Zero or less ends the loop.
        int num;
        // ReadFieldHeader returns 0 at the end of the stream, or at the end of the enclosing
        // sub-message's length limit. That is what stops this loop when the record is nested. The
        // header is a varint of (field << 3) | wire type, so the single byte 0x62 is field 12 with
        // wire type 2 (12 × 8 + 2 = 98).
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Field numbers are sparse. There are no cases for 1–9, 11, 17–48, 53–57, 60, 72, 74,
            // 75, 77, 83, 93, 98, 101, 103, 111, 129–134, 137, 142, 145, 146, 148, 149, 167, 179,
            // 199, 201, 209, 210, or anything above 222, and all of those reach default.
            switch (num)
            {
                
                // A C# switch does not depend on case order, so placing default first does not
                // stop later cases from matching. Only numbers with no case land here.
                default:
                    {
                        // The record is created before the unknown field is stored, so a stream
                        // made only of unknown fields still yields a record that carries them.
                        if (obj == null)
                        {
                            // The same create, register and assign steps recur in every case and
                            // after the loop. Each place must create the record before touching
                            // obj, or the first field in the stream would dereference null.
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            // Registers the new instance with the reader as soon as it exists,
                            // before any field value is assigned to it.
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            // From this assignment on, obj is the instance that every later case
                            // writes to and that the method returns. Extension bytes stored below
                            // and known fields read afterwards therefore end up on one record.
                            obj = new_obj;
                        }
                        // Keeps the raw bytes of an unrecognised field in the record's extension
                        // store instead of discarding them. The cast needs UIConfigTO to implement
                        // IExtensible; otherwise the first unknown field throws
                        // InvalidCastException.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                        // Inside a switch that sits in a while loop, continue goes straight back
                        // to ReadFieldHeader. No case falls through to the next.
                        continue;
                    }
                // Field 10 is a 32-bit float (wire type 5, tag byte 10 × 8 + 5 = 85). A second
                // field-10 header comes back through the outer switch and overwrites, so the last
                // value wins.
                case 10:
                {
                    // Each pass through this block reads exactly one float, for the header the
                    // outer loop has already consumed. The break below leaves the block after that
                    // single value.
                    do
                    {
                        // obj is null here only when the caller passed null and field 10 is the
                        // first field in the stream. Once any case has created the record, this
                        // test stays false for the rest of the read, because obj is never set back
                        // to null.
                        if (obj == null)
                        {
                            // The record is built with its parameterless constructor. Every member
                            // this stream never mentions keeps whatever that constructor sets.
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            // The new record is assigned to obj itself, not to a local for this
                            // field, so every later case updates this same instance.
                            obj = new_obj;
                        }
                        // Reads four little-endian bytes. For example, 00 00 C0 3F decodes to 1.5.
                        // A float has no null state, so it is assigned without a check.
                        obj.resourceAnimation = reader.ReadSingle();
                        // break exits the do block after one value, and control goes to the
                        // continue below, not to the next case.
                        break;
                    }
                    while (reader.TryReadFieldHeader(10));
                    continue;
                }
                // Field 12 is a length-delimited string (tag byte 98). Field 11 has no case and
                // goes to extension data.
                case 12:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The local is checked before assignment, so a null read leaves any
                        // earlier verifiedAllianceIcon in place. An empty string is not null and
                        // does overwrite.
                        string val = reader.ReadString();
                        // ReadString reads a varint byte count and then decodes that many bytes as
                        // UTF-8. For example, 0x62 0x03 0x61 0x62 0x63 sets verifiedAllianceIcon
                        // to "abc", and a later 0x62 0x00 then replaces it with the empty string.
                        if (val != null) {
                            // Only the reference is replaced. After this runs, the record no
                            // longer holds the string from an earlier occurrence.
                            obj.verifiedAllianceIcon = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(12));
                    continue;
                }
                // Field 13 is an embedded message (tag byte 13 × 8 + 2 = 106). It is distinct from
                // field 216, which holds canvasHud as a plain string.
                case 13:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The record's current nested value is passed to Read. A second field-13
                        // occurrence therefore merges into the same CanvasHudConfigTO instead of
                        // replacing it, and fields missing from the later copy keep their earlier
                        // values.
                        com.torvinex.wolf.config.CanvasHudConfigTO val = obj.canvasHudConfig;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes. The token must be handed back to EndSubItem on the same reader,
                        // which restores the outer limit. The two calls must stay paired and in
                        // this order.
                        ProtoBuf.SubItemToken token_CanvasHudConfigTO = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Overload resolution on the static type of val selects the Read for
                        // CanvasHudConfigTO. The nested read stops when ReadFieldHeader hits the
                        // sub-message limit.
                        val = Read(val, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token_CanvasHudConfigTO, reader);
                        // A null result leaves the previous canvasHudConfig untouched.
                        if (val != null) {
                            // When canvasHudConfig was null on entry, Read receives null, and this
                            // is where the record first gets a nested config. For example, 0x6A
                            // 0x00 is an empty sub-message, and whatever Read returns for zero
                            // nested fields is stored here.
                            obj.canvasHudConfig = val;
                        }
                        // break ends this pass after one sub-message. A later field-13 header
                        // comes back through the outer switch and runs this block again.
                        break;
                    }
                    while (reader.TryReadFieldHeader(13));
                    continue;
                }
                // Field 14 is a repeated string (tag byte 114).
                case 14:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Strings are added to the list the record already holds, and that list is
                        // never cleared here. Repeated occurrences therefore accumulate, and
                        // duplicates are kept.
                        System.Collections.Generic.List<string> lst = obj.guildHallRoles;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<string>();
                        }
                        // num2 is the field number just read (14 here). The inner loop consumes
                        // every immediately following header with that number. For example, three
                        // consecutive field-14 strings add three items in one pass. If another
                        // field sits between them, the later ones come back through the outer
                        // switch.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0x72 0x01 0x61 0x72 0x01 0x62 are two field-14 entries.
                        // The outer ReadFieldHeader has already consumed the first 0x72.
                        // ReadString takes 0x01 0x61 and adds "a", TryReadFieldHeader(14) consumes
                        // the second 0x72, and the next pass adds "b".
                        do {
                            // Each entry is its own length-delimited string. There is no null
                            // check, so whatever ReadString returns is appended, in stream order.
                            lst.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(14));
                    continue;
                }
                // Field 15 is a repeated string with the same accumulate-and-keep-duplicates rules
                // as field 14. Its tag byte 122 is the last one-byte tag for a string.
                case 15:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Strings go onto the existing throneRoomRoles list, in the order they
                        // appear in the stream.
                        System.Collections.Generic.List<string> lst = obj.throneRoomRoles;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<string>();
                        }
                        // FieldNumber still holds 15 from the header that led here. num2 is
                        // therefore 15, and only further field-15 headers keep the inner loop
                        // going.
                        int num2 = reader.FieldNumber;
                        // For example, the field-15 tag byte is 0x7A, so 0x7A 0x00 0x7A 0x00 adds
                        // two empty strings to throneRoomRoles. Empty entries are appended like
                        // any other, so the list grows by two.
                        do {
                            lst.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(15));
                    continue;
                }
                // Field 16 is a varint bool and the first field whose tag needs two bytes: 16 × 8
                // + 0 = 128, encoded 0x80 0x01.
                case 16:
                {
                    // Full encoding of a true value: 0x80 0x01 0x01, which is the two tag bytes
                    // followed by a one-byte varint 1. The bytes 0x80 0x01 0x00 set false instead.
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // A bool has no null state, so a repeated field 16 simply overwrites and
                        // the last value wins.
                        obj.hideKeyboardInputPreview = reader.ReadBoolean();
                        break;
                    }
                    while (reader.TryReadFieldHeader(16));
                    continue;
                }
                // Field 49 is a string. Its tag is 49 × 8 + 2 = 394, encoded 0x8A 0x03. Fields
                // 17–48 have no case and are kept as extension data.
                case 49:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // A null read keeps the earlier floatingTooltipOverlay. Any non-null
                        // value, including empty, replaces it.
                        string val = reader.ReadString();
                        // Example with a 200-byte value: after the tag bytes 0x8A 0x03, the length
                        // itself needs two varint bytes, 0xC8 0x01 (72 + 1 × 128 = 200).
                        // ReadString then consumes the 200 UTF-8 bytes.
                        if (val != null) {
                            obj.floatingTooltipOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(49));
                    continue;
                }
                // Field 50 is a string. A later non-null occurrence replaces the earlier one.
                case 50:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The tag 50 × 8 + 2 = 402 arrives as 0x92 0x03. With the value "ab" the
                        // full field is 0x92 0x03 0x02 0x61 0x62, and harvestOverlayUI becomes
                        // "ab" once the check below passes.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.harvestOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(50));
                    continue;
                }
                // Field 51 is a string, handled separately from field 50 even though both name
                // harvest overlays.
                case 51:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 410, encoded 0x9A 0x03. If fields 50 and 51 both appear, each sets
                        // only its own member, and their order in the stream does not matter.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.harvestManaOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(51));
                    continue;
                }
                // Field 52 is a string. Fields 53–57 that follow it have no case.
                case 52:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 418, encoded 0xA2 0x03. A non-ASCII value such as "é" is two UTF-8
                        // bytes, so its length prefix is 0x02, not 0x01.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.underconstructionOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(52));
                    continue;
                }
                // Field 58 is a string. The last non-null value wins.
                case 58:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 466, encoded 0xD2 0x03. If allianceMapPrefab appears as "x" and
                        // later as "y", the first pass stores "x" and a later pass through the
                        // outer switch stores "y".
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.allianceMapPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(58));
                    continue;
                }
                // Field 59 is a string. Field 60 has no case and is kept as extension data.
                case 59:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 474, encoded 0xDA 0x03. The value is read in full before the check,
                        // so the stream position always moves past this field, even when nothing
                        // is assigned.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.warMapPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(59));
                    continue;
                }
                // Field 61 is a string. The last non-null value wins.
                case 61:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 490, encoded 0xEA 0x03. The first byte is 0x6A, the low seven bits
                        // of 490, with the continuation bit 0x80 set. The second byte 0x03 carries
                        // 3 × 128 = 384.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.leaderboardDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(61));
                    continue;
                }
                // Field 62 is a string, stored independently of field 61.
                case 62:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 498, encoded 0xF2 0x03. For example, 0xF2 0x03 0x01 0x7A stores the
                        // one-character string "z".
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.singleLeaderboardDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(62));
                    continue;
                }
                // Field 63 is a string. A null read leaves the earlier flagSelectorUI.
                case 63:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 506, encoded 0xFA 0x03. Field 63 is the highest number whose 8n + 2
                        // stays below 512, so fields 48 to 63 all share the second tag byte 0x03.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.flagSelectorUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(63));
                    continue;
                }
                // Field 64 is a string. The last non-null value wins.
                case 64:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 514, encoded 0x82 0x04. It is the first string tag whose second byte
                        // is 4, because 514 − 4 × 128 = 2 leaves only the wire type in the low
                        // bits.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.allianceInfoDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(64));
                    continue;
                }
                // Field 65 is a string. An empty value overwrites, a null one does not.
                case 65:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 522, encoded 0x8A 0x04. For example, 0x8A 0x04 0x03 0x61 0x62 0x63
                        // stores "abc" in highlightArrow.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.highlightArrow = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(65));
                    continue;
                }
                // Field 66 is a string, stored independently of fields 61 and 62.
                case 66:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 530, encoded 0x92 0x04. The length prefix counts bytes, not
                        // characters. A three-character value that contains one two-byte UTF-8
                        // character therefore has the prefix 0x04.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.warLeaderboard = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(66));
                    continue;
                }
                // Field 67 is a string. The last non-null value wins.
                case 67:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 538, encoded 0x9A 0x04. When this is the first field of a stream
                        // read with a null obj, the record created just above receives
                        // messengerPanel and nothing else from this pass.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.messengerPanel = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(67));
                    continue;
                }
                // Field 68 is a string. The last non-null value wins.
                case 68:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 546, encoded 0xA2 0x04. Two occurrences separated by other fields
                        // are each handled in their own outer pass, and the later one decides
                        // contestFinishedDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.contestFinishedDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(68));
                    continue;
                }
                // Field 69 is a string, separate from the kingdom league fields 84–90.
                case 69:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 554, encoded 0xAA 0x04. For example, a 300-byte value carries the
                        // length prefix 0xAC 0x02 (44 + 2 × 128) before its data.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeagueLeaderboard = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(69));
                    continue;
                }
                // Field 70 is a string. The last non-null value wins.
                case 70:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 562, encoded 0xB2 0x04. An empty value is just the three bytes 0xB2
                        // 0x04 0x00, and it still sets leagueChangedDialog to an empty string.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.leagueChangedDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(70));
                    continue;
                }
                // Field 71 is a string. Field 72 has no case.
                case 71:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 570, encoded 0xBA 0x04. Worked out: 570 − 4 × 128 = 58, and 58 + 128
                        // = 186, which is 0xBA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.searchAllianceDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(71));
                    continue;
                }
                // Field 73 is a string. Fields 74 and 75 have no case and are kept as extension
                // data.
                case 73:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 586, encoded 0xCA 0x04. Field 72 with wire type 2 would be 0xC2
                        // 0x04, which reaches the default case instead of this one.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chargeBuildingOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(73));
                    continue;
                }
                // Field 76 is a string. Field 77 has no case.
                case 76:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 610, encoded 0xE2 0x04. For example, 0xE2 0x04 0x02 0x6F 0x6B stores
                        // "ok" in blacksmithOverlay.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.blacksmithOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(76));
                    continue;
                }
                // Field 78 is a string. The last non-null value wins.
                case 78:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 626, encoded 0xF2 0x04. A stream that holds only field 77 (0xEA 0x04
                        // with wire type 2) never reaches this case, so changeNameDialog keeps its
                        // prior value.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.changeNameDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(78));
                    continue;
                }
                // Field 79 is a string. The last non-null value wins.
                case 79:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 634, encoded 0xFA 0x04. This is the last string tag with second byte
                        // 0x04, which covers fields 64 to 79.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.inventoryDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(79));
                    continue;
                }
                // Field 80 is a string, separate from field 125, which also names a troop upgrade
                // dialog.
                case 80:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 642, encoded 0x82 0x05. For example, the values "a" then "b" for
                        // this field leave troopUpgradedDialog as "b", and they do not touch
                        // troopUpgradeDialogPrefab in field 125.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopUpgradedDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(80));
                    continue;
                }
                // Field 81 is a string. The last non-null value wins.
                case 81:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 650, encoded 0x8A 0x05. Reading a 10-byte value consumes 2 tag
                        // bytes, 1 length byte and 10 data bytes, 13 bytes in all.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.blacksmithUpgradingContextImg = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(81));
                    continue;
                }
                // Field 82 is a string. Field 83 has no case.
                case 82:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 658, encoded 0x92 0x05. Field 83 with wire type 2 would arrive as
                        // 0x9A 0x05 and be kept as extension data, not set here.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.reportOffenceDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(82));
                    continue;
                }
                // Field 84 is a repeated string. Consecutive entries are read in one pass, and
                // entries already on kingdomLeagueIcons are kept.
                case 84:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The existing list is appended to, never replaced or cleared, so the item
                        // order is earlier items followed by stream order.
                        System.Collections.Generic.List<string> lst = obj.kingdomLeagueIcons;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<string>();
                        }
                        // num2 is 84 here, taken from the header the outer loop has just read.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0xA2 0x05 0x01 0x61 0xA2 0x05 0x01 0x62 carry tag 674
                        // twice. They add "a" and then "b" in one run of the inner loop, after any
                        // icons already in the list.
                        do {
                            lst.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(84));
                    continue;
                }
                // Field 85 is a string. Fields 85–90 are independent strings, and each keeps its
                // own last non-null value.
                case 85:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 682, encoded 0xAA 0x05. A field-84 list entry between two field-85
                        // values does not change this member, and the later field-85 value still
                        // decides kingdomLeagueInactiveDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeagueInactiveDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(85));
                    continue;
                }
                // Field 86 is a string. The last non-null value wins.
                case 86:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 690, encoded 0xB2 0x05. For example, 0xB2 0x05 0x00 sets
                        // kingdomLeagueWaitingDialog to the empty string.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeagueWaitingDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(86));
                    continue;
                }
                // Field 87 is a string. The last non-null value wins.
                case 87:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 698, encoded 0xBA 0x05. Worked out: 698 − 5 × 128 = 58, which
                        // becomes 0xBA once the continuation bit is added.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeagueStartedDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(87));
                    continue;
                }
                // Field 88 is a string. The last non-null value wins.
                case 88:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 706, encoded 0xC2 0x05. A value whose length prefix is 0x7F (127
                        // bytes) still needs only one length byte, while 128 bytes would need 0x80
                        // 0x01.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeagueInprogressDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(88));
                    continue;
                }
                // Field 89 is a string. The last non-null value wins.
                case 89:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 714, encoded 0xCA 0x05. This case writes only
                        // kingdomLeagueEndedDialog. The cases for fields 85 to 90 differ only in
                        // the member they assign.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeagueEndedDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(89));
                    continue;
                }
                // Field 90 is a string. The last non-null value wins.
                case 90:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 722, encoded 0xD2 0x05. For example, 0xD2 0x05 0x04 0x70 0x6F 0x73
                        // 0x74 stores the four-character string "post".
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLeaguePostDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(90));
                    continue;
                }
                // Field 91 is a string, paired in name with the action list in field 92 but stored
                // independently.
                case 91:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 730, encoded 0xDA 0x05. The action list in field 92 (0xE2 0x05) is
                        // read by another case, so a value here never becomes an item of that
                        // list.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.resumeBattleDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(91));
                    continue;
                }
                // Field 92 is a repeated embedded BaseActionTO.
                case 92:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Actions are appended to the existing list and never cleared, so repeated
                        // occurrences accumulate in stream order.
                        System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> lst = obj.resumeBattleActions;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO>();
                        }
                        // num2 is 92 here. A field-94 header, or any other number, after the last
                        // element ends the inner loop and is handled by its own case.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0xE2 0x05 0x00 0xE2 0x05 0x00 are two field-92 entries
                        // with empty bodies. Each one gets its own StartSubItem and EndSubItem
                        // around a Read that starts from null, so the list gains two separate
                        // elements.
                        do {
                            // Each element starts from null. Every occurrence therefore becomes a
                            // new element instead of merging into a previous one, unlike field 13.
                            com.torvinex.wolf.config.BaseActionTO val = null;
                            // Each element has its own length-limited sub-message, and its token
                            // must be closed before the next element starts.
                            ProtoBuf.SubItemToken token_BaseActionTO = ProtoBuf.ProtoReader.StartSubItem(reader);
                            val = Read(val, reader);
                            // EndSubItem runs before the TryReadFieldHeader below, so the next
                            // header is looked for in the outer message and not inside the element
                            // just read.
                            ProtoBuf.ProtoReader.EndSubItem(token_BaseActionTO, reader);
                            // Whatever the nested Read returns is added without a null check.
                            lst.Add(val);
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(92));
                    continue;
                }
                // Field 94 is a string. Field 93 has no case.
                case 94:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 754, encoded 0xF2 0x05. Field 93 (0xEA 0x05 with wire type 2) falls
                        // to the default case, so only 0xF2 0x05 reaches diamondConfirmDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.diamondConfirmDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(94));
                    continue;
                }
                // Field 95 is a string, separate from field 162, which names the portal overlay.
                case 95:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 762, encoded 0xFA 0x05. This is the last string tag whose second
                        // byte is 5, which covers fields 80 to 95.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.alliancePortalDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(95));
                    continue;
                }
                // Field 96 is a string. The last non-null value wins.
                case 96:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 770, encoded 0x82 0x06. For example, 0x82 0x06 0x01 0x78 stores "x"
                        // in donateTroopDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.donateTroopDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(96));
                    continue;
                }
                // Field 97 is a string. Field 98 has no case.
                case 97:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 778, encoded 0x8A 0x06. A field-98 header right after this one (0x92
                        // 0x06 with wire type 2) goes to the default case and is kept as extension
                        // data.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chatTroopRequest = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(97));
                    continue;
                }
                // Field 99 is a string. The last non-null value wins.
                case 99:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 794, encoded 0x9A 0x06. Worked out: 794 − 6 × 128 = 26, and 26 + 128
                        // = 154, which is 0x9A.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chatMessageButtonUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(99));
                    continue;
                }
                // Field 100 is a string, separate from the button in field 99. Field 101 has no
                // case.
                case 100:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 802, encoded 0xA2 0x06. chatMessageUI and chatMessageButtonUI are
                        // set by different cases, so either can be present without the other.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chatMessageUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(100));
                    continue;
                }
                // Field 102 is a string. Field 103 has no case.
                case 102:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 818, encoded 0xB2 0x06. For example, values of 1, 127 and 128 bytes
                        // take the length prefixes 0x01, 0x7F and 0x80 0x01.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.newsFeedPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(102));
                    continue;
                }
                // Field 104 is a string. The last non-null value wins.
                case 104:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 834, encoded 0xC2 0x06. questAvailableItem and questCompleteItem
                        // (field 105) are independent, so a stream may set one and leave the other
                        // as it was.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.questAvailableItem = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(104));
                    continue;
                }
                // Field 105 is a string. The last non-null value wins.
                case 105:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 842, encoded 0xCA 0x06. For example, 0xCA 0x06 0x02 0x68 0x69 stores
                        // "hi" in questCompleteItem.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.questCompleteItem = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(105));
                    continue;
                }
                // Field 106 is a zigzag-encoded varint int32. Its tag is 106 × 8 + 0 = 848,
                // encoded 0xD0 0x06.
                case 106:
                {
                    // Only the tag has a fixed size here. The value after it is a varint whose
                    // byte count depends on its size, and ReadInt32 consumes all of it before the
                    // break.
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // An int has no null state, so a repeated field 106 overwrites and the
                        // last value wins.
                        obj.suggestedQuestsPerCategory = reader.ReadInt32();
                        break;
                    }
                    while (reader.TryReadFieldHeader(106));
                    continue;
                }
                // Field 107 is a string. The last non-null value wins.
                case 107:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 858, encoded 0xDA 0x06. When this is the last field of a stream, the
                        // outer loop ends right after it, and the block before the return is
                        // skipped because obj is already set.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.boostSelectorDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(107));
                    continue;
                }
                // Field 108 is a string, separate from the alliance, war and kingdom map prefabs
                // in fields 58, 59 and 152.
                case 108:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 866, encoded 0xE2 0x06. For example, 0xE2 0x06 0x03 0x6D 0x61 0x70
                        // stores "map" in worldMapPrefab.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.worldMapPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(108));
                    continue;
                }
                // Field 109 is a string. The last non-null value wins.
                case 109:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 874, encoded 0xEA 0x06. Worked out: 874 − 6 × 128 = 106 = 0x6A, and
                        // adding the continuation bit gives 0xEA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chatRequestJoinUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(109));
                    continue;
                }
                // Field 110 is a string, separate from field 113 (default tooltip) and field 49
                // (floating tooltip). Field 111 has no case.
                case 110:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 882, encoded 0xF2 0x06. Field 111 with wire type 2 would be 0xFA
                        // 0x06, which has no case, so only this tag updates tooltipOverlayPrefab.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.tooltipOverlayPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(110));
                    continue;
                }
                // Field 112 is a 32-bit float with the same four-byte little-endian layout as
                // field 10.
                case 112:
                {
                    // The tag is 112 × 8 + 5 = 901, encoded 0x85 0x07. For example, 0x85 0x07 0x00
                    // 0x00 0x00 0x40 sets questNotificationDelay to 2.0, because 0x40000000 is the
                    // single-precision bit pattern of 2.
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The last field-112 value read wins. A value of 0 is stored like any
                        // other.
                        obj.questNotificationDelay = reader.ReadSingle();
                        break;
                    }
                    while (reader.TryReadFieldHeader(112));
                    continue;
                }
                // Field 113 is a string. The last non-null value wins.
                case 113:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 906, encoded 0x8A 0x07. For example, 0x8A 0x07 0x00 stores an empty
                        // defaultTooltipPrefab, and a later 0x8A 0x07 with a non-empty value
                        // replaces it.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.defaultTooltipPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(113));
                    continue;
                }
                // Field 114 is a string. The last non-null value wins.
                case 114:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 914, encoded 0x92 0x07. The value is decoded as UTF-8, so the bytes
                        // 0xC3 0xA9 with length 0x02 produce the single character "é".
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopDetailDialogPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(114));
                    continue;
                }
                // Field 115 is a repeated embedded StatRangeNameTO.
                case 115:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Entries are appended to the existing statRangeNames, so earlier entries
                        // stay ahead of those read from the stream.
                        System.Collections.Generic.List<com.torvinex.wolf.config.StatRangeNameTO> lst = obj.statRangeNames;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<com.torvinex.wolf.config.StatRangeNameTO>();
                        }
                        // num2 is 115 here. The loop stops at the first header with another
                        // number, which is left for the outer ReadFieldHeader.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0x9A 0x07 0x00 is tag 922 with an empty body. It produces
                        // one StatRangeNameTO element, and whatever that type's Read returns for
                        // no fields is added.
                        do {
                            // Starts from null so each occurrence is its own element, never merged
                            // with a neighbour.
                            com.torvinex.wolf.config.StatRangeNameTO val = null;
                            ProtoBuf.SubItemToken token_StatRangeNameTO = ProtoBuf.ProtoReader.StartSubItem(reader);
                            val = Read(val, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token_StatRangeNameTO, reader);
                            // Elements are added in the order their sub-messages appear, so the
                            // first field-115 occurrence in the stream sits at the lowest new
                            // index.
                            lst.Add(val);
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(115));
                    continue;
                }
                // Field 116 is a string. The last non-null value wins.
                case 116:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 930, encoded 0xA2 0x07. For example, 0xA2 0x07 0x03 0x6C 0x76 0x31
                        // stores "lv1" in allianceButtonRequirement.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.allianceButtonRequirement = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(116));
                    continue;
                }
                // Field 117 is a string. The last non-null value wins.
                case 117:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 938, encoded 0xAA 0x07. After this read the stream sits just past
                        // the value's bytes, which is where the next ReadFieldHeader of the outer
                        // loop starts.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.showQuestRequirement = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(117));
                    continue;
                }
                // Field 118 is a string. The last non-null value wins.
                case 118:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 946, encoded 0xB2 0x07. Worked out: 946 − 7 × 128 = 50 = 0x32, and
                        // setting the continuation bit gives 0xB2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.demonstrateDragPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(118));
                    continue;
                }
                // Field 119 is a string, separate from the confirm variant in field 122.
                case 119:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 954, encoded 0xBA 0x07. A value here never reaches
                        // profileConflictConfirmDialog, which only field 122 (0xD2 0x07) sets.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.profileConflictDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(119));
                    continue;
                }
                // Field 120 is a string. The last non-null value wins.
                case 120:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 962, encoded 0xC2 0x07. For example, a 5-byte value makes the whole
                        // field 8 bytes: two tag bytes, the length byte 0x05 and the data.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.hubDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(120));
                    continue;
                }
                // Field 121 is a string. The last non-null value wins.
                case 121:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 970, encoded 0xCA 0x07. If settingsDialog appears three times, this
                        // case runs in three outer passes, and the third value is the one
                        // returned.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.settingsDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(121));
                    continue;
                }
                // Field 122 is a string. The last non-null value wins.
                case 122:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 978, encoded 0xD2 0x07. For example, 0xD2 0x07 0x02 0x6F 0x6B stores
                        // "ok" in profileConflictConfirmDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.profileConflictConfirmDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(122));
                    continue;
                }
                // Field 123 is a string. The last non-null value wins.
                case 123:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 986, encoded 0xDA 0x07. chestDialog is separate from chestIcon in
                        // field 192, so the two are set independently.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chestDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(123));
                    continue;
                }
                // Field 124 is a string, kept apart from the per-type dialog list in field 140.
                case 124:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 994, encoded 0xE2 0x07. A value here is a single string, and it
                        // never becomes one of the field-140 list elements.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.rewardDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(124));
                    continue;
                }
                // Field 125 is a string. The last non-null value wins.
                case 125:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1002, encoded 0xEA 0x07. Worked out: 1002 − 7 × 128 = 106 = 0x6A,
                        // and 0x6A + 0x80 = 0xEA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopUpgradeDialogPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(125));
                    continue;
                }
                // Field 126 is a string. Fields 126–128 are independent requirement dialogs.
                case 126:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1010, encoded 0xF2 0x07. For example, 0xF2 0x07 0x01 0x64 stores "d"
                        // in defaultResourceRequirementDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.defaultResourceRequirementDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(126));
                    continue;
                }
                // Field 127 is a string. The last non-null value wins.
                case 127:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1018, encoded 0xFA 0x07. It is the last string tag below 1024, and
                        // so the last whose second byte is 7, which covers fields 112 to 127.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.battleStoneRequirementDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(127));
                    continue;
                }
                // Field 128 is a string. Fields 129–134 have no case and are kept as extension
                // data.
                case 128:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1026, encoded 0x82 0x08. It is the first tag with second byte 8,
                        // because 1026 ≥ 8 × 128 = 1024, which leaves 2 in the low seven bits.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.imageResourceRequirementDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(128));
                    continue;
                }
                // Field 135 is a string. The last non-null value wins.
                case 135:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1082, encoded 0xBA 0x08. With wire type 2, fields 129 to 134 would
                        // arrive as 0x8A 0x08 through 0xB2 0x08 and go to extension data without
                        // affecting this member.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomLockedDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(135));
                    continue;
                }
                // Field 136 is a string. Field 137 has no case.
                case 136:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1090, encoded 0xC2 0x08. For example, 0xC2 0x08 0x02 0x62 0x67
                        // stores "bg" in titleScreenTexture.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.titleScreenTexture = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(136));
                    continue;
                }
                // Field 138 is a string. The last non-null value wins.
                case 138:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1106, encoded 0xD2 0x08. Worked out: 1106 − 8 × 128 = 82 = 0x52, and
                        // 0x52 + 0x80 = 0xD2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.allianceProjectContextMenu = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(138));
                    continue;
                }
                // Field 139 is a string. The last non-null value wins.
                case 139:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1114, encoded 0xDA 0x08. allianceHubMenu and
                        // allianceProjectContextMenu (field 138) are set by separate cases, so
                        // their order in the stream does not matter.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.allianceHubMenu = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(139));
                    continue;
                }
                // Field 140 is a repeated embedded RewardDialogByTypeTO.
                case 140:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Items are appended after any already held. Nothing here removes an
                        // earlier entry with the same content.
                        System.Collections.Generic.List<com.torvinex.wolf.config.RewardDialogByTypeTO> lst = obj.rewardDialogsByType;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<com.torvinex.wolf.config.RewardDialogByTypeTO>();
                        }
                        // num2 is 140. TryReadFieldHeader only consumes a matching header, so a
                        // non-matching one, such as field 141, stays in the stream for the outer
                        // loop.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0xE2 0x08 (tag 1122), a length byte, and that many body
                        // bytes form one RewardDialogByTypeTO. If a second 0xE2 0x08 follows at
                        // once, the inner loop reads it as the next element without going back to
                        // the outer switch.
                        do {
                            // Each occurrence is read into a fresh element.
                            com.torvinex.wolf.config.RewardDialogByTypeTO val = null;
                            // Here StartSubItem reads the element's varint length. For a 3-byte
                            // body the prefix is 0x03, and the nested Read sees only those 3
                            // bytes.
                            ProtoBuf.SubItemToken token_RewardDialogByTypeTO = ProtoBuf.ProtoReader.StartSubItem(reader);
                            val = Read(val, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token_RewardDialogByTypeTO, reader);
                            lst.Add(val);
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(140));
                    continue;
                }
                // Field 141 is a string. Field 142 has no case.
                case 141:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1130, encoded 0xEA 0x08. For example, 0xEA 0x08 0x04 followed by
                        // four bytes stores a four-byte value, and the length byte is read before
                        // any of them.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.manaTargetOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(141));
                    continue;
                }
                // Field 143 is a string. The last non-null value wins.
                case 143:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1146, encoded 0xFA 0x08. This is the last string tag with second
                        // byte 8, which covers fields 128 to 143.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.notificationsDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(143));
                    continue;
                }
                // Field 144 is a string. Fields 145 and 146 have no case.
                case 144:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1154, encoded 0x82 0x09. Worked out: 1154 − 9 × 128 = 2, so only the
                        // wire type remains in the low bits.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.allianceProjectCompleteDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(144));
                    continue;
                }
                // Field 147 is a string. Fields 148 and 149 have no case.
                case 147:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1178, encoded 0x9A 0x09. For example, 0x9A 0x09 0x02 0x75 0x70
                        // stores "up" in upgradeOverlayUI.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.upgradeOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(147));
                    continue;
                }
                // Field 150 is a string. The last non-null value wins.
                case 150:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1202, encoded 0xB2 0x09. Fields 148 and 149 lie between this field
                        // and field 147, and with wire type 2 they would arrive as 0xA2 0x09 and
                        // 0xAA 0x09.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.spellTooltip = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(150));
                    continue;
                }
                // Field 151 is a string. The last non-null value wins.
                case 151:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1210, encoded 0xBA 0x09. A 128-byte value takes the length prefix
                        // 0x80 0x01, which makes the field 2 + 2 + 128 = 132 bytes.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.titanManaSprite = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(151));
                    continue;
                }
                // Field 152 is a string. The last non-null value wins.
                case 152:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1218, encoded 0xC2 0x09. For example, 0xC2 0x09 0x01 0x6B stores "k"
                        // in kingdomMapPrefab.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomMapPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(152));
                    continue;
                }
                // Field 153 is a string. The last non-null value wins.
                case 153:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1226, encoded 0xCA 0x09. Worked out: 1226 − 9 × 128 = 74 = 0x4A, and
                        // 0x4A + 0x80 = 0xCA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.statTooltipPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(153));
                    continue;
                }
                // Field 154 is a string. The last non-null value wins.
                case 154:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1234, encoded 0xD2 0x09. If the same value arrives twice, the second
                        // assignment still runs, and kingdomRaidPrefab ends with the same content.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.kingdomRaidPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(154));
                    continue;
                }
                // Field 155 is a string. The last non-null value wins.
                case 155:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1242, encoded 0xDA 0x09. For example, 0xDA 0x09 0x00 stores the
                        // empty string in boostAsset, since the check below tests only for null.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.boostAsset = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(155));
                    continue;
                }
                // Field 156 is a string. The last non-null value wins.
                case 156:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1250, encoded 0xE2 0x09. materialRewardDialog is separate from
                        // rewardDialog (field 124), so setting one leaves the other as it was.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.materialRewardDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(156));
                    continue;
                }
                // Field 157 is a string, separate from the mana overlays in fields 51 and 141.
                case 157:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1258, encoded 0xEA 0x09. For example, 0xEA 0x09 0x02 0x6D 0x70
                        // stores "mp" in deployManaOverlayUI.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.deployManaOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(157));
                    continue;
                }
                // Field 158 is a string, separate from the search dialog in field 71.
                case 158:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1266, encoded 0xF2 0x09. Worked out: 1266 − 9 × 128 = 114 = 0x72,
                        // and adding 0x80 gives 0xF2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.findAllianceDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(158));
                    continue;
                }
                // Field 159 is a string. The last non-null value wins.
                case 159:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1274, encoded 0xFA 0x09. This is the last string tag with second
                        // byte 9, which covers fields 144 to 159.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.selectAvatarDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(159));
                    continue;
                }
                // Field 160 is a string. The last non-null value wins.
                case 160:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1282, encoded 0x82 0x0A. For example, a 256-byte value has the
                        // length prefix 0x80 0x02 (0 + 2 × 128).
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.repairingOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(160));
                    continue;
                }
                // Field 161 is a string. The last non-null value wins.
                case 161:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1290, encoded 0x8A 0x0A. If two field-161 values arrive back to
                        // back, this case runs once for each through the outer switch, and
                        // defenceResultDialog keeps the second.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.defenceResultDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(161));
                    continue;
                }
                // Field 162 is a string. The last non-null value wins.
                case 162:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1298, encoded 0x92 0x0A. For example, 0x92 0x0A 0x03 0x6F 0x76 0x6C
                        // stores "ovl" in alliancePortalOverlay.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.alliancePortalOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(162));
                    continue;
                }
                // Field 163 is a string. The last non-null value wins.
                case 163:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1306, encoded 0x9A 0x0A. Worked out: 1306 − 10 × 128 = 26 = 0x1A,
                        // and 0x1A + 0x80 = 0x9A.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.donatedTroopsPortrait = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(163));
                    continue;
                }
                // Field 164 is a string, separate from the single-category dialog in field 165.
                case 164:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1314, encoded 0xA2 0x0A. For example, a value made of one two-byte
                        // UTF-8 character and two ASCII characters has the length prefix 0x04.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.faqCategoriesDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(164));
                    continue;
                }
                // Field 165 is a string. The last non-null value wins.
                case 165:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1322, encoded 0xAA 0x0A. The tags of faqCategoryDialog and
                        // faqCategoriesDialog (field 164) differ only in their first byte, 0xAA
                        // versus 0xA2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.faqCategoryDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(165));
                    continue;
                }
                // Field 166 is a string. Field 167 has no case.
                case 166:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1330, encoded 0xB2 0x0A. For example, 0xB2 0x0A 0x04 0x63 0x6F 0x64
                        // 0x65 stores "code" in redeemPromoCodeDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.redeemPromoCodeDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(166));
                    continue;
                }
                // Field 168 is a string. The last non-null value wins.
                case 168:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1346, encoded 0xC2 0x0A. Worked out: 1346 − 10 × 128 = 66 = 0x42,
                        // and 0x42 + 0x80 = 0xC2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.joinAllianceShowRequirement = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(168));
                    continue;
                }
                // Field 169 is a string. The last non-null value wins.
                case 169:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1354, encoded 0xCA 0x0A. A stream made of this field alone, read
                        // with a null obj, returns a new record whose only value taken from the
                        // stream is obstacleOverlay.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.obstacleOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(169));
                    continue;
                }
                // Field 170 is a single string, separate from the font list in field 171.
                case 170:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1362, encoded 0xD2 0x0A. The font list uses tag 0xDA 0x0A, and the
                        // two tags never share a case.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.customJapanFont = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(170));
                    continue;
                }
                // Field 171 is a repeated string. Consecutive entries are read in one pass.
                case 171:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Font names are appended to the existing list. Order follows the stream,
                        // and duplicates are kept.
                        System.Collections.Generic.List<string> lst = obj.defaultUIFonts;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<string>();
                        }
                        // num2 is 171. A following field-172 header (0xE2 0x0A) ends the inner
                        // loop and is read by its own case.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0xDA 0x0A 0x01 0x41 0xDA 0x0A 0x01 0x41 add "A" twice to
                        // defaultUIFonts. The second header is consumed by TryReadFieldHeader(171)
                        // inside this case.
                        do {
                            lst.Add(reader.ReadString());
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(171));
                    continue;
                }
                // Field 172 is a string. The last non-null value wins.
                case 172:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1378, encoded 0xE2 0x0A. For example, 0xE2 0x0A 0x01 0x74 stores "t"
                        // in techniqueOverlay.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.techniqueOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(172));
                    continue;
                }
                // Field 173 is a string. The last non-null value wins.
                case 173:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1386, encoded 0xEA 0x0A. Worked out: 1386 − 10 × 128 = 106 = 0x6A,
                        // and the continuation bit makes it 0xEA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopTargetOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(173));
                    continue;
                }
                // Field 174 is a string, separate from the overlay in field 175.
                case 174:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1394, encoded 0xF2 0x0A. spaceshipDialog is written only here, and
                        // spaceshipOverlay needs the tag 0xFA 0x0A.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.spaceshipDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(174));
                    continue;
                }
                // Field 175 is a string. The last non-null value wins.
                case 175:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1402, encoded 0xFA 0x0A. This is the last string tag with second
                        // byte 10, which covers fields 160 to 175.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.spaceshipOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(175));
                    continue;
                }
                // Field 176 is a string, separate from the prompt and overlay in fields 214 and
                // 215.
                case 176:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1410, encoded 0x82 0x0B. Worked out: 1410 − 11 × 128 = 2, which is
                        // the wire type alone.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.workshopDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(176));
                    continue;
                }
                // Field 177 is a string. The last non-null value wins.
                case 177:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1418, encoded 0x8A 0x0B. For example, 0x8A 0x0B 0x02 0x6C 0x76
                        // stores "lv" in playerLevelUpDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.playerLevelUpDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(177));
                    continue;
                }
                // Field 178 is a string. Field 179 has no case.
                case 178:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1426, encoded 0x92 0x0B. A value of 1,000 bytes needs the length
                        // prefix 0xE8 0x07 (104 + 7 × 128).
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.sparkRewardDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(178));
                    continue;
                }
                // Field 180 is a string. The last non-null value wins.
                case 180:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1442, encoded 0xA2 0x0B. troopEntranceVisualiser and
                        // troopTechniqueVisualiser (field 181) are set by neighbouring but
                        // separate cases.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopEntranceVisualiser = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(180));
                    continue;
                }
                // Field 181 is a string. The last non-null value wins.
                case 181:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1450, encoded 0xAA 0x0B. Worked out: 1450 − 11 × 128 = 42 = 0x2A,
                        // and adding 0x80 gives 0xAA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopTechniqueVisualiser = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(181));
                    continue;
                }
                // Field 182 is a string, stored under troopUnockDialogPrefab as spelled.
                case 182:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1458, encoded 0xB2 0x0B. For example, 0xB2 0x0B 0x01 0x75 stores "u"
                        // in troopUnockDialogPrefab.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopUnockDialogPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(182));
                    continue;
                }
                // Field 183 is a string. The last non-null value wins.
                case 183:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1466, encoded 0xBA 0x0B. outpostTroopSelectorDialog is separate from
                        // troopOutpostOverlayUI, which is set by field 187 (0xDA 0x0B).
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.outpostTroopSelectorDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(183));
                    continue;
                }
                // Field 184 is a string, separate from the greyscale material in field 185.
                case 184:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1474, encoded 0xC2 0x0B. For example, 0xC2 0x0B 0x00 sets
                        // threeDimensionalViewOverrideMaterial to an empty string.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.threeDimensionalViewOverrideMaterial = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(184));
                    continue;
                }
                // Field 185 is a string. The last non-null value wins.
                case 185:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1482, encoded 0xCA 0x0B. Worked out: 1482 − 11 × 128 = 74 = 0x4A,
                        // and 0x4A + 0x80 = 0xCA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.threeDimensionalViewGreyscaleMaterial = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(185));
                    continue;
                }
                // Field 186 is a string. The last non-null value wins.
                case 186:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1490, encoded 0xD2 0x0B. For example, 0xD2 0x0B 0x03 0x76 0x61 0x72
                        // stores "var" in variantSelectionDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.variantSelectionDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(186));
                    continue;
                }
                // Field 187 is a string. The last non-null value wins.
                case 187:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1498, encoded 0xDA 0x0B. Worked out: 1498 − 11 × 128 = 90 = 0x5A,
                        // and 0x5A + 0x80 = 0xDA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopOutpostOverlayUI = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(187));
                    continue;
                }
                // Field 188 is a string. Fields 188–191, 193 and 196 each hold an independent
                // dispatch mission name.
                case 188:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1506, encoded 0xE2 0x0B. dispatchMissionDialog changes only when
                        // this tag is read, and the values of fields 189 to 191 land in their own
                        // members.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.dispatchMissionDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(188));
                    continue;
                }
                // Field 189 is a string. The last non-null value wins.
                case 189:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1514, encoded 0xEA 0x0B. For example, 0xEA 0x0B 0x04 0x69 0x74 0x65
                        // 0x6D stores "item" in dispatchMissionItem.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.dispatchMissionItem = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(189));
                    continue;
                }
                // Field 190 is a string. The last non-null value wins.
                case 190:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1522, encoded 0xF2 0x0B. Worked out: 1522 − 11 × 128 = 114 = 0x72,
                        // and the continuation bit makes it 0xF2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.selectDispatchMissionTroopsDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(190));
                    continue;
                }
                // Field 191 is a string. The last non-null value wins.
                case 191:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1530, encoded 0xFA 0x0B. This is the last string tag with second
                        // byte 11, which covers fields 176 to 191.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.dispatchMissionTroopXpDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(191));
                    continue;
                }
                // Field 192 is a string. The last non-null value wins.
                case 192:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1538, encoded 0x82 0x0C. For example, 0x82 0x0C 0x01 0x63 stores "c"
                        // in chestIcon.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.chestIcon = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(192));
                    continue;
                }
                // Field 193 is a string. The last non-null value wins.
                case 193:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1546, encoded 0x8A 0x0C. Worked out: 1546 − 12 × 128 = 10 = 0x0A,
                        // and 0x0A + 0x80 = 0x8A.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.dispatchMissionInProgressDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(193));
                    continue;
                }
                // Field 194 is a string. The last non-null value wins.
                case 194:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1554, encoded 0x92 0x0C. For example, 0x92 0x0C 0x02 0x78 0x70
                        // stores "xp" in troopXpIcon.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopXpIcon = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(194));
                    continue;
                }
                // Field 195 is a string. The last non-null value wins.
                case 195:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1562, encoded 0x9A 0x0C. A two-byte length prefix, such as 0x90 0x01
                        // for 144 bytes, is read in full before any value bytes.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.consolidatedRewardDialogPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(195));
                    continue;
                }
                // Field 196 is a string. The last non-null value wins.
                case 196:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1570, encoded 0xA2 0x0C. Worked out: 1570 − 12 × 128 = 34 = 0x22,
                        // and adding 0x80 gives 0xA2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.dispatchMissionCancelDialogPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(196));
                    continue;
                }
                // Field 197 is a string. The last non-null value wins.
                case 197:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1578, encoded 0xAA 0x0C. For example, the values "a" then "" leave
                        // campaignDialog as the empty string, because the second read is not null.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.campaignDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(197));
                    continue;
                }
                // Field 198 is a string. Field 199 has no case.
                case 198:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1586, encoded 0xB2 0x0C. For example, 0xB2 0x0C 0x01 0x62 stores "b"
                        // in battleSelectDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.battleSelectDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(198));
                    continue;
                }
                // Field 200 is a repeated embedded StringKeyStringValuePairTO. These typed pairs
                // are separate from the raw extension data kept by the default case, and the two
                // never mix.
                case 200:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Pairs are appended to the existing extensions list. A key that appears
                        // twice yields two entries, with nothing replaced.
                        System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> lst = obj.extensions;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                        }
                        // num2 is 200. The inner loop keeps reading pairs as long as each next
                        // header is 0xC2 0x0C.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0xC2 0x0C (tag 1602) with length byte 0x00, given twice,
                        // yield two StringKeyStringValuePairTO elements from empty bodies. Each
                        // element comes from its own StartSubItem, Read and EndSubItem.
                        do {
                            // Each pair is read into a fresh element, so two occurrences never
                            // merge.
                            com.torvinex.wolf.config.StringKeyStringValuePairTO val = null;
                            // StartSubItem works from the header just consumed. The outer
                            // ReadFieldHeader supplies it for the first pair, and the
                            // TryReadFieldHeader below supplies it for each later pair.
                            ProtoBuf.SubItemToken token_StringKeyStringValuePairTO = ProtoBuf.ProtoReader.StartSubItem(reader);
                            val = Read(val, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token_StringKeyStringValuePairTO, reader);
                            lst.Add(val);
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(200));
                    continue;
                }
                // Field 202 is a string. Field 201 has no case.
                case 202:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1618, encoded 0xD2 0x0C. Worked out: 1618 − 12 × 128 = 82 = 0x52,
                        // and 0x52 + 0x80 = 0xD2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.defaultDialogueType = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(202));
                    continue;
                }
                // Field 203 is a string. The last non-null value wins.
                case 203:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1626, encoded 0xDA 0x0C. For example, 0xDA 0x0C 0x02 0x75 0x74
                        // stores "ut" in upgradeTechniqueDialog.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.upgradeTechniqueDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(203));
                    continue;
                }
                // Field 204 is a string, separate from the background in field 221.
                case 204:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1634, encoded 0xE2 0x0C. armouryDialog changes only on this tag, and
                        // armouryBackground uses 0xEA 0x0D.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.armouryDialog = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(204));
                    continue;
                }
                // Field 205 is a string. The last non-null value wins.
                case 205:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1642, encoded 0xEA 0x0C. Worked out: 1642 − 12 × 128 = 106 = 0x6A,
                        // and the continuation bit makes it 0xEA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.troopUiAnimator = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(205));
                    continue;
                }
                // Field 206 is a string. It is related by name to fields 207 and 208 but stored
                // independently.
                case 206:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1650, encoded 0xF2 0x0C. For example, 0xF2 0x0C 0x02 0x73 0x62
                        // stores "sb" in speechBubblePrefab.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.speechBubblePrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(206));
                    continue;
                }
                // Field 207 is a 32-bit float using the same little-endian layout as field 10.
                case 207:
                {
                    // The tag is 207 × 8 + 5 = 1661, encoded 0xFD 0x0C. For example, 0xFD 0x0C
                    // 0x00 0x00 0x80 0x3F sets speechBubbleDuration to 1.0, whose bit pattern is
                    // 0x3F800000.
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The last value read wins. Zero and negative values are stored as they
                        // come.
                        obj.speechBubbleDuration = reader.ReadSingle();
                        break;
                    }
                    while (reader.TryReadFieldHeader(207));
                    continue;
                }
                // Field 208 is a zigzag varint int32, decoded the same way as field 106.
                case 208:
                {
                    // The tag is 208 × 8 + 0 = 1664, encoded 0x80 0x0D. Its low seven bits are all
                    // zero because both 208 mod 16 and the wire type are 0.
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // The assignment has no condition, so an explicit field 208 with the value
                        // 0 replaces a non-zero speechBubbleMax already held by a caller's record.
                        obj.speechBubbleMax = reader.ReadInt32();
                        break;
                    }
                    while (reader.TryReadFieldHeader(208));
                    continue;
                }
                // Field 211 is a repeated embedded FactionPrefabTO. Fields 209 and 210 have no
                // case.
                case 211:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Entries are appended to the existing lockedTroopMaterial list in stream
                        // order.
                        System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO> lst = obj.lockedTroopMaterial;
                        if (lst == null) {
                            lst = new System.Collections.Generic.List<com.torvinex.wolf.config.FactionPrefabTO>();
                        }
                        // num2 is 211. The next header 0xA2 0x0D, for field 212, ends the loop and
                        // is dispatched by the outer switch.
                        int num2 = reader.FieldNumber;
                        // Worked bytes: 0x9A 0x0D (tag 1690) followed by length 0x00 gives one
                        // FactionPrefabTO read from an empty body. A run of such headers adds one
                        // element per header, in order.
                        do {
                            // Each entry starts from null, so every occurrence becomes a separate
                            // element.
                            com.torvinex.wolf.config.FactionPrefabTO val = null;
                            ProtoBuf.SubItemToken token_FactionPrefabTO = ProtoBuf.ProtoReader.StartSubItem(reader);
                            val = Read(val, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token_FactionPrefabTO, reader);
                            // lst.Add runs only after EndSubItem, so an element is added once its
                            // sub-message has been closed. If Read throws, the exception leaves
                            // before the Add, and the list does not get that element.
                            lst.Add(val);
                        } while (reader.TryReadFieldHeader(num2));
                        break;
                    }
                    while (reader.TryReadFieldHeader(211));
                    continue;
                }
                // Field 212 is a string, separate from the background in field 222.
                case 212:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1698, encoded 0xA2 0x0D. Worked out: 1698 − 13 × 128 = 34 = 0x22,
                        // and adding 0x80 gives 0xA2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.spaceBridgeReadyPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(212));
                    continue;
                }
                // Field 213 is a string, stored under TroopSelectViewPrefab with its capital
                // letter.
                case 213:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1706, encoded 0xAA 0x0D. For example, 0xAA 0x0D 0x02 0x74 0x73
                        // stores "ts" in TroopSelectViewPrefab.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.TroopSelectViewPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(213));
                    continue;
                }
                // Field 214 is a string. The last non-null value wins.
                case 214:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1714, encoded 0xB2 0x0D. WorkshopPromptPrefab is separate from
                        // WorkshopOverlay, which only 0xBA 0x0D sets.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.WorkshopPromptPrefab = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(214));
                    continue;
                }
                // Field 215 is a string. The last non-null value wins.
                case 215:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1722, encoded 0xBA 0x0D. Worked out: 1722 − 13 × 128 = 58 = 0x3A,
                        // and 0x3A + 0x80 = 0xBA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.WorkshopOverlay = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(215));
                    continue;
                }
                // Field 216 is a plain string, not the embedded CanvasHudConfigTO of field 13.
                // Setting one does not touch the other.
                case 216:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1730, encoded 0xC2 0x0D. For example, 0xC2 0x0D 0x03 0x68 0x75 0x64
                        // stores "hud" in canvasHud.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.canvasHud = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(216));
                    continue;
                }
                // Field 217 is a string. Fields 216–219 each name a separate HUD.
                case 217:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1738, encoded 0xCA 0x0D. Worked out: 1738 − 13 × 128 = 74 = 0x4A,
                        // and the continuation bit makes it 0xCA.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.battleHud = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(217));
                    continue;
                }
                // Field 218 is a string. The last non-null value wins.
                case 218:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1746, encoded 0xD2 0x0D. For example, 0xD2 0x0D 0x01 0x72 stores "r"
                        // in replayHud.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.replayHud = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(218));
                    continue;
                }
                // Field 219 is a string. The last non-null value wins.
                case 219:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1754, encoded 0xDA 0x0D. The tags of replayAttackedHud and replayHud
                        // differ only in their first byte, 0xDA versus 0xD2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.replayAttackedHud = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(219));
                    continue;
                }
                // Field 220 is a string. The last non-null value wins.
                case 220:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1762, encoded 0xE2 0x0D. Worked out: 1762 − 13 × 128 = 98 = 0x62,
                        // and adding 0x80 gives 0xE2.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.teamScreenBackground = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(220));
                    continue;
                }
                // Field 221 is a string. The last non-null value wins.
                case 221:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // Tag 1770, encoded 0xEA 0x0D. For example, 0xEA 0x0D 0x02 0x62 0x67
                        // stores "bg" in armouryBackground.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.armouryBackground = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(221));
                    continue;
                }
                // Field 222 is the highest known field. Its tag is 222 × 8 + 2 = 1778, encoded
                // 0xF2 0x0D. Higher numbers go to extension data.
                case 222:
                {
                    do
                    {
                        if (obj == null)
                        {
                            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
                            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
                            obj = new_obj;
                        }
                        // For example, 0xF2 0x0D 0x00 sets spaceBridgeBackground to the empty
                        // string. The two tag bytes come first, followed by the zero length.
                        string val = reader.ReadString();
                        if (val != null) {
                            obj.spaceBridgeBackground = val;
                        }
                        break;
                    }
                    while (reader.TryReadFieldHeader(222));
                    continue;
                }
            }
        }
        // Reached when the stream or sub-message had no fields at all, for example an empty stream
        // or a zero-length nested message. A new default record is created so the method never
        // returns null.
        if (obj == null)
        {
            com.torvinex.wolf.config.UIConfigTO new_obj = new com.torvinex.wolf.config.UIConfigTO();
            ProtoBuf.ProtoReader.NoteObject(new_obj, reader);
            // When the caller passed a non-null obj, this block is skipped, so an empty stream
            // returns that same record unchanged.
            obj = new_obj;
        }
        // Always non-null here: either the caller's record, the one created at the first field, or
        // the one created just above.
        return obj;
    }
}
