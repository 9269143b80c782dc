/*
 * Reads an AvatarTemplateTO from a protobuf-net ProtoReader and writes a BaseActionTO to a
 * ProtoWriter, as static members of the PersistenceSerializer type model. The reader walks field
 * headers until the message ends, creates the object on the first field it meets, and assigns the
 * five scalar fields. It appends field-1000 pairs to the extensions list and hands any other field
 * to the instance's extension store. The writer first checks for the exact BaseActionTO type, then
 * emits each non-null nested property in ascending field order as a length-delimited message
 * through a per-type Write overload, and finally appends any stored extension fields. Every field
 * number used here must match the ProtoMember number on the corresponding class member.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the given instance, or a new one when null is passed, from the reader's current
    /// message and returns it; the result is never null. Given an existing instance, the read
    /// merges into it: fields absent from the data keep their values, and extension pairs are added
    /// to the ones it already holds. Example: data holding only field 3 = true, read with a null
    /// instance, returns id "", image "", hidden true, female false and faction "".
    /// </summary>
    private static com.torvinex.wolf.config.AvatarTemplateTO Read(com.torvinex.wolf.config.AvatarTemplateTO instance, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader yields 0 once the current message or sub-item has no more fields,
            // which ends the loop. Each case ends with continue so the next header is read.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        // Creation waits until a field arrives so that a caller-supplied instance
                        // is filled in place. Every case repeats this guard because any field may
                        // come first, and the new object is registered with the reader right after
                        // it is made.
                        if (instance == null) { instance = new com.torvinex.wolf.config.AvatarTemplateTO(); ProtoReader.NoteObject(instance, reader); }
                        string id = reader.ReadString();
                        // A null string leaves the field as it was, so on a new object the field
                        // stays at its initial "" rather than becoming null.
                        if (id != null) {
                                instance.id = id;
                        }
                        continue;
                    case 2:
                        if (instance == null) { instance = new com.torvinex.wolf.config.AvatarTemplateTO(); ProtoReader.NoteObject(instance, reader); }
                        string image = reader.ReadString();
                        if (image != null) {
                                instance.image = image;
                        }
                        continue;
                    case 3:
                        if (instance == null) { instance = new com.torvinex.wolf.config.AvatarTemplateTO(); ProtoReader.NoteObject(instance, reader); }
                        // Booleans are assigned straight from the wire value with no null guard;
                        // field 4 below works the same way.
                        instance.hidden = reader.ReadBoolean();
                        continue;
                    case 4:
                        if (instance == null) { instance = new com.torvinex.wolf.config.AvatarTemplateTO(); ProtoReader.NoteObject(instance, reader); }
                        instance.female = reader.ReadBoolean();
                        continue;
                    case 5:
                        if (instance == null) { instance = new com.torvinex.wolf.config.AvatarTemplateTO(); ProtoReader.NoteObject(instance, reader); }
                        string faction = reader.ReadString();
                        // Same guard as id and image: faction keeps its current value, "" on a new
                        // object, when no string comes back.
                        if (faction != null) {
                                instance.faction = faction;
                        }
                        continue;
                    // Field 1000 holds the repeated extension pairs, one length-delimited entry
                    // per pair; its key on the wire is (1000 << 3) | 2 = 8002.
                    case 1000:
                        {
                            if (instance == null) { instance = new com.torvinex.wolf.config.AvatarTemplateTO(); ProtoReader.NoteObject(instance, reader); }
                            // Entries are added to the list the instance already holds. Earlier
                            // entries, whether placed there by a caller or read from an earlier
                            // run of field 1000, are kept.
                            System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = instance.extensions;
                            if (list == null) list = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                            int fieldNumber = reader.FieldNumber;
                            // The do/while reads one pair, then continues only while the very next
                            // header is again 1000; TryReadFieldHeader leaves any other header in
                            // place for the outer loop. Three adjacent entries are read in one
                            // pass, while a 1000 that reappears after other fields enters this
                            // case again and appends.
                            do {
                                System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> target = list;
                                // StartSubItem limits the reader to this entry's length so the
                                // nested Read stops at its end. EndSubItem must follow with the
                                // same token before the next header is read.
                                ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null asks for a fresh pair object for each entry rather
                                // than reusing one.
                                com.torvinex.wolf.config.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                target.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));

                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.config.AvatarTemplateTO();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Any field number without a case is kept as raw data in the instance's
                        // extension store through its IExtensible member, so it is not dropped.
                        // This is why the object has to exist before the call.
                        reader.AppendExtensionData(instance);
                        continue;
                }
            // An empty message never enters a case, so the object is made here. A null input with
            // no fields still returns a new instance holding only its initial values.
            if (instance == null)
            {
                instance = new com.torvinex.wolf.config.AvatarTemplateTO();
                ProtoReader.NoteObject(instance, reader);
            }

            return instance;
        }
        /// <summary>
        /// Writes each non-null nested property of the instance as its own field, in ascending
        /// field number, then any stored extension data. Nothing limits how many properties are
        /// set: each one present is written, and a null one writes nothing. The instance must not
        /// be null, since GetType is called on it first.
        /// </summary>
        private static void Write(com.torvinex.wolf.config.BaseActionTO instance, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact BaseActionTO type is accepted. An instance of any derived class makes
            // ThrowUnexpectedSubtype raise an exception before anything is written, because this
            // method writes only the members declared on BaseActionTO.
            Type type = instance.GetType();
            if (type != typeof(com.torvinex.wolf.config.BaseActionTO)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.BaseActionTO), type);
            }
            {
                // Each property gets its own braced block so value and token can be reused as
                // names. The pattern is: read the property, skip it if null, else write the header
                // with its field number and WireType.String, open a sub-item, let the type's own
                // Write overload fill it, and close the sub-item.
                com.torvinex.wolf.config.HighlightUiActionTO value = instance.HighlightUiAction;
                // A null property is skipped entirely, with no header and no empty sub-message, so
                // the field is simply absent from the output.
                if (value != null)
                {
                    // The key for field 10 with wire type 2 is (10 << 3) | 2 = 82, which fits in
                    // one byte.
                    ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so it goes out as one
                    // length-prefixed field. The token from StartSubItem must reach the matching
                    // EndSubItem, and the pairs nest when the overload writes sub-items of its
                    // own.
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    // Calls the Write overload for HighlightUiActionTO, chosen by the static type
                    // of value; every block below does the same for its own type.
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                // Same pattern as the block above for field 11, whose key is (11 << 3) | 2 = 90.
                // From block to block only the property, its type and the number change.
                com.torvinex.wolf.config.HighlightBuildingActionTO value = instance.HighlightBuildingAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.PromptActionTO value = instance.PromptAction;
                if (value != null)
                {
                    // Example: an instance with only PromptAction set produces a single field,
                    // with key (12 << 3) | 2 = 98, followed by the nested message's length and
                    // bytes.
                    ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.SetSwitchActionTO value = instance.SetSwitchAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.GotoHomeworldActionTO value = instance.GotoHomeworldAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.GotoCampaignActionTO value = instance.GotoCampaignAction;
                if (value != null)
                {
                    // Each header number here must equal the ProtoMember number on the matching
                    // BaseActionTO property (GotoCampaignAction is 15). A mismatch would make this
                    // output disagree with the contract declared on the class.
                    ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.SetHudActionTO value = instance.SetHudAction;
                if (value != null)
                {
                    // From field 16 on, the key no longer fits in seven bits: (16 << 3) | 2 = 130,
                    // so the header takes two varint bytes.
                    ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WorldAbilityActionTO value = instance.WorldAbilityAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WorldVariableActionTO value = instance.WorldVariableAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WorldWaitActionTO value = instance.WorldWaitAction;
                if (value != null)
                {
                    // WorldWaitAction (19) and WaitAction (31) are separate properties with
                    // separate fields; when both are set, both are written.
                    ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WorldPauseActionTO value = instance.WorldPauseAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.PanCameraActionTO value = instance.PanCameraAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.LockCameraActionTO value = instance.LockCameraAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.ShakeCameraActionTO value = instance.ShakeCameraAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.HighlightWorldActionTO value = instance.HighlightWorldAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.OpenDialogActionTO value = instance.OpenDialogAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WorldGameEventActionTO value = instance.WorldGameEventAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.AddUiPrefabActionTO value = instance.AddUiPrefabAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.SetDeployZoneTO value = instance.SetDeployZone;
                if (value != null)
                {
                    // This property and its type lack the Action suffix the others carry, but it
                    // is written the same way, as field 28.
                    ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.ZoomCameraActionTO value = instance.ZoomCameraAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WaitActionTO value = instance.WaitAction;
                if (value != null)
                {
                    // Numbering skips 30: WaitAction is field 31, so this method never writes a
                    // header 30.
                    ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.InvalidateContextActionTO value = instance.InvalidateContextAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.RemoveUiPrefabActionTO value = instance.RemoveUiPrefabAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.ActivateUiActionTO value = instance.ActivateUiAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.ManaActionTO value = instance.ManaAction;
                if (value != null)
                {
                    // Blocks appear in ascending field order, so the output is sorted by field
                    // number as long as any new block is placed in sequence.
                    ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.CloseDialogActionTO value = instance.CloseDialogAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.ShowNewsFeedStoryActionTO value = instance.ShowNewsFeedStoryAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.GotoShopActionTO value = instance.GotoShopAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.AnalyticActionTO value = instance.AnalyticAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.DemonstrateDragActionTO value = instance.DemonstrateDragAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.GotoWorldMapActionTO value = instance.GotoWorldMapAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.UseBoostActionTO value = instance.UseBoostAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.WorldBattleParamsActionTO value = instance.WorldBattleParamsAction;
                if (value != null)
                {
                    // 43 is skipped here; WorldBattleParamsAction is written as field 44, matching
                    // its ProtoMember number.
                    ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.RandomNameActionTO value = instance.RandomNameAction;
                if (value != null)
                {
                    // 45 is skipped as well; RandomNameAction goes out as field 46.
                    ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.EndBattleActionTO value = instance.EndBattleAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.AskForPushPermissionActionTO value = instance.AskForPushPermissionAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.GotoURLActionTO value = instance.GotoURLAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.StoreDirectionActionTO value = instance.StoreDirectionAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.FakeBattleTimeActionTO value = instance.FakeBattleTimeAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.ShowReplayActionTO value = instance.ShowReplayAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(52, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO value = instance.SpawnCanvasEnvironmentalVfxAction;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(53, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            {
                com.torvinex.wolf.config.DialogueActionTO value = instance.DialogueAction;
                if (value != null)
                {
                    // Field 54 is the last and highest action field; its key is (54 << 3) | 2 =
                    // 434, which takes two varint bytes.
                    ProtoWriter.WriteFieldHeader(54, WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                    Write(value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // After all known fields, any raw fields held in the instance's extension store,
            // reached through its IExtensible member, are appended. Data with no block in this
            // method is therefore still carried through.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
}
