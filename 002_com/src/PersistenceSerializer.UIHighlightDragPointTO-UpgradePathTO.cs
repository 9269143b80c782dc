/*
 * Encodes and decodes four config transfer types (UIHighlightDragPointTO, UnityAssetBundleTO,
 * UnityAssetTO and UpgradePathTO) in protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each Write rejects subclasses, emits a field only when it differs from its default,
 * and appends any captured extension data last. Each Read loops over field headers, creates the
 * target object on the first field, sends unknown field numbers into extension data, and returns a
 * fresh empty instance when the message has no fields. List fields of StringKeyStringValuePairTO
 * and the nested FloatRangeTO are written as length-prefixed sub-items through the matching Write
 * and Read overloads of this class.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using com.torvinex.wolf.config;
#endregion
public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the two known fields of a highlight drag point; the field numbers here must stay
    /// equal to the case labels in the matching Read.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.UIHighlightDragPointTO obj, global::ProtoBuf.ProtoWriter dest) {
        // The layout is fixed to this exact type, so a subclass would lose its extra members; such
        // input throws instead. A null obj fails here on GetType before anything is written.
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.UIHighlightDragPointTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.UIHighlightDragPointTO), obj.GetType());
                string dg1 = obj.highlightKey;
                // Null and empty keys are both omitted, so the reader sees no field 1 and leaves
                // highlightKey as it was; a key of "" does not survive as "" unless the reader's
                // default is also "".
                if (dg1 != null && dg1 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1, dest);}
                global::System.Boolean dg2 = obj.copyScalingSpriteToOverlay;
                // Only true is written; false is the wire default and costs no bytes.
                if (dg2) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteBoolean(dg2, dest);}
                // Re-emits fields that Read stored as extension data, so fields this layout does
                // not know survive a read-then-write round trip.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads into obj when one is passed, merging over its values, or creates a new instance when
    /// obj is null; the loop ends when ReadFieldHeader returns 0 at the end of the message or
    /// sub-item.
    /// </summary>
    private static global::com.torvinex.wolf.config.UIHighlightDragPointTO Read(global::com.torvinex.wolf.config.UIHighlightDragPointTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject before any member is set.
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UIHighlightDragPointTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::com.torvinex.wolf.config.UIHighlightDragPointTO dg1 = obj;
                    global::System.String dg2 = source.ReadString();
                    // A null string leaves the current value unchanged instead of clearing it.
                    if(dg2 != null) {dg1.highlightKey = dg2;}
                    continue;
                case 2:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UIHighlightDragPointTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.copyScalingSpriteToOverlay = source.ReadBoolean();
                    continue;
                default:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UIHighlightDragPointTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Any field number other than 1 or 2 is kept as extension data rather than
                    // dropped, so the Write overload can append it again.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message still yields a new default object, so this method does not return null.
        if(obj == null) {obj = new global::com.torvinex.wolf.config.UIHighlightDragPointTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
        return obj;
    }

    /// <summary>
    /// Writes an asset bundle record: id, core flag, download priority and a list of key/value
    /// extension pairs.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.UnityAssetBundleTO obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.UnityAssetBundleTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.UnityAssetBundleTO), obj.GetType());
                string dg1 = obj.id;
                if (dg1 != null && dg1 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1, dest);}
                global::System.Boolean dg2 = obj.core;
                if (dg2) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);ProtoBuf.ProtoWriter.WriteBoolean(dg2, dest);}
                global::System.Int32 dg3 = obj.autoDownloadPriority;
                // Zero is the default and is skipped. SignedVariant uses zigzag encoding, so small
                // negative priorities stay short: -1 becomes 1 on the wire, one byte, instead of a
                // ten-byte plain varint. The reader must hint the same wire type.
                if (dg3 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg3, dest);}
                global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg4 = obj.extensions;
                if(dg4 != null) { global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg5 = dg4;
                    // Each pair gets its own field-1000 header and a length-prefixed sub-item
                    // opened by StartSubItem and closed by EndSubItem. A null or empty list writes
                    // nothing at all.
                    foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO dg6 in dg5) {ProtoBuf.ProtoWriter.WriteFieldHeader(1000, global::ProtoBuf.WireType.String, dest);ProtoBuf.SubItemToken dg7 = ProtoBuf.ProtoWriter.StartSubItem(dg6, dest);
                        // Extension data is appended after all known fields, including the list.
                        Write(dg6, dest);ProtoBuf.ProtoWriter.EndSubItem(dg7, dest);}}global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a bundle record; fields arrive in any order, and later occurrences of a scalar field
    /// overwrite earlier ones.
    /// </summary>
    private static global::com.torvinex.wolf.config.UnityAssetBundleTO Read(global::com.torvinex.wolf.config.UnityAssetBundleTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetBundleTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::com.torvinex.wolf.config.UnityAssetBundleTO dg1 = obj;
                    global::System.String dg2 = source.ReadString();
                    if(dg2 != null) {dg1.id = dg2;}
                    continue;
                case 2:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetBundleTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    obj.core = source.ReadBoolean();
                    continue;
                case 4:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetBundleTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::com.torvinex.wolf.config.UnityAssetBundleTO dg3 = obj;
                    // The hint tells the reader the value is zigzag encoded, matching the
                    // SignedVariant used by Write; without it a negative priority would decode as
                    // a wrong positive number.
                    source.Hint(ProtoBuf.WireType.SignedVariant);dg3.autoDownloadPriority = source.ReadInt32();
                    continue;
                case 1000:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetBundleTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg4 = obj.extensions;
                    // Consecutive pair elements under the same field number are consumed in one
                    // pass: TryReadFieldHeader advances only when the next header carries number
                    // dg5, otherwise it leaves that header for the outer while loop.
                    if (dg4 == null) dg4 = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();int dg5 = source.FieldNumber;do {global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg6 = dg4;
                        // Each element is read as a nested sub-item with a null target, so every
                        // pair is a new instance; EndSubItem checks that the sub-item was read to
                        // its declared length.
                        ProtoBuf.SubItemToken dg7 = ProtoBuf.ProtoReader.StartSubItem(source);global::com.torvinex.wolf.config.StringKeyStringValuePairTO dg8 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);ProtoBuf.ProtoReader.EndSubItem(dg7, source);
                        dg6.Add(dg8);} while (source.TryReadFieldHeader(dg5));
                    continue;
                default:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetBundleTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetBundleTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
        return obj;
    }

    /// <summary>
    /// Writes an asset record: id, path, owning bundle name and extension pairs.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.UnityAssetTO obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.UnityAssetTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.UnityAssetTO), obj.GetType());
                string dg1 = obj.id;
                if (dg1 != null && dg1 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1, dest);}
                string dg2 = obj.path;
                if (dg2 != null && dg2 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg2, dest);}
                string dg3 = obj.bundle;
                // Unlike the other strings, bundle's default is "extra". For example, "extra"
                // writes nothing, "core" writes field 3, and an empty string is written as a
                // zero-length field 3.
                if (dg3 != null && dg3 != "extra") {ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg3, dest);}
                global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg4 = obj.extensions;
                if(dg4 != null) { global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg5 = dg4;
                    foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO dg6 in dg5) {ProtoBuf.ProtoWriter.WriteFieldHeader(1000, global::ProtoBuf.WireType.String, dest);ProtoBuf.SubItemToken dg7 = ProtoBuf.ProtoWriter.StartSubItem(dg6, dest);
                        // The extension list uses field 1000 here as well, the same as the bundle
                        // type.
                        Write(dg6, dest);ProtoBuf.ProtoWriter.EndSubItem(dg7, dest);}}global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an asset record with the same lazy creation and merge behaviour as the other Read
    /// overloads.
    /// </summary>
    private static global::com.torvinex.wolf.config.UnityAssetTO Read(global::com.torvinex.wolf.config.UnityAssetTO obj, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::com.torvinex.wolf.config.UnityAssetTO dg1 = obj;
                    global::System.String dg2 = source.ReadString();
                    if(dg2 != null) {dg1.id = dg2;}
                    continue;
                case 2:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::com.torvinex.wolf.config.UnityAssetTO dg3 = obj;
                    global::System.String dg4 = source.ReadString();
                    if(dg4 != null) {dg3.path = dg4;}
                    continue;
                case 3:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::com.torvinex.wolf.config.UnityAssetTO dg5 = obj;
                    global::System.String dg6 = source.ReadString();
                    // An absent field 3 leaves bundle at whatever value the instance already
                    // holds.
                    if(dg6 != null) {dg5.bundle = dg6;}
                    continue;
                case 1000:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg7 = obj.extensions;
                    // Same single-pass loop as in the bundle reader: all adjacent field-1000
                    // elements are read before control returns to the switch.
                    if (dg7 == null) dg7 = new global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();int dg8 = source.FieldNumber;do {global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg9 = dg7;
                        ProtoBuf.SubItemToken dg10 = ProtoBuf.ProtoReader.StartSubItem(source);global::com.torvinex.wolf.config.StringKeyStringValuePairTO dg11 = Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);ProtoBuf.ProtoReader.EndSubItem(dg10, source);
                        dg9.Add(dg11);} while (source.TryReadFieldHeader(dg8));
                    continue;
                default:
                    if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        if(obj == null) {obj = new global::com.torvinex.wolf.config.UnityAssetTO();ProtoBuf.ProtoReader.NoteObject(obj, source);}
        return obj;
    }

    /// <summary>
    /// Writes an upgrade path record. It mixes strings, zigzag integers, two floats whose default
    /// is 1, an integer list, a nested range sub-item and extension pairs.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.UpgradePathTO obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::com.torvinex.wolf.config.UpgradePathTO)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.UpgradePathTO), obj.GetType());
                string dg1 = obj.id;
                if (dg1 != null && dg1 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1, dest);}
                global::System.Collections.Generic.List<System.Int32> dg3 = obj.maximumPerCastleLevel;
                if(dg3 != null) { global::System.Collections.Generic.List<System.Int32> dg5 = dg3;
                    // The list is written unpacked, one field-2 header per element, and elements
                    // are not checked against a default. For example, [0, 3] writes two entries, 0
                    // then 3, in list order.
                    foreach (global::System.Int32 dg6 in dg5) {ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg6, dest);}}string dg4 = obj.name;
                if (dg4 != null && dg4 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg4, dest);}
                string dg7 = obj.description;
                if (dg7 != null && dg7 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg7, dest);}
                global::System.Int32 dg8 = obj.sortOrder;
                if (dg8 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg8, dest);}
                global::com.torvinex.wolf.config.FloatRangeTO dg1_0 = obj.baseDamageStat;
                // The damage range is written as a length-prefixed sub-item under field 6 using
                // the FloatRangeTO overload of Write; a null range omits the field entirely.
                if(dg1_0 != null) {ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);ProtoBuf.SubItemToken dg1_1 = ProtoBuf.ProtoWriter.StartSubItem(dg1_0, dest);
                    Write(dg1_0, dest);ProtoBuf.ProtoWriter.EndSubItem(dg1_1, dest);}string dg1_2 = obj.specialityText;
                // Every string field from here on follows the same rule: null and empty values are
                // omitted.
                if (dg1_2 != null && dg1_2 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_2, dest);}
                global::System.Int32 dg1_3 = obj.troopUnlockSparkRequired;
                // All Int32 fields in this method are skipped at 0 and zigzag encoded otherwise.
                if (dg1_3 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg1_3, dest);}
                string dg1_4 = obj.troopUnlockCampaignGroup;
                if (dg1_4 != null && dg1_4 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_4, dest);}
                string dg1_5 = obj.idleAnimation;
                if (dg1_5 != null && dg1_5 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_5, dest);}
                string dg1_6 = obj.commonAnimationGroup;
                if (dg1_6 != null && dg1_6 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_6, dest);}
                string dg1_7 = obj.troopSpaceshipRoom;
                if (dg1_7 != null && dg1_7 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_7, dest);}
                string dg1_8 = obj.troopClass;
                if (dg1_8 != null && dg1_8 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_8, dest);}
                string dg1_9 = obj.faction;
                if (dg1_9 != null && dg1_9 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_9, dest);}
                string dg1_10 = obj.troopUnlockSuggestedChest;
                if (dg1_10 != null && dg1_10 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_10, dest);}
                string dg1_11 = obj.rivalUpgradePath;
                if (dg1_11 != null && dg1_11 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_11, dest);}
                string dg1_12 = obj.soundKey;
                if (dg1_12 != null && dg1_12 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_12, dest);}
                string dg1_13 = obj.troopOnTroopReactionAnimationGroup;
                if (dg1_13 != null && dg1_13 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_13, dest);}
                global::System.Single dg1_14 = obj.ui3DPortraitScale;
                // Floats default to 1, not 0. A scale of 1 writes nothing, while 1.5 or 0 writes
                // header 30 plus four little-endian bytes as Fixed32.
                if (dg1_14 != global::System.Single.Parse("1")) {ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);ProtoBuf.ProtoWriter.WriteSingle(dg1_14, dest);}
                global::System.Single dg1_15 = obj.dispatchAutoSelectLevelScale;
                // Same default-of-1 rule as the portrait scale above, under field 30's neighbour,
                // field 31.
                if (dg1_15 != global::System.Single.Parse("1")) {ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);ProtoBuf.ProtoWriter.WriteSingle(dg1_15, dest);}
                string dg1_16 = obj.troopIdentity;
                if (dg1_16 != null && dg1_16 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_16, dest);}
                global::System.Int32 dg1_17 = obj.troopStars;
                // Star count, chunk size and the other counters below share the zero-skip rule, so
                // a stored 0 cannot be told apart from an absent field.
                if (dg1_17 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg1_17, dest);}
                global::System.Int32 dg1_18 = obj.sparkChunkSize;
                if (dg1_18 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg1_18, dest);}
                global::System.Int32 dg1_19 = obj.troopUnlockSparkChunkCountRequired;
                if (dg1_19 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg1_19, dest);}
                string dg1_20 = obj.technique;
                if (dg1_20 != null && dg1_20 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_20, dest);}
                global::System.Int32 dg1_21 = obj.sparkOnDuplicateUnlock;
                if (dg1_21 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg1_21, dest);}
                string dg1_22 = obj.onUpgradeSound;
                if (dg1_22 != null && dg1_22 != "") {ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.String, dest);ProtoBuf.ProtoWriter.WriteString(dg1_22, dest);}
                global::System.Int32 dg1_23 = obj.ui3DIdleCount;
                if (dg1_23 != global::System.Int32.Parse("0")) {ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.SignedVariant, dest);ProtoBuf.ProtoWriter.WriteInt32(dg1_23, dest);}
                global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg1_24 = obj.extensions;
                if(dg1_24 != null) { global::System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> dg1_25 = dg1_24;
                    // Extension pairs use field 100 here, not the 1000 used by the bundle and
                    // asset types, so these numbers are not interchangeable between the types.
                    foreach (global::com.torvinex.wolf.config.StringKeyStringValuePairTO dg1_26 in dg1_25) {ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);ProtoBuf.SubItemToken dg1_27 = ProtoBuf.ProtoWriter.StartSubItem(dg1_26, dest);
                        // Extension data is appended last, after the extension list, as in the
                        // other Write overloads.
                        Write(dg1_26, dest);ProtoBuf.ProtoWriter.EndSubItem(dg1_27, dest);}}global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

}
