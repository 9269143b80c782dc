#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes only the field entries of obj into dest and adds no framing around them. Where a
        /// nested message needs a length prefix, the caller supplies it, as the loops below do for
        /// each element. obj must not be null, because the first statement calls GetType on it and
        /// a null reference would throw NullReferenceException there.
        /// </summary>
        private static void Write(com.torvinex.wolf.config.FeatureConfigTO obj, ProtoWriter dest)
        {
            // The comparison is exact, so a class derived from FeatureConfigTO is rejected through
            // ThrowUnexpectedSubtype. Without this check it would be written with only the base
            // fields listed here.
            if (((object)obj).GetType() != typeof(com.torvinex.wolf.config.FeatureConfigTO)) ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.FeatureConfigTO), obj.GetType());
            // A null list writes nothing for field 30, and so does an empty one, so the encoded
            // output is the same for both. The same holds for every list below.
            if (obj.facebookLoginIos != null)
            {
                var tmp = obj.facebookLoginIos;
                // When the collection is a List<T>, its own indexer and Count are used directly.
                // Any other collection falls back to tmp's Count and indexer, so the element order
                // written is whatever that indexer returns for 0 upward.
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                // Count is read once before the loop, so the loop bound stays at the size the
                // collection had when writing of this field began.
                var cnt = list?.Count ?? tmp.Count;
                // The loop runs from 0 to cnt - 1. For example, a list of three elements yields
                // three separate field-30 entries, each with its own key and length prefix, and a
                // protobuf reader collects them back into one repeated field in that order.
                for (int i = 0; i < cnt; i++)
                {
                    // list is non-null exactly when the cast succeeded, so this choice matches the
                    // one made for cnt on every iteration.
                    var item = list != null ? list[i] : tmp[i];
                    // This is repeated, unpacked encoding, so each element gets its own key. Field
                    // 30 with wire type String (2) gives key (30 << 3) | 2 = 242, which is written
                    // as the two varint bytes F2 01. Every field number from 16 up, as all of them
                    // in this method are, needs a two-byte key or more.
                    ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens the nested message so its length prefix can be written.
                    // It returns a token that must go to the matching EndSubItem, so starts and
                    // ends must stay strictly paired and nested.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks the Write that takes EnvironmentBoolTO, which
                    // writes the element's own fields into the open sub-item. This method never
                    // looks inside the element itself.
                    Write(item, dest);
                    // Closing the sub-item completes the element's length prefix. Without it the
                    // element would stay open, and the field entries written after it would end up
                    // inside it.
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Each block has its own scope, so reusing the names tmp, list, cnt and token in every
            // block shares no state between fields.
            if (obj.facebookLoginAndroid != null)
            {
                var tmp = obj.facebookLoginAndroid;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    // The pattern is the same as for field 30, with field number 31. Readers match
                    // on these numbers, so changing one here without changing the reading side
                    // moves the data to a different field.
                    ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.googlePlayLoginIos != null)
            {
                var tmp = obj.googlePlayLoginIos;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.googlePlayLoginAndroid != null)
            {
                var tmp = obj.googlePlayLoginAndroid;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Fields 30 through 37 are written one after another. A protobuf reader matches
            // entries by field number, so this order is not needed for decoding, but it does fix
            // the exact bytes produced for a given object.
            if (obj.eliteMode != null)
            {
                var tmp = obj.eliteMode;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.gameCenterLoginIos != null)
            {
                var tmp = obj.gameCenterLoginIos;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.bundleTimelines != null)
            {
                var tmp = obj.bundleTimelines;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.adxIos != null)
            {
                var tmp = obj.adxIos;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The numbering jumps from 37 to 39 here, so this method writes nothing under field
            // 38.
            if (obj.allianceProjectContributionsCooldown != null)
            {
                var tmp = obj.allianceProjectContributionsCooldown;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.battleCameraTracking != null)
            {
                var tmp = obj.battleCameraTracking;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.notificationPrefs != null)
            {
                var tmp = obj.notificationPrefs;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.userFingerprinting != null)
            {
                var tmp = obj.userFingerprinting;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // As another key example, field 43 gives (43 << 3) | 2 = 346, written as the varint
            // bytes DA 02.
            if (obj.goldHarvestBonusPerk != null)
            {
                var tmp = obj.goldHarvestBonusPerk;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.avatarsEnabled != null)
            {
                var tmp = obj.avatarsEnabled;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.delphineHonourTransfer != null)
            {
                var tmp = obj.delphineHonourTransfer;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(45, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.recordOngoingBattle != null)
            {
                var tmp = obj.recordOngoingBattle;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(46, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.restoreOngoingBattle != null)
            {
                var tmp = obj.restoreOngoingBattle;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(47, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.leagueHoppingSimpleRules != null)
            {
                var tmp = obj.leagueHoppingSimpleRules;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(48, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.noahPassAndroid != null)
            {
                var tmp = obj.noahPassAndroid;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(49, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.noahPassIos != null)
            {
                var tmp = obj.noahPassIos;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(50, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.framptInputValidation != null)
            {
                var tmp = obj.framptInputValidation;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The numbering skips 52 before shareReplay at 53, which is the second gap in this
            // method's range after 38.
            if (obj.shareReplay != null)
            {
                var tmp = obj.shareReplay;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(53, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            if (obj.adjustTracking != null)
            {
                var tmp = obj.adjustTracking;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(54, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // disableIAPs at 55 is the last EnvironmentBoolTO list. Every list from 30 to 55 has
            // the same element type and block shape, and each must keep a field number not used by
            // any other block.
            if (obj.disableIAPs != null)
            {
                var tmp = obj.disableIAPs;
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentBoolTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    ProtoWriter.WriteFieldHeader(55, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The extensions list uses the same framing but holds StringKeyStringValuePairTO
            // elements. Its Write call therefore resolves to the overload for that type rather
            // than the EnvironmentBoolTO one.
            if (obj.extensions != null)
            {
                var tmp = obj.extensions;
                // The fast path here tests for List<StringKeyStringValuePairTO>, because the cast
                // must name the element type of this field. A list of the other type would not
                // match and would fall back to the general indexer.
                var list = tmp as System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>;
                var cnt = list?.Count ?? tmp.Count;
                for (int i = 0; i < cnt; i++)
                {
                    var item = list != null ? list[i] : tmp[i];
                    // Field 200 gives key (200 << 3) | 2 = 1602, written as the varint bytes C2
                    // 0C. Nothing is written under 56 through 199.
                    ProtoWriter.WriteFieldHeader(200, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Called after all known fields, this appends whatever extension bytes the object
            // holds through protobuf-net's IExtensible support. Those bytes therefore land after
            // field 200 in the output, and an object with no stored extension data adds nothing
            // here.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
