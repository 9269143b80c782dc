/*
 * Converts a group of config value objects to and from the protobuf wire format through the
 * ProtoBuf reader and writer, as members of a TypeModel subclass. Each Write first refuses derived
 * types, then writes fields in ascending number, mostly skipping values that equal their empty or
 * zero form. Nested objects are written by calling another Write overload inside a sub-item, and
 * any unknown fields kept on the object are written last. Each message Read loops over field
 * headers and creates its target only when a first field arrives or at the end, so the caller can
 * pass an existing instance to merge into. Unknown fields are stored on the object for the
 * matching Write to send back out, and enum values are mapped by number, with an error for any
 * number that has no case.
 */
using System;
using System.Collections.Generic;
using com.torvinex.wolf.config;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Decodes one 32-bit integer at the current field value and replaces the incoming value with
    /// the member of that number. For example, token 6 yields PlayerTitanMastery and token 12
    /// yields AllianceTitanMastery.
    /// </summary>
    private static LeaderboardType Read(LeaderboardType value, ProtoBuf.ProtoReader source) {
        int token = source.ReadInt32();
        switch (token)
        {
            // Any number without a case, such as 11, 21 or a negative value, goes to the reader's
            // enum error instead of producing a member. A new LeaderboardType member therefore
            // needs its own case here before it can be read.
            default: source.ThrowEnumException(typeof(LeaderboardType), token); break;
            case 0: value = LeaderboardType.UnknownLeaderboard; break;
            case 1: value = LeaderboardType.PlayerHonour; break;
            case 2: value = LeaderboardType.AllianceRank; break;
            case 3: value = LeaderboardType.DailyPlatinum; break;
            case 4: value = LeaderboardType.DailyPlatinumYesterday; break;
            case 5: value = LeaderboardType.AllianceWarsWon; break;
            case 6: value = LeaderboardType.PlayerTitanMastery; break;
            case 7: value = LeaderboardType.EliteLeaderboard; break;
            case 8: value = LeaderboardType.EliteLeaderboardByStreak; break;
            case 9: value = LeaderboardType.EliteLeaderboardAllTime; break;
            case 10: value = LeaderboardType.EliteLeaderboardByStreakAllTime; break;
            case 12: value = LeaderboardType.AllianceTitanMastery; break;
            case 13: value = LeaderboardType.UnusedLeaderboard13; break;
            case 14: value = LeaderboardType.UnusedLeaderboard14; break;
            case 15: value = LeaderboardType.UnusedLeaderboard15; break;
            case 16: value = LeaderboardType.UnusedLeaderboard16; break;
            case 17: value = LeaderboardType.UnusedLeaderboard17; break;
            case 18: value = LeaderboardType.UnusedLeaderboard18; break;
            case 19: value = LeaderboardType.UnusedLeaderboard19; break;
            case 20: value = LeaderboardType.UnusedLeaderboard20; break;
        }
        return value;
    }
    
    
    /// <summary>
    /// value must be non-null, because GetType is called on it before anything is written.
    /// </summary>
    private static void Write(LeagueLevelRewardTO value, ProtoBuf.ProtoWriter dest) {;
        
        // This is an exact type test, so an instance of a class derived from LeagueLevelRewardTO
        // is refused through ThrowUnexpectedSubtype. It is not written with only the base fields.
        if(value.GetType() != typeof(LeagueLevelRewardTO)) {
            ThrowUnexpectedSubtype(typeof(LeagueLevelRewardTO), value.GetType());
        }
        int level = value.level;
        // A level of 0 is skipped and costs no bytes. On reading, field 1 is then absent, so level
        // keeps whatever the target object already holds.
        if(level != 0) {
            // SignedVariant is zigzag encoding, which keeps small negative numbers short: 0 goes
            // out as 0, -1 as 1, 1 as 2 and -2 as 3.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        // Writes back the raw fields that the Read default branch stored on the object, so fields
        // with no case here survive a read followed by a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// The loop ends when ReadFieldHeader returns 0, which happens at the end of the message or of
    /// the enclosing sub-item. Fields arriving more than once simply overwrite level, so the last
    /// one wins.
    /// </summary>
    private static LeagueLevelRewardTO Read(LeagueLevelRewardTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    // The object is created in whichever branch sees the first field. NoteObject
                    // registers it with the reader before any field is set on it.
                    if(value == null) {
                        LeagueLevelRewardTO ret = new LeagueLevelRewardTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    // An unknown field number is not dropped: its raw data is kept on the object
                    // as extension data for AppendExtensionData to emit again.
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        LeagueLevelRewardTO ret = new LeagueLevelRewardTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    LeagueLevelRewardTO target = value;
                    // Hint switches the reader to zigzag decoding to match the SignedVariant form
                    // used by Write. Without it, a stored 1 would read back as 1 rather than -1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    target.level = source.ReadInt32();
                    break;
                }
            }
        }
        // A message with no fields, such as one written for a level of 0, still yields a new
        // non-null object, so this method does not return null.
        if(value == null) {
            LeagueLevelRewardTO ret = new LeagueLevelRewardTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(LockCameraActionTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(LockCameraActionTO)) {
            ThrowUnexpectedSubtype(typeof(LockCameraActionTO), value.GetType());
        }
        bool locked = value.locked;
        // Only true is written. For false the field is left out, and reading such a message leaves
        // locked untouched on the target.
        if(locked) {
            // Booleans travel as a plain varint, 1 for true, so no zigzag hint is involved on
            // either side.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(locked, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// Same merge pattern as the other readers; field 1 is the only known number, and every other
    /// number is kept as extension data.
    /// </summary>
    private static LockCameraActionTO Read(LockCameraActionTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        LockCameraActionTO ret = new LockCameraActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        LockCameraActionTO ret = new LockCameraActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    value.locked = source.ReadBoolean();
                    break;
                }
            }
        }
        if(value == null) {
            LockCameraActionTO ret = new LockCameraActionTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(ManaActionTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(ManaActionTO)) {
            ThrowUnexpectedSubtype(typeof(ManaActionTO), value.GetType());
        }
        // The local is named amount, but it carries the value member, which goes out as zigzag
        // field 1 when non-zero.
        int amount = value.value;
        if(amount != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(amount, dest);
        }
        bool isAdd = value.add;
        // The test is the reverse of the other fields: add is written only when false, so a true
        // add is carried by the absence of field 2. Reading a message without field 2 leaves add
        // as the target already holds it.
        if(!isAdd) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isAdd, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// Fields 1 and 2 may arrive in any order or be repeated, and each one overwrites the member it
    /// maps to.
    /// </summary>
    private static ManaActionTO Read(ManaActionTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        ManaActionTO ret = new ManaActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        ManaActionTO ret = new ManaActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    ManaActionTO target = value;
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    // Zigzag decoding applies here as well, so a wire value of 3 becomes -2.
                    target.value = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(value == null) {
                        ManaActionTO ret = new ManaActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    // A message written for add == false always carries this field with a value of
                    // 0, which sets add back to false.
                    value.add = source.ReadBoolean();
                    break;
                }
            }
        }
        if(value == null) {
            ManaActionTO ret = new ManaActionTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(ManaRequirementTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(ManaRequirementTO)) {
            ThrowUnexpectedSubtype(typeof(ManaRequirementTO), value.GetType());
        }
        IntRangeTO manaRange = value.manaRange;
        // A null range writes nothing. Otherwise field 1 is a length-delimited nested message
        // (WireType.String), and StartSubItem and EndSubItem surround the nested Write so that it
        // gets a length prefix.
        if(manaRange != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(manaRange, dest);
            Write(manaRange, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// Field 1 holds a nested IntRangeTO, which is read inside a sub-item so that the nested
    /// reader's loop stops at the range's end.
    /// </summary>
    private static ManaRequirementTO Read(ManaRequirementTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        ManaRequirementTO ret = new ManaRequirementTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        ManaRequirementTO ret = new ManaRequirementTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    ManaRequirementTO target = value;
                    // The current manaRange is handed to the nested Read, so an incoming range
                    // merges into the existing object instead of the member being rebuilt from
                    // scratch.
                    IntRangeTO existing = value.manaRange;
                    // StartSubItem bounds the reader to the nested message's length, and
                    // EndSubItem restores the outer message's bounds. The two calls must pair up
                    // around the nested Read.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    IntRangeTO new_value = Read(existing, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The null test keeps an existing range in place if the nested Read returns
                    // null.
                    if(new_value != null) {
                        target.manaRange = new_value;
                    }
                    break;
                }
            }
        }
        if(value == null) {
            ManaRequirementTO ret = new ManaRequirementTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(MapNodeTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(MapNodeTO)) {
            ThrowUnexpectedSubtype(typeof(MapNodeTO), value.GetType());
        }
        string prefab = value.prefab;
        // Both null and the empty string are skipped, so on the wire an empty prefab cannot be
        // told apart from a missing one. After a read, prefab keeps the target's earlier value in
        // both cases.
        if(prefab != null) {
            if(prefab == "") {
            } else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(prefab, dest);
            }
        }
        Vector2fTO position = value.position;
        if(position != null) {
            // position is a nested message under field 2, written with the same sub-item
            // bracketing as other nested members.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(position, dest);
            Write(position, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// Field 1 is a string and field 2 a nested Vector2fTO. A repeated field 2 merges again into
    /// the same position object, because the current value is passed back into the nested Read.
    /// </summary>
    private static MapNodeTO Read(MapNodeTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        MapNodeTO ret = new MapNodeTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        MapNodeTO ret = new MapNodeTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    MapNodeTO target = value;
                    string new_value = source.ReadString();
                    // The assignment happens only when ReadString returns non-null, so a null
                    // result leaves the earlier prefab in place.
                    if(new_value != null) {
                        target.prefab = new_value;
                    }
                    break;
                }
                case 2: {
                    if(value == null) {
                        MapNodeTO ret = new MapNodeTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    MapNodeTO target = value;
                    Vector2fTO existing = value.position;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Vector2fTO new_value2 = Read(existing, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(new_value2 != null) {
                        target.position = new_value2;
                    }
                    break;
                }
            }
        }
        if(value == null) {
            MapNodeTO ret = new MapNodeTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(ModifyTagEffectTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(ModifyTagEffectTO)) {
            ThrowUnexpectedSubtype(typeof(ModifyTagEffectTO), value.GetType());
        }
        List<string> tags = value.addTags;
        // Each tag is written as its own field-1 entry rather than as one packed block, so the
        // list ["a", "b"] produces two headers, each followed by a string. A null or empty list
        // writes nothing.
        if(tags != null) {
            List<string> tagList = tags;
            using(List<string>.Enumerator enumerator = tagList.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    string current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(current, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// Tags may come in several runs of field 1 mixed with other fields. Each run enters case 1
    /// again.
    /// </summary>
    private static ModifyTagEffectTO Read(ModifyTagEffectTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        ModifyTagEffectTO ret = new ModifyTagEffectTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        ModifyTagEffectTO ret = new ModifyTagEffectTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    List<string> tags = value.addTags;
                    if(tags == null) {
                        tags = new List<string>();
                    }
                    // FieldNumber is the number of the header just read, here 1.
                    // TryReadFieldHeader takes the next header only when it repeats that number,
                    // so adjacent tags are read in one pass and any other field is left for the
                    // outer loop.
                    int fieldNumber = source.FieldNumber;
                    do {
                        tags.Add(source.ReadString());
                    } while(source.TryReadFieldHeader(fieldNumber));
                    break;
                }
            }
        }
        if(value == null) {
            ModifyTagEffectTO ret = new ModifyTagEffectTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(MoveCameraSpaceBridgeActionTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(MoveCameraSpaceBridgeActionTO)) {
            ThrowUnexpectedSubtype(typeof(MoveCameraSpaceBridgeActionTO), value.GetType());
        }
        float position = value.position;
        // position is a float compared against the double 0.0, so both 0 and -0 are omitted. NaN
        // is unequal to every value, so a NaN position is written.
        if(position != 0.0) {
            // Fixed32 stores the float as exactly four bytes, whatever its value, and ReadSingle
            // reads those four bytes back.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(position, dest);
        }
        float speed = value.speed;
        if(speed != 0.0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(speed, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// position and speed are independent: a message may carry either one, both or neither. A
    /// missing one leaves that member unchanged on the target.
    /// </summary>
    private static MoveCameraSpaceBridgeActionTO Read(MoveCameraSpaceBridgeActionTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        MoveCameraSpaceBridgeActionTO ret = new MoveCameraSpaceBridgeActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        MoveCameraSpaceBridgeActionTO ret = new MoveCameraSpaceBridgeActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    value.position = source.ReadSingle();
                    break;
                }
                case 2: {
                    if(value == null) {
                        MoveCameraSpaceBridgeActionTO ret = new MoveCameraSpaceBridgeActionTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    value.speed = source.ReadSingle();
                    break;
                }
            }
        }
        if(value == null) {
            MoveCameraSpaceBridgeActionTO ret = new MoveCameraSpaceBridgeActionTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(MyCanvasContextTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(MyCanvasContextTO)) {
            ThrowUnexpectedSubtype(typeof(MyCanvasContextTO), value.GetType());
        }
        bool editMode = value.editMode;
        // editMode is written only when true, in the same way as the other booleans.
        if(editMode) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(editMode, dest);
        }
        BuildingSelectorTO selector = value.buildingSelectedTest;
        // buildingSelectedTest goes out as nested field 2 and is omitted when null.
        if(selector != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(selector, dest);
            Write(selector, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        BooleanOrDontCare selected = value.selected;
        // False is the omitted value. True and DontCare are written as plain varints 1 and 2, and
        // any other BooleanOrDontCare value, such as one cast from an unlisted integer, reaches
        // the writer's enum error.
        if(selected != BooleanOrDontCare.False) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            switch (selected)
            {
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, selected); break;
                case BooleanOrDontCare.False: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case BooleanOrDontCare.True: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case BooleanOrDontCare.DontCare: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            }
        }
        int contextTab = value.contextTab;
        if(contextTab != 0) {
            // contextTab uses zigzag encoding, so a negative tab index still takes only one or two
            // bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(contextTab, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    
    
    /// <summary>
    /// Four known fields map to editMode, buildingSelectedTest, selected and contextTab. A missing
    /// field leaves its member as the target holds it.
    /// </summary>
    private static MyCanvasContextTO Read(MyCanvasContextTO value, ProtoBuf.ProtoReader source) {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch (field)
            {
                default: {
                    if(value == null) {
                        MyCanvasContextTO ret = new MyCanvasContextTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    source.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if(value == null) {
                        MyCanvasContextTO ret = new MyCanvasContextTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    value.editMode = source.ReadBoolean();
                    break;
                }
                case 2: {
                    if(value == null) {
                        MyCanvasContextTO ret = new MyCanvasContextTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    MyCanvasContextTO target = value;
                    BuildingSelectorTO existing = value.buildingSelectedTest;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    BuildingSelectorTO new_value = Read(existing, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if(new_value != null) {
                        target.buildingSelectedTest = new_value;
                    }
                    break;
                }
                case 3: {
                    if(value == null) {
                        MyCanvasContextTO ret = new MyCanvasContextTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    MyCanvasContextTO target = value;
                    // Field 3 is read as a plain varint with no Hint, matching the Variant wire
                    // type used by Write. The numbers 0, 1 and 2 map back to the three members,
                    // and any other number raises the reader's enum error.
                    int raw = source.ReadInt32();
                    switch (raw)
                    {
                        default: source.ThrowEnumException(typeof(BooleanOrDontCare), raw); break;
                        case 0: target.selected = BooleanOrDontCare.False; break;
                        case 1: target.selected = BooleanOrDontCare.True; break;
                        case 2: target.selected = BooleanOrDontCare.DontCare; break;
                    }
                    break;
                }
                case 4: {
                    if(value == null) {
                        MyCanvasContextTO ret = new MyCanvasContextTO();
                        ProtoBuf.ProtoReader.NoteObject(ret, source);
                        value = ret;
                    }
                    
                    MyCanvasContextTO target = value;
                    // contextTab needs the zigzag hint because Write used SignedVariant for field
                    // 4; field 3 above does not.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    target.contextTab = source.ReadInt32();
                    break;
                }
            }
        }
        if(value == null) {
            MyCanvasContextTO ret = new MyCanvasContextTO();
            ProtoBuf.ProtoReader.NoteObject(ret, source);
            value = ret;
        }
        
        return value;
    }
    
    
    private static void Write(NewsFeedTemplateTO value, ProtoBuf.ProtoWriter dest) {;
        
        if(value.GetType() != typeof(NewsFeedTemplateTO)) {
            ThrowUnexpectedSubtype(typeof(NewsFeedTemplateTO), value.GetType());
        }
        string id = value.id;
        // id is written whenever it is non-null, so an empty id still produces field 1 with a zero
        // length. An empty feedPrefab or alertPrefab produces nothing.
        if(id != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(id, dest);
        }
        string feedPrefab = value.feedPrefab;
        if(feedPrefab != null) {
            if(feedPrefab == "") {
            } else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(feedPrefab, dest);
            }
        }
        string alertPrefab = value.alertPrefab;
        if(alertPrefab != null) {
            if(alertPrefab == "") {
            } else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(alertPrefab, dest);
            }
        }
        List<StringKeyStringValuePairTO> extensions = value.extensions;
        // A null extensions list writes nothing. Each StringKeyStringValuePairTO becomes its own
        // field-1000 sub-message, so three pairs give three field-1000 entries in list order.
        if(extensions != null) {
            List<StringKeyStringValuePairTO> extensionList = extensions;
            using(List<StringKeyStringValuePairTO>.Enumerator enumerator = extensionList.GetEnumerator()) {
                while(enumerator.MoveNext()) {
                    StringKeyStringValuePairTO current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1000, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Unknown fields kept from an earlier read are appended last, after any field-1000
        // entries.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
