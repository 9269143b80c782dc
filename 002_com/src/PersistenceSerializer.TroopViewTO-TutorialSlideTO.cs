/*
 * Reads and writes four configuration types in the protobuf wire format through ProtoBuf's
 * ProtoReader and ProtoWriter. TroopViewTO has a Read overload here, while
 * TutorialGroupRequirementTO, TutorialSlideItemTO and TutorialSlideTO each have both a Write and a
 * Read. Each Write first checks the exact runtime type. It then emits the fields in ascending
 * field-number order, skipping default values, and puts nested objects into length-prefixed
 * sub-items handled by the matching overload. Each Write ends by replaying stored extension data.
 * Each Read loops over field headers, creates its instance lazily on the first field, and sends
 * unknown field numbers to extension data, so a later Write can emit them again.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the passed instance, or a new one created on the first field when instance is null. It
    /// returns that object even when the message has no fields.
    /// </summary>
    private static global::com.torvinex.wolf.config.TroopViewTO Read(global::com.torvinex.wolf.config.TroopViewTO instance,global::ProtoBuf.ProtoReader source){
        int num;
        // ReadFieldHeader yields the next field number, and 0 at the end of the message or current
        // sub-item, which ends the loop.
        while(((num = source.ReadFieldHeader()) > 0)){
            List<int> list;
            switch (num) {
                case 1: {
                    // Every case repeats this lazy creation. NoteObject registers the new object
                    // with the reader before any of its fields are assigned.
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // A null result leaves id unchanged, so the value from the constructor or the
                    // passed instance stays.
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.id = str;
                    }
                    break;
                }
                case 2: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Each case simply assigns, so if a field number appears twice in the input,
                    // the later value wins.
                    instance.scaleFactor = source.ReadSingle();
                    break;
                }
                case 3: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Like scaleFactor, this is read with ReadSingle, the reader's float decoding
                    // for this field.
                    instance.walkPlaybackSpeedBattle = source.ReadSingle();
                    break;
                }
                case 4: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // The hint makes the reader undo the zigzag encoding the writer used.
                    source.Hint(WireType.SignedVariant);
                    // Example: zigzag byte 0x01 decodes to -1 here, while a plain varint read
                    // would give 1.
                    instance.transitionPriority = source.ReadInt32();
                    break;
                }
                case 5: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.transitionLength = source.ReadSingle();
                    break;
                }
                case 6: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.maxPendingTime = source.ReadSingle();
                    break;
                }
                case 7: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // ReadBoolean treats the varint as a flag, so any nonzero value reads as true.
                    instance.forceTransition = source.ReadBoolean();
                    break;
                }
                case 8: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // When instance already holds a list, the values are appended to it rather
                    // than replacing it.
                    list = instance.maxInHomeCanvas;
                    if((list == null)) {
                        list = new List<int>();
                    }
                    // WireType.String means the packed form, with one length-delimited block
                    // holding every value. Example: values 1 and -1 packed arrive as tag 0x42,
                    // from (8 << 3) | 2, then length 2, then zigzag bytes 0x02 0x01.
                    if((source.WireType == WireType.String)) {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true while bytes remain inside the block opened by
                        // StartSubItem, so an empty block adds nothing.
                        while((ProtoReader.HasSubValue(WireType.SignedVariant, source) != false)) {
                            List<int> local2 = list;
                            // The hint is set again before each value because every element is
                            // zigzag encoded.
                            source.Hint(WireType.SignedVariant);
                            local2.Add(source.ReadInt32());
                        }
                        // EndSubItem must get the token from its StartSubItem so the reader
                        // resumes right after the block.
                        ProtoReader.EndSubItem(token2, source);
                    }
                    else {
                        // This is the unpacked form, where each value has its own header, tag
                        // 0x40. The outer loop already consumed the first header, so the do-while
                        // reads one value before checking. TryReadFieldHeader consumes the next
                        // header only when it carries the same field number; otherwise the outer
                        // loop sees that header.
                        int fieldNumber = source.FieldNumber;
                        do {
                            List<int> local3 = list;
                            source.Hint(WireType.SignedVariant);
                            local3.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                // Field 9 has no case here, so it falls to default along with any other unknown
                // number.
                case 10: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list3 = instance.extensions;
                    if((list3 == null)) {
                        list3 = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    }
                    // Extension pairs are always length-delimited sub-messages, one per header,
                    // with tag 0x52 from (10 << 3) | 2. Consecutive repeats are drained in this
                    // loop.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> local5 = list3;
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        // The typed null selects the StringKeyStringValuePairTO overload and makes
                        // it create a fresh pair for each element.
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO local6 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        // The sub-item must be closed before the next TryReadFieldHeader, or the
                        // reader would still be positioned inside the pair.
                        ProtoReader.EndSubItem(token4, source);
                        local5.Add(local6);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 11: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.healthBarOffset = source.ReadSingle();
                    break;
                }
                case 12: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.healthBarSize = source.ReadSingle();
                    break;
                }
                case 13: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.useBatching = source.ReadBoolean();
                    break;
                }
                case 14: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.deathRemovalDelay = source.ReadSingle();
                    break;
                }
                case 15: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // As with id, a null string keeps the previous value of deathRemovalOverlay.
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.deathRemovalOverlay = str;
                    }
                    break;
                }
                case 16: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.walkPlaybackSpeedCanvas = source.ReadSingle();
                    break;
                }
                case 17: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    instance.walkMoveMultiplierCanvas = source.ReadSingle();
                    break;
                }
                case 18: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.walkSFX = str;
                    }
                    break;
                }
                // Unknown field numbers are kept as extension data on the instance, so the type's
                // Write can emit them again through AppendExtensionData.
                default: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Reached with a null instance only when no field was read and none was passed in, so the
        // caller never receives null.
        if((instance == null)) {
            global::com.torvinex.wolf.config.TroopViewTO local = new global::com.torvinex.wolf.config.TroopViewTO();
            ProtoReader.NoteObject(local, source);
            instance = local;
        }
        return instance;
    }
    /// <summary>
    /// Writes the single int field, or nothing but extension data when it is zero.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TutorialGroupRequirementTO instance,global::ProtoBuf.ProtoWriter dest){
        // Any subclass instance throws here, since this writer handles only the declared type's
        // fields.
        if((((object)(instance)).GetType() != typeof(global::com.torvinex.wolf.config.TutorialGroupRequirementTO))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TutorialGroupRequirementTO), ((object)(instance)).GetType());
        }
        int num = instance.tutorialGroup;
        // Zero is the default and is not written. On read the field is then absent and the
        // constructor's value remains. Example: tutorialGroup 3 is written as tag 0x08, from (1 <<
        // 3) | 0, followed by the zigzag byte 0x06.
        if((num != 0)) {
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        else {
        }
        // Extension data captured by Read is written after the known fields, so unknown numbers
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the Write above; any field number other than 1 goes to extension data.
    /// </summary>
    private static global::com.torvinex.wolf.config.TutorialGroupRequirementTO Read(global::com.torvinex.wolf.config.TutorialGroupRequirementTO instance,global::ProtoBuf.ProtoReader source){
        int num;
        while(((num = source.ReadFieldHeader()) > 0)){
            switch (num) {
                case 1: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialGroupRequirementTO local = new global::com.torvinex.wolf.config.TutorialGroupRequirementTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // This must match the SignedVariant used in Write; without it, the byte 0x06
                    // would read as 6, not 3.
                    source.Hint(WireType.SignedVariant);
                    instance.tutorialGroup = source.ReadInt32();
                    break;
                }
                default: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialGroupRequirementTO local = new global::com.torvinex.wolf.config.TutorialGroupRequirementTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if((instance == null)) {
            global::com.torvinex.wolf.config.TutorialGroupRequirementTO local = new global::com.torvinex.wolf.config.TutorialGroupRequirementTO();
            ProtoReader.NoteObject(local, source);
            instance = local;
        }
        return instance;
    }
    /// <summary>
    /// Writes up to three string fields, each only when it has content.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TutorialSlideItemTO instance,global::ProtoBuf.ProtoWriter dest){
        if((((object)(instance)).GetType() != typeof(global::com.torvinex.wolf.config.TutorialSlideItemTO))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TutorialSlideItemTO), ((object)(instance)).GetType());
        }
        string strVal = instance.title;
        // Null and empty strings are both skipped, so either one reads back as whatever the
        // constructor sets. Example: a title "A" becomes 0x0A, from (1 << 3) | 2, then length
        // 0x01, then the character's byte.
        if(((strVal != null) && !(strVal == ""))) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        else {
        }
        string strVal2 = instance.desc;
        // The same null-or-empty rule applies to desc under field 2, tag 0x12.
        if(((strVal2 != null) && !(strVal2 == ""))) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(strVal2, dest);
        }
        else {
        }
        string strVal3 = instance.image;
        // The same rule applies to image under field 3, tag 0x1A.
        if(((strVal3 != null) && !(strVal3 == ""))) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(strVal3, dest);
        }
        else {
        }
        // Stored unknown fields are appended last, as in the other Write methods.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the three strings by field number into a lazily created instance and routes any other
    /// number to extension data.
    /// </summary>
    private static global::com.torvinex.wolf.config.TutorialSlideItemTO Read(global::com.torvinex.wolf.config.TutorialSlideItemTO instance,global::ProtoBuf.ProtoReader source){
        int num;
        while(((num = source.ReadFieldHeader()) > 0)){
            switch (num) {
                case 1: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideItemTO local = new global::com.torvinex.wolf.config.TutorialSlideItemTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // A null string does not overwrite title, so a passed instance keeps its
                    // earlier value.
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.title = str;
                    }
                    break;
                }
                case 2: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideItemTO local = new global::com.torvinex.wolf.config.TutorialSlideItemTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.desc = str;
                    }
                    break;
                }
                case 3: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideItemTO local = new global::com.torvinex.wolf.config.TutorialSlideItemTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.image = str;
                    }
                    break;
                }
                default: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideItemTO local = new global::com.torvinex.wolf.config.TutorialSlideItemTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if((instance == null)) {
            global::com.torvinex.wolf.config.TutorialSlideItemTO local = new global::com.torvinex.wolf.config.TutorialSlideItemTO();
            ProtoReader.NoteObject(local, source);
            instance = local;
        }
        return instance;
    }
    /// <summary>
    /// Writes the scalar strings in field order 1 to 5, then the items and extensions lists, then
    /// visibleItems, and ends with extension data.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.TutorialSlideTO instance,global::ProtoBuf.ProtoWriter dest){
        if((((object)(instance)).GetType() != typeof(global::com.torvinex.wolf.config.TutorialSlideTO))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.TutorialSlideTO), ((object)(instance)).GetType());
        }
        string strVal = instance.id;
        // Unlike the other strings, id is skipped only when null. An empty id is still written as
        // tag 0x0A with length 0, so it reads back as empty rather than as the constructor's
        // value.
        if((strVal == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(strVal, dest);
        }
        string strVal2 = instance.dialogPrefab;
        if(((strVal2 != null) && !(strVal2 == ""))) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(strVal2, dest);
        }
        else {
        }
        string strVal3 = instance.panelPrefab;
        if(((strVal3 != null) && !(strVal3 == ""))) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(strVal3, dest);
        }
        else {
        }
        string strVal4 = instance.title;
        if(((strVal4 != null) && !(strVal4 == ""))) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(strVal4, dest);
        }
        else {
        }
        string strVal5 = instance.cta;
        if(((strVal5 != null) && !(strVal5 == ""))) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(strVal5, dest);
        }
        else {
        }
        List<global::com.torvinex.wolf.config.TutorialSlideItemTO> list = instance.items;
        // A null list writes nothing, and so does an empty list, so the two cannot be told apart
        // after reading.
        if((list == null)) {
        }
        else {
            List<global::com.torvinex.wolf.config.TutorialSlideItemTO>.Enumerator enm1 = list.GetEnumerator();
            while(enm1.MoveNext()) {
                global::com.torvinex.wolf.config.TutorialSlideItemTO local5 = enm1.Current;
                // Each item gets its own header with tag 0x32, from (6 << 3) | 2. StartSubItem and
                // EndSubItem around the nested Write give the item its length prefix.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(local5, dest);
                // Overload resolution on the element type sends this call to the
                // TutorialSlideItemTO writer, which runs its own exact-type check.
                Write(local5, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list3 = instance.extensions;
        if((list3 == null)) {
        }
        else {
            List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator enm2 = list3.GetEnumerator();
            while(enm2.MoveNext()) {
                global::com.torvinex.wolf.config.StringKeyStringValuePairTO local6 = enm2.Current;
                // Each pair is written unpacked under field 7, tag 0x3A, as a separate
                // sub-message, matching the do-while loop in Read.
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(local6, dest);
                // This calls the StringKeyStringValuePairTO overload of Write for the nested pair.
                Write(local6, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        int num = instance.visibleItems;
        // A visibleItems of 0 is left out. Any other value uses tag 0x40, from (8 << 3) | 0,
        // followed by the zigzag varint.
        if((num != 0)) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        else {
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the fields of a TutorialSlideTO in whatever order they arrive, lazily creating the
    /// instance. Lists for fields 6 and 7 are filled from consecutive headers of the same number.
    /// </summary>
    private static global::com.torvinex.wolf.config.TutorialSlideTO Read(global::com.torvinex.wolf.config.TutorialSlideTO instance,global::ProtoBuf.ProtoReader source){
        int num;
        while(((num = source.ReadFieldHeader()) > 0)){
            // This is declared outside the switch and used only by case 6.
            List<global::com.torvinex.wolf.config.TutorialSlideItemTO> list;
            switch (num) {
                case 1: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // A null string leaves id as it was; an empty string from the wire is assigned
                    // as empty.
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.id = str;
                    }
                    break;
                }
                case 2: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.dialogPrefab = str;
                    }
                    break;
                }
                case 3: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.panelPrefab = str;
                    }
                    break;
                }
                case 4: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.title = str;
                    }
                    break;
                }
                case 5: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    string str = source.ReadString();
                    if((str != null)) {
                        instance.cta = str;
                    }
                    break;
                }
                case 6: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // When instance already holds a list, new items are appended to it rather than
                    // replacing it.
                    list = instance.items;
                    if((list == null)) {
                        list = new List<global::com.torvinex.wolf.config.TutorialSlideItemTO>();
                    }
                    // The current field number is saved so that TryReadFieldHeader only keeps
                    // consuming headers for field 6. Any other field ends this loop and is handled
                    // by the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TutorialSlideItemTO> local2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The typed null makes the TutorialSlideItemTO overload build a new item,
                        // which reads until its sub-item ends.
                        global::com.torvinex.wolf.config.TutorialSlideItemTO local3 = Read((global::com.torvinex.wolf.config.TutorialSlideItemTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        local2.Add(local3);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list2 = instance.extensions;
                    if((list2 == null)) {
                        list2 = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    }
                    // Same pattern as case 6, applied to field 7. Each repeated header adds one
                    // pair.
                    int fieldNumber2 = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> local6 = list2;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Each pair comes from the StringKeyStringValuePairTO overload, called
                        // with a typed null so it creates a fresh object.
                        global::com.torvinex.wolf.config.StringKeyStringValuePairTO local7 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        local6.Add(local7);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    break;
                }
                case 8: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    // Decoded as zigzag to match the WriteInt32 with WireType.SignedVariant in
                    // Write.
                    source.Hint(WireType.SignedVariant);
                    instance.visibleItems = source.ReadInt32();
                    break;
                }
                // Every number outside 1 to 8 ends up here and is stored for AppendExtensionData
                // in Write.
                default: {
                    if((instance == null)) {
                        global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
                        ProtoReader.NoteObject(local, source);
                        instance = local;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // When the message is empty and no instance was passed, a new TutorialSlideTO is created
        // and returned instead of null.
        if((instance == null)) {
            global::com.torvinex.wolf.config.TutorialSlideTO local = new global::com.torvinex.wolf.config.TutorialSlideTO();
            ProtoReader.NoteObject(local, source);
            instance = local;
        }
        return instance;
    }
}
