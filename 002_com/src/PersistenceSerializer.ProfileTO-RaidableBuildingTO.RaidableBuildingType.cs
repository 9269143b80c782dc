/*
 * Converts profile, progress and raidable-building models to and from the Protocol Buffers wire
 * format with ProtoBuf's ProtoReader and ProtoWriter, as part of a TypeModel. The message Read
 * methods loop over field headers and dispatch on the field number. They create the target only
 * when the first field arrives and none was passed in. Fields they do not recognise are kept as
 * extension data. The message Write methods first reject any subtype, then emit known fields in
 * ascending number and finish by appending that extension data. Nested messages and list items are
 * framed by StartSubItem/EndSubItem and handled by the overload for their own type.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Decodes a ProfileTO, either into the instance passed as obj or into a new one when obj is
    /// null. Fields 12 and 27 have no case, so they fall to the default branch like any other
    /// unknown number. The method reads until the current message or sub-item ends and then returns
    /// the populated object.
    /// </summary>
    private static com.torvinex.wolf.model.ProfileTO Read(com.torvinex.wolf.model.ProfileTO obj, ProtoBuf.ProtoReader reader) {
        com.torvinex.wolf.model.ProfileTO tmp;
        int field;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
        // loop. Any positive number is handled once per header, so a field repeated on the wire is
        // applied again, and the last scalar value wins.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    // The object is created lazily on the first field and registered with
                    // NoteObject before its members are filled. This lets the reader's reference
                    // tracking see it before any nested Read runs. The same guard is repeated in
                    // every case because any field may arrive first.
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    System.String setValTmp = reader.ReadString();
                    // A string is assigned only when the read result is non-null, so a null result
                    // leaves whatever value the passed-in obj already held.
                    if (setValTmp != null) {
                        tmp.clide = setValTmp; }
                    continue; }
                case 2: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    System.String setValTmp1 = reader.ReadString();
                    if (setValTmp1 != null) {
                        tmp.name = setValTmp1; }
                    continue; }
                case 3: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    System.String setValTmp2 = reader.ReadString();
                    if (setValTmp2 != null) {
                        tmp.faction = setValTmp2; }
                    continue; }
                case 4: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    // Field 4 is a repeated sub-message. When obj already holds a list, decoded
                    // items are appended to it rather than replacing it, so merging into a
                    // populated profile adds to the existing resources.
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> oldVal = obj.resources;
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> valDecTmp;
                    if (oldVal == null) {
                        valDecTmp = new System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>(); }
                    else {
                        valDecTmp = oldVal; }
                    // The current field number is remembered so that TryReadFieldHeader consumes
                    // the next header only if it carries that same number. For example, three
                    // consecutive field-4 entries run the loop three times, while a following
                    // field 5 stops it and is left for the outer loop.
                    int num1 = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> tmp1 = valDecTmp;
                        ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is decoded from null, so every list entry is a fresh
                        // ResourceTO. The read is bounded by the sub-item token, which limits it
                        // to that element's bytes.
                        com.torvinex.wolf.config.ResourceTO item = Read((com.torvinex.wolf.config.ResourceTO)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1_1, reader);
                        tmp1.Add(item); }
                    while (reader.TryReadFieldHeader(num1));
                    continue; }
                case 5: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    // Timestamps and counters are read as plain varint integers with no range
                    // check, so any value that fits the declared type is accepted.
                    obj.lastPollTime = reader.ReadInt64();
                    continue; }
                case 6: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    System.String setValTmp3 = reader.ReadString();
                    if (setValTmp3 != null) {
                        tmp.allianceRole = setValTmp3; }
                    continue; }
                case 7: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.nameId = reader.ReadInt32();
                    continue; }
                case 8: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.previousOnlineTime = reader.ReadInt64();
                    continue; }
                case 9: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    // Field 9 merges into the existing flag: the current PersonalFlagTO is passed
                    // to the nested Read, which fills it in place. The result is stored only when
                    // it is non-null.
                    com.torvinex.wolf.config.PersonalFlagTO oldVal1 = obj.flag;
                    ProtoBuf.SubItemToken token1_2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.config.PersonalFlagTO newVal = Read(oldVal1, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token1_2, reader);
                    if (newVal != null) {
                        tmp.flag = newVal; }
                    continue; }
                case 10: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.league = reader.ReadInt32();
                    continue; }
                case 11: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.registrationTimestamp = reader.ReadInt64();
                    continue; }
                case 13: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.debug = reader.ReadBoolean();
                    continue; }
                case 14: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.lastLoginTimestamp = reader.ReadInt64();
                    continue; }
                case 15: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.version = reader.ReadInt32();
                    continue; }
                case 16: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.muted = reader.ReadBoolean();
                    continue; }
                case 17: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.muteEndTimestamp = reader.ReadInt64();
                    continue; }
                case 18: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.whiteListed = reader.ReadBoolean();
                    continue; }
                case 19: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    System.String setValTmp4 = reader.ReadString();
                    if (setValTmp4 != null) {
                        tmp.language = setValTmp4; }
                    continue; }
                case 20: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.banned = reader.ReadBoolean();
                    continue; }
                case 21: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    System.String setValTmp5 = reader.ReadString();
                    if (setValTmp5 != null) {
                        tmp.shard = setValTmp5; }
                    continue; }
                case 22: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.lastTroopRequestTime = reader.ReadInt64();
                    continue; }
                case 23: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    tmp = obj;
                    // LogLevel accepts only 0 and 1 from the wire. Any other number, for example
                    // 2, is handed to ThrowEnumException instead of being cast to an undefined
                    // enum value.
                    int enumVal = reader.ReadInt32();
                    com.torvinex.wolf.model.LogLevel logLevel = default(com.torvinex.wolf.model.LogLevel);
                    if (enumVal == 0) {
                        logLevel = (com.torvinex.wolf.model.LogLevel)0; }
                    else if (enumVal == 1) {
                        logLevel = (com.torvinex.wolf.model.LogLevel)1; }
                    else {
                        reader.ThrowEnumException(typeof(com.torvinex.wolf.model.LogLevel), enumVal); }
                    tmp.logLevel = logLevel;
                    continue; }
                case 24: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.level = reader.ReadInt32();
                    continue; }
                case 25: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.battleStage = reader.ReadInt32();
                    continue; }
                case 26: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    obj.extraStonesCap = reader.ReadInt32();
                    continue; }
                case 28: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    // Field 28 follows the same repeated-item pattern as field 4. Each
                    // AdsTrackingId sub-message is read fresh and appended, and the do/while keeps
                    // going while the next header is also 28.
                    System.Collections.Generic.List<com.torvinex.wolf.model.AdsTrackingId> oldVal2 = obj.trackingIds;
                    System.Collections.Generic.List<com.torvinex.wolf.model.AdsTrackingId> valDecTmp1;
                    if (oldVal2 == null) {
                        valDecTmp1 = new System.Collections.Generic.List<com.torvinex.wolf.model.AdsTrackingId>(); }
                    else {
                        valDecTmp1 = oldVal2; }
                    int num2 = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<com.torvinex.wolf.model.AdsTrackingId> tmp2 = valDecTmp1;
                        ProtoBuf.SubItemToken token1_3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.model.AdsTrackingId item1 = Read((com.torvinex.wolf.model.AdsTrackingId)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1_3, reader);
                        tmp2.Add(item1); }
                    while (reader.TryReadFieldHeader(num2));
                    continue; }
                // Unknown field numbers are not discarded. AppendExtensionData stores the raw
                // field on the object, so it can be written out again by the writer's
                // AppendExtensionData. The cast requires ProfileTO to implement IExtensible, or an
                // InvalidCastException is thrown.
                default: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break; } } }
        // A message with zero fields never enters the switch. This check still creates and
        // registers an instance, so the method returns a non-null object even for empty input.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.ProfileTO(), reader); }
        return obj; }
    /// <summary>
    /// Encodes a PTProgressItemTO as fields 1 to 4. The exact-type check means a subclass instance
    /// goes to ThrowUnexpectedSubtype rather than being written with only the base fields.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.PTProgressItemTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.PTProgressItemTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.PTProgressItemTO), obj.GetType()); }
        // The player sub-message is written only when it is non-null. It uses the length-delimited
        // wire type, and StartSubItem/EndSubItem supply the length prefix around the nested Write.
        com.torvinex.wolf.model.PlayerTO tmp = obj.player;
        if (tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)tmp, writer);
            Write(tmp, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer); }
        // The three integers are written unconditionally, so a value of 0 still produces a header
        // and a one-byte varint. For example, points = 0 emits field 3 followed by 0 rather than
        // being skipped.
        int num1 = obj.fightsRemaining;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.points;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.secondsToAchieveScore;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        // Extension data gathered during an earlier Read is appended after the known fields, so
        // unknown fields survive a read/write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); }
    /// <summary>
    /// Decodes a PTProgressItemTO into obj or into a new instance. Field 1 is a nested PlayerTO,
    /// and fields 2 to 4 are int32 varints; any other field is kept as extension data.
    /// </summary>
    private static com.torvinex.wolf.model.PTProgressItemTO Read(com.torvinex.wolf.model.PTProgressItemTO obj, ProtoBuf.ProtoReader reader) {
        com.torvinex.wolf.model.PTProgressItemTO tmp;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressItemTO(), reader); }
                    tmp = obj;
                    // The existing player is passed into the nested Read so that it is merged in
                    // place. A null result does not overwrite the field.
                    com.torvinex.wolf.model.PlayerTO oldVal = obj.player;
                    ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    com.torvinex.wolf.model.PlayerTO newVal = Read(oldVal, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token1_1, reader);
                    if (newVal != null) {
                        tmp.player = newVal; }
                    continue; }
                case 2: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressItemTO(), reader); }
                    obj.fightsRemaining = reader.ReadInt32();
                    continue; }
                case 3: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressItemTO(), reader); }
                    obj.points = reader.ReadInt32();
                    continue; }
                case 4: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressItemTO(), reader); }
                    obj.secondsToAchieveScore = reader.ReadInt32();
                    continue; }
                default: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressItemTO(), reader); }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break; } } }
        // When there are no fields, the object is still created here, so callers never receive
        // null.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressItemTO(), reader); }
        return obj; }
    /// <summary>
    /// Encodes a PTProgressTO, whose only known field is the repeated list of progress items. A
    /// null or empty list writes nothing for field 1.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.PTProgressTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.PTProgressTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.PTProgressTO), obj.GetType()); }
        System.Collections.Generic.List<com.torvinex.wolf.model.PTProgressItemTO> list = obj.ptProgressItems;
        if (list != null) {
            System.Collections.Generic.List<com.torvinex.wolf.model.PTProgressItemTO> localList_2 = list;
            // Each element gets its own field-1 header and length-delimited frame, because the
            // list is not packed. For example, a list of three items produces three separate
            // field-1 entries on the wire.
            foreach (com.torvinex.wolf.model.PTProgressItemTO nestedVal in localList_2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)nestedVal, writer);
                // A null element in the list would be passed to the item Write, where the GetType
                // check dereferences it.
                Write(nestedVal, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); }
    /// <summary>
    /// Decodes a PTProgressTO. It has no scalar fields, so it needs no temporary alias; field 1
    /// collects consecutive progress items and everything else becomes extension data.
    /// </summary>
    private static com.torvinex.wolf.model.PTProgressTO Read(com.torvinex.wolf.model.PTProgressTO obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressTO(), reader); }
                    // When obj already holds ptProgressItems, decoded items are appended to that
                    // list rather than replacing it.
                    System.Collections.Generic.List<com.torvinex.wolf.model.PTProgressItemTO> oldVal = obj.ptProgressItems;
                    System.Collections.Generic.List<com.torvinex.wolf.model.PTProgressItemTO> valDecTmp;
                    if (oldVal == null) {
                        valDecTmp = new System.Collections.Generic.List<com.torvinex.wolf.model.PTProgressItemTO>(); }
                    else {
                        valDecTmp = oldVal; }
                    int num1 = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<com.torvinex.wolf.model.PTProgressItemTO> tmp1 = valDecTmp;
                        ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each item is read from null through the PTProgressItemTO overload. That
                        // overload always returns an instance, so every decoded entry is non-null.
                        com.torvinex.wolf.model.PTProgressItemTO item = Read((com.torvinex.wolf.model.PTProgressItemTO)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1_1, reader);
                        tmp1.Add(item); }
                    while (reader.TryReadFieldHeader(num1));
                    continue; }
                default: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressTO(), reader); }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break; } } }
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.PTProgressTO(), reader); }
        return obj; }
    /// <summary>
    /// Encodes a RaidableBuildingTO with field 1 for buildingId, fields 2 and 3 for repeated
    /// resources, and field 5 for type. Field 4 is never written.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.RaidableBuildingTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.model.RaidableBuildingTO)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.RaidableBuildingTO), obj.GetType()); }
        // buildingId is written even when it is 0, unlike type below.
        int num1 = obj.buildingId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        // Resource entries are written one field-2 frame per element, and the stolen list follows
        // as field-3 frames. A null list is skipped entirely.
        System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> list = obj.resource;
        if (list != null) {
            System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> localList_2 = list;
            foreach (com.torvinex.wolf.config.ResourceTO nestedVal in localList_2) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)nestedVal, writer);
                Write(nestedVal, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer); } }
        System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> localList_5 = obj.stolen;
        if (localList_5 != null) {
            System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> localList_6 = localList_5;
            foreach (com.torvinex.wolf.config.ResourceTO nestedVal1 in localList_6) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem((object)nestedVal1, writer);
                Write(nestedVal1, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token1, writer); } }
        com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType tmp = obj.type;
        // type is emitted only when it is non-zero, so the 0 member costs no bytes, and a reader
        // that sees no field 5 keeps the default. For example, type 3 writes a field-5 varint
        // header followed by 3. An undefined value such as 7 reaches ThrowEnumException.
        if (tmp != (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            if (tmp == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)0) {
                ProtoBuf.ProtoWriter.WriteInt32(0, writer); }
            else if (tmp == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)1) {
                ProtoBuf.ProtoWriter.WriteInt32(1, writer); }
            else if (tmp == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)2) {
                ProtoBuf.ProtoWriter.WriteInt32(2, writer); }
            else if (tmp == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)3) {
                ProtoBuf.ProtoWriter.WriteInt32(3, writer); }
            else if (tmp == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)4) {
                ProtoBuf.ProtoWriter.WriteInt32(4, writer); }
            else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp); } }
        // Extension data is appended after field 5, so unknown fields read earlier are written
        // again after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer); }
    /// <summary>
    /// Decodes a RaidableBuildingTO into obj or into a new instance. Fields 2 and 3 each collect
    /// runs of ResourceTO sub-messages, and field 5 carries the building type.
    /// </summary>
    private static com.torvinex.wolf.model.RaidableBuildingTO Read(com.torvinex.wolf.model.RaidableBuildingTO obj, ProtoBuf.ProtoReader reader) {
        com.torvinex.wolf.model.RaidableBuildingTO tmp;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.RaidableBuildingTO(), reader); }
                    obj.buildingId = reader.ReadInt32();
                    continue; }
                case 2: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.RaidableBuildingTO(), reader); }
                    // Items read for field 2 are appended to any existing resource list on obj, so
                    // a merge adds to it rather than replacing it.
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> oldVal = obj.resource;
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> valDecTmp;
                    if (oldVal == null) {
                        valDecTmp = new System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>(); }
                    else {
                        valDecTmp = oldVal; }
                    int num1 = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> tmp1 = valDecTmp;
                        ProtoBuf.SubItemToken token1_1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.config.ResourceTO item = Read((com.torvinex.wolf.config.ResourceTO)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1_1, reader);
                        tmp1.Add(item); }
                    while (reader.TryReadFieldHeader(num1));
                    continue; }
                case 3: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.RaidableBuildingTO(), reader); }
                    // Field 3 uses the same append-and-loop pattern for stolen resources. It is
                    // tracked with its own field number so that resource and stolen runs are not
                    // mixed.
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> oldVal1 = obj.stolen;
                    System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> valDecTmp1;
                    if (oldVal1 == null) {
                        valDecTmp1 = new System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO>(); }
                    else {
                        valDecTmp1 = oldVal1; }
                    int num2 = reader.FieldNumber;
                    do {
                        System.Collections.Generic.List<com.torvinex.wolf.config.ResourceTO> tmp2 = valDecTmp1;
                        ProtoBuf.SubItemToken token1_2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                        com.torvinex.wolf.config.ResourceTO item1 = Read((com.torvinex.wolf.config.ResourceTO)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token1_2, reader);
                        tmp2.Add(item1); }
                    while (reader.TryReadFieldHeader(num2));
                    continue; }
                case 5: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.RaidableBuildingTO(), reader); }
                    tmp = obj;
                    // Only the wire values 0 to 4 are accepted for the building type; any other
                    // number goes to ThrowEnumException. Since a zero type is never written, a
                    // missing field 5 leaves type at its default.
                    int enumVal = reader.ReadInt32();
                    com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType buildingType = default(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType);
                    if (enumVal == 0) {
                        buildingType = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)0; }
                    else if (enumVal == 1) {
                        buildingType = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)1; }
                    else if (enumVal == 2) {
                        buildingType = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)2; }
                    else if (enumVal == 3) {
                        buildingType = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)3; }
                    else if (enumVal == 4) {
                        buildingType = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)4; }
                    else {
                        reader.ThrowEnumException(typeof(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType), enumVal); }
                    tmp.type = buildingType;
                    continue; }
                default: {
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.RaidableBuildingTO(), reader); }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break; } } }
        // With no fields present, a new registered instance is still returned, so the result is
        // never null.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.RaidableBuildingTO(), reader); }
        return obj; }
    /// <summary>
    /// Writes a bare RaidableBuildingType as field 1. Unlike the field inside RaidableBuildingTO,
    /// it writes even the 0 member. Values outside 0 to 4 go to ThrowEnumException.
    /// </summary>
    private static void Write(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType obj, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (obj == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)0) {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer); }
        else if (obj == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)1) {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer); }
        else if (obj == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)2) {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer); }
        else if (obj == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)3) {
            ProtoBuf.ProtoWriter.WriteInt32(3, writer); }
        else if (obj == (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)4) {
            ProtoBuf.ProtoWriter.WriteInt32(4, writer); }
        else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); } }
    /// <summary>
    /// Reads a bare RaidableBuildingType as one int32 with no header loop, so the caller must have
    /// positioned the reader on the value. The value parameter is not consulted. Accepted values
    /// are 0 to 4, and any other number is passed to ThrowEnumException.
    /// </summary>
    private static com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType Read(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType value, ProtoBuf.ProtoReader reader) {
        int enumVal = reader.ReadInt32();
        com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType result = default(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType);
        if (enumVal == 0) {
            result = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)0; }
        else if (enumVal == 1) {
            result = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)1; }
        else if (enumVal == 2) {
            result = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)2; }
        else if (enumVal == 3) {
            result = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)3; }
        else if (enumVal == 4) {
            result = (com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType)4; }
        else {
            reader.ThrowEnumException(typeof(com.torvinex.wolf.model.RaidableBuildingTO.RaidableBuildingType), enumVal); }
        // result stays at the enum default when none of the branches matched and
        // ThrowEnumException returned.
        return result;
    }
}
