public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads one BaseActionTO message from the reader and returns it, filling the instance passed
    /// in as value when there is one. Each loop pass takes one field header. The numbers tested
    /// below each hold one nested message, which is read by the matching Read overload into its own
    /// property. Every other number is kept as extension data. The instance is created on the first
    /// field if value is null, or after the loop if no field arrived, so the result is never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.BaseActionTO Read(global::com.torvinex.wolf.config.BaseActionTO value, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the current message or stream
        // ends, which stops the loop. For a length-prefixed message that end is the limit set by
        // the StartSubItem call made before this method ran.
        while ((num = source.ReadFieldHeader()) > 0) {
            // One token variable is shared by every branch. That works because each branch
            // finishes its StartSubItem and EndSubItem pair before it reaches continue, so no two
            // sub-items are ever open here at once.
            ProtoBuf.SubItemToken token;
            // Each test has an empty then-branch, so a number that does not match drops to the
            // next test, and a match runs the else block, which ends in continue. Field 10 feeds
            // HighlightUiAction. Sent length-delimited, its key is (10 << 3) | 2 = 82, which fits
            // in one varint byte.
            if (num != 10) {
            } else {
                // The instance is created only when value is still null at the first recognized
                // field. An object passed in by the caller is therefore filled in place rather
                // than replaced.
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value1 = new global::com.torvinex.wolf.config.BaseActionTO();
                    // NoteObject registers the new instance with the reader before any of its
                    // children are read. Reference-tracked data inside the nested messages that
                    // points back to this object can then resolve to it.
                    ProtoBuf.ProtoReader.NoteObject(value1, source);
                    // From here on value holds the instance that is returned at the end. Later
                    // branches in this call find it non-null and skip their own creation step.
                    value = value1;
                }
                // value2 is only a second reference to the same object as value. The assignment
                // made through it below changes the instance this method returns.
                global::com.torvinex.wolf.config.BaseActionTO value2 = value;
                // The current property is passed to the nested reader rather than null. A second
                // field 10 in the same data therefore works on the object built by the first, so
                // the nested data merges instead of starting fresh.
                global::com.torvinex.wolf.config.HighlightUiActionTO subValue = value.HighlightUiAction;
                // StartSubItem reads the length prefix of the field just announced and bounds the
                // reader to that many bytes. The nested Read then stops at the end of the
                // sub-message instead of running on into later BaseActionTO fields.
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                // The name Read resolves to the HighlightUiActionTO overload by the static type of
                // subValue. This is a different method from the one running here, not a recursive
                // call.
                global::com.torvinex.wolf.config.HighlightUiActionTO value3 = Read(subValue, source);
                // EndSubItem must receive the token from the StartSubItem just above. It closes
                // the nested bounds and restores those of this message. Without it, the next
                // ReadFieldHeader would still be limited to the finished sub-message.
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Only a non-null result is stored. A null result leaves HighlightUiAction as it
                // was before this field was read.
                if ((object)value3 != null) {
                    value2.HighlightUiAction = value3;
                } else {
                }
                // continue skips every remaining test and the extension-data step at the loop's
                // end, then reads the next header.
                continue;
            }
            // Field 11 (key 90) feeds HighlightBuildingAction. Nothing here clears properties set
            // by earlier branches. A message holding both field 10 and field 11 therefore yields
            // an object with both HighlightUiAction and HighlightBuildingAction set.
            if (num != 11) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value4 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value4, source);
                    value = value4;
                }
                global::com.torvinex.wolf.config.BaseActionTO value5 = value;
                global::com.torvinex.wolf.config.HighlightBuildingActionTO subValue1 = value.HighlightBuildingAction;
                // Besides a length prefix, StartSubItem also accepts a group-encoded field (wire
                // type 3). In that case the sub-item ends at the matching end-group marker instead
                // of after a byte count, and EndSubItem closes it the same way.
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.HighlightBuildingActionTO value6 = Read(subValue1, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value6 != null) {
                    value5.HighlightBuildingAction = value6;
                } else {
                }
                continue;
            }
            // Field 12 (key 98) feeds PromptAction. If the caller passed null and this is the
            // first field in the data, the creation step just below is the one that runs, and the
            // new object is registered from within this branch.
            if (num != 12) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value7 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value7, source);
                    value = value7;
                }
                global::com.torvinex.wolf.config.BaseActionTO value8 = value;
                global::com.torvinex.wolf.config.PromptActionTO subValue2 = value.PromptAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                // The PromptActionTO overload is chosen purely from the declared type of
                // subValue2. Changing the property's type changes which reader runs, so the local
                // declarations here must follow the property.
                global::com.torvinex.wolf.config.PromptActionTO value9 = Read(subValue2, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value9 != null) {
                    value8.PromptAction = value9;
                } else {
                }
                continue;
            }
            // Field 13 (key 106) feeds SetSwitchAction through the SetSwitchActionTO overload,
            // with the same create, merge and store-if-non-null steps as field 10.
            if (num != 13) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value10 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value10, source);
                    value = value10;
                }
                global::com.torvinex.wolf.config.BaseActionTO value11 = value;
                global::com.torvinex.wolf.config.SetSwitchActionTO subValue3 = value.SetSwitchAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.SetSwitchActionTO value12 = Read(subValue3, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value12 != null) {
                    value11.SetSwitchAction = value12;
                } else {
                }
                continue;
            }
            // Field 14 (key 114) feeds GotoHomeworldAction.
            if (num != 14) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value13 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value13, source);
                    value = value13;
                }
                global::com.torvinex.wolf.config.BaseActionTO value14 = value;
                global::com.torvinex.wolf.config.GotoHomeworldActionTO subValue4 = value.GotoHomeworldAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                // subValue4 is null when this object has not yet received a field 14. The nested
                // overload then gets null, and whatever it returns becomes the property value if
                // non-null.
                global::com.torvinex.wolf.config.GotoHomeworldActionTO value15 = Read(subValue4, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value15 != null) {
                    value14.GotoHomeworldAction = value15;
                } else {
                }
                continue;
            }
            // Field 15 (key 122) feeds GotoCampaignAction. 122 is the largest key here below 128,
            // so fields 10 to 15 are the only ones in this method whose keys fit in a single
            // varint byte.
            if (num != 15) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value16 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value16, source);
                    value = value16;
                }
                global::com.torvinex.wolf.config.BaseActionTO value17 = value;
                global::com.torvinex.wolf.config.GotoCampaignActionTO subValue5 = value.GotoCampaignAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.GotoCampaignActionTO value18 = Read(subValue5, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value18 != null) {
                    value17.GotoCampaignAction = value18;
                } else {
                }
                continue;
            }
            // Field 16 feeds SetHudAction. Its key, 130, is at least 128, so it takes two varint
            // bytes, 0x82 0x01. ReadFieldHeader decodes keys of either length to the bare field
            // number, so the test only compares 16.
            if (num != 16) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value19 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value19, source);
                    value = value19;
                }
                global::com.torvinex.wolf.config.BaseActionTO value20 = value;
                global::com.torvinex.wolf.config.SetHudActionTO subValue6 = value.SetHudAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.SetHudActionTO value21 = Read(subValue6, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value21 != null) {
                    value20.SetHudAction = value21;
                } else {
                }
                continue;
            }
            // Field 17 (key 138, two bytes) feeds WorldAbilityAction.
            if (num != 17) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value22 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value22, source);
                    value = value22;
                }
                global::com.torvinex.wolf.config.BaseActionTO value23 = value;
                global::com.torvinex.wolf.config.WorldAbilityActionTO subValue7 = value.WorldAbilityAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WorldAbilityActionTO value24 = Read(subValue7, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value24 != null) {
                    value23.WorldAbilityAction = value24;
                } else {
                }
                continue;
            }
            // Field 18 (key 146) feeds WorldVariableAction.
            if (num != 18) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value25 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value25, source);
                    value = value25;
                }
                global::com.torvinex.wolf.config.BaseActionTO value26 = value;
                global::com.torvinex.wolf.config.WorldVariableActionTO subValue8 = value.WorldVariableAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WorldVariableActionTO value27 = Read(subValue8, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value27 != null) {
                    value26.WorldVariableAction = value27;
                } else {
                }
                continue;
            }
            // Field 19 (key 154) feeds WorldWaitAction.
            if (num != 19) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value28 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value28, source);
                    value = value28;
                }
                global::com.torvinex.wolf.config.BaseActionTO value29 = value;
                global::com.torvinex.wolf.config.WorldWaitActionTO subValue9 = value.WorldWaitAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WorldWaitActionTO value30 = Read(subValue9, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value30 != null) {
                    value29.WorldWaitAction = value30;
                } else {
                }
                continue;
            }
            // Field 20 (key 162) feeds WorldPauseAction.
            if (num != 20) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value31 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value31, source);
                    value = value31;
                }
                global::com.torvinex.wolf.config.BaseActionTO value32 = value;
                global::com.torvinex.wolf.config.WorldPauseActionTO subValue10 = value.WorldPauseAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WorldPauseActionTO value33 = Read(subValue10, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value33 != null) {
                    value32.WorldPauseAction = value33;
                } else {
                }
                continue;
            }
            // Field 21 (key 170) feeds PanCameraAction.
            if (num != 21) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value34 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value34, source);
                    value = value34;
                }
                global::com.torvinex.wolf.config.BaseActionTO value35 = value;
                global::com.torvinex.wolf.config.PanCameraActionTO subValue11 = value.PanCameraAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.PanCameraActionTO value36 = Read(subValue11, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value36 != null) {
                    value35.PanCameraAction = value36;
                } else {
                }
                continue;
            }
            // Field 22 (key 178) feeds LockCameraAction.
            if (num != 22) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value37 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value37, source);
                    value = value37;
                }
                global::com.torvinex.wolf.config.BaseActionTO value38 = value;
                global::com.torvinex.wolf.config.LockCameraActionTO subValue12 = value.LockCameraAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.LockCameraActionTO value39 = Read(subValue12, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value39 != null) {
                    value38.LockCameraAction = value39;
                } else {
                }
                continue;
            }
            // Field 23 (key 186) feeds ShakeCameraAction.
            if (num != 23) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value40 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value40, source);
                    value = value40;
                }
                global::com.torvinex.wolf.config.BaseActionTO value41 = value;
                global::com.torvinex.wolf.config.ShakeCameraActionTO subValue13 = value.ShakeCameraAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.ShakeCameraActionTO value42 = Read(subValue13, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value42 != null) {
                    value41.ShakeCameraAction = value42;
                } else {
                }
                continue;
            }
            // Field 24 (key 194) feeds HighlightWorldAction.
            if (num != 24) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value43 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value43, source);
                    value = value43;
                }
                global::com.torvinex.wolf.config.BaseActionTO value44 = value;
                global::com.torvinex.wolf.config.HighlightWorldActionTO subValue14 = value.HighlightWorldAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.HighlightWorldActionTO value45 = Read(subValue14, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value45 != null) {
                    value44.HighlightWorldAction = value45;
                } else {
                }
                continue;
            }
            // Field 25 (key 202) feeds OpenDialogAction.
            if (num != 25) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value46 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value46, source);
                    value = value46;
                }
                global::com.torvinex.wolf.config.BaseActionTO value47 = value;
                global::com.torvinex.wolf.config.OpenDialogActionTO subValue15 = value.OpenDialogAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.OpenDialogActionTO value48 = Read(subValue15, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value48 != null) {
                    value47.OpenDialogAction = value48;
                } else {
                }
                continue;
            }
            // Field 26 (key 210) feeds WorldGameEventAction.
            if (num != 26) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value49 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value49, source);
                    value = value49;
                }
                global::com.torvinex.wolf.config.BaseActionTO value50 = value;
                global::com.torvinex.wolf.config.WorldGameEventActionTO subValue16 = value.WorldGameEventAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WorldGameEventActionTO value51 = Read(subValue16, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value51 != null) {
                    value50.WorldGameEventAction = value51;
                } else {
                }
                continue;
            }
            // Field 27 (key 218) feeds AddUiPrefabAction.
            if (num != 27) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value52 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value52, source);
                    value = value52;
                }
                global::com.torvinex.wolf.config.BaseActionTO value53 = value;
                global::com.torvinex.wolf.config.AddUiPrefabActionTO subValue17 = value.AddUiPrefabAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.AddUiPrefabActionTO value54 = Read(subValue17, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value54 != null) {
                    value53.AddUiPrefabAction = value54;
                } else {
                }
                continue;
            }
            // Field 28 (key 226) feeds SetDeployZone through the SetDeployZoneTO overload. Unlike
            // its neighbours, the property and type names lack the Action part, so a search for
            // that word misses this branch.
            if (num != 28) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value55 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value55, source);
                    value = value55;
                }
                global::com.torvinex.wolf.config.BaseActionTO value56 = value;
                global::com.torvinex.wolf.config.SetDeployZoneTO subValue18 = value.SetDeployZone;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.SetDeployZoneTO value57 = Read(subValue18, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value57 != null) {
                    value56.SetDeployZone = value57;
                } else {
                }
                continue;
            }
            // Field 29 (key 234) feeds ZoomCameraAction. The next test is for 31, because no test
            // in the chain checks 30.
            if (num != 29) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value58 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value58, source);
                    value = value58;
                }
                global::com.torvinex.wolf.config.BaseActionTO value59 = value;
                global::com.torvinex.wolf.config.ZoomCameraActionTO subValue19 = value.ZoomCameraAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.ZoomCameraActionTO value60 = Read(subValue19, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value60 != null) {
                    value59.ZoomCameraAction = value60;
                } else {
                }
                continue;
            }
            // Field 31 (key 250) feeds WaitAction. A field 30 (key 242) matches none of the tests,
            // so it is not read as a sub-message but reaches the extension-data step at the loop's
            // end.
            if (num != 31) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value61 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value61, source);
                    value = value61;
                }
                global::com.torvinex.wolf.config.BaseActionTO value62 = value;
                global::com.torvinex.wolf.config.WaitActionTO subValue20 = value.WaitAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WaitActionTO value63 = Read(subValue20, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value63 != null) {
                    value62.WaitAction = value63;
                } else {
                }
                continue;
            }
            // Field 32 (key 258) feeds InvalidateContextAction.
            if (num != 32) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value64 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value64, source);
                    value = value64;
                }
                global::com.torvinex.wolf.config.BaseActionTO value65 = value;
                global::com.torvinex.wolf.config.InvalidateContextActionTO subValue21 = value.InvalidateContextAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.InvalidateContextActionTO value66 = Read(subValue21, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value66 != null) {
                    value65.InvalidateContextAction = value66;
                } else {
                }
                continue;
            }
            // Field 33 (key 266) feeds RemoveUiPrefabAction.
            if (num != 33) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value67 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value67, source);
                    value = value67;
                }
                global::com.torvinex.wolf.config.BaseActionTO value68 = value;
                global::com.torvinex.wolf.config.RemoveUiPrefabActionTO subValue22 = value.RemoveUiPrefabAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.RemoveUiPrefabActionTO value69 = Read(subValue22, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value69 != null) {
                    value68.RemoveUiPrefabAction = value69;
                } else {
                }
                continue;
            }
            // Field 34 (key 274) feeds ActivateUiAction.
            if (num != 34) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value70 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value70, source);
                    value = value70;
                }
                global::com.torvinex.wolf.config.BaseActionTO value71 = value;
                global::com.torvinex.wolf.config.ActivateUiActionTO subValue23 = value.ActivateUiAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.ActivateUiActionTO value72 = Read(subValue23, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value72 != null) {
                    value71.ActivateUiAction = value72;
                } else {
                }
                continue;
            }
            // Field 35 (key 282) feeds ManaAction.
            if (num != 35) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value73 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value73, source);
                    value = value73;
                }
                global::com.torvinex.wolf.config.BaseActionTO value74 = value;
                global::com.torvinex.wolf.config.ManaActionTO subValue24 = value.ManaAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.ManaActionTO value75 = Read(subValue24, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value75 != null) {
                    value74.ManaAction = value75;
                } else {
                }
                continue;
            }
            // Field 36 (key 290) feeds CloseDialogAction.
            if (num != 36) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value76 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value76, source);
                    value = value76;
                }
                global::com.torvinex.wolf.config.BaseActionTO value77 = value;
                global::com.torvinex.wolf.config.CloseDialogActionTO subValue25 = value.CloseDialogAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.CloseDialogActionTO value78 = Read(subValue25, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value78 != null) {
                    value77.CloseDialogAction = value78;
                } else {
                }
                continue;
            }
            // Field 37 (key 298) feeds ShowNewsFeedStoryAction.
            if (num != 37) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value79 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value79, source);
                    value = value79;
                }
                global::com.torvinex.wolf.config.BaseActionTO value80 = value;
                global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO subValue26 = value.ShowNewsFeedStoryAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.ShowNewsFeedStoryActionTO value81 = Read(subValue26, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value81 != null) {
                    value80.ShowNewsFeedStoryAction = value81;
                } else {
                }
                continue;
            }
            // Field 38 (key 306) feeds GotoShopAction.
            if (num != 38) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value82 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value82, source);
                    value = value82;
                }
                global::com.torvinex.wolf.config.BaseActionTO value83 = value;
                global::com.torvinex.wolf.config.GotoShopActionTO subValue27 = value.GotoShopAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.GotoShopActionTO value84 = Read(subValue27, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value84 != null) {
                    value83.GotoShopAction = value84;
                } else {
                }
                continue;
            }
            // Field 39 (key 314) feeds AnalyticAction.
            if (num != 39) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value85 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value85, source);
                    value = value85;
                }
                global::com.torvinex.wolf.config.BaseActionTO value86 = value;
                global::com.torvinex.wolf.config.AnalyticActionTO subValue28 = value.AnalyticAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.AnalyticActionTO value87 = Read(subValue28, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value87 != null) {
                    value86.AnalyticAction = value87;
                } else {
                }
                continue;
            }
            // Field 40 (key 322) feeds DemonstrateDragAction.
            if (num != 40) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value88 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value88, source);
                    value = value88;
                }
                global::com.torvinex.wolf.config.BaseActionTO value89 = value;
                global::com.torvinex.wolf.config.DemonstrateDragActionTO subValue29 = value.DemonstrateDragAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.DemonstrateDragActionTO value90 = Read(subValue29, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value90 != null) {
                    value89.DemonstrateDragAction = value90;
                } else {
                }
                continue;
            }
            // Field 41 (key 330) feeds GotoWorldMapAction.
            if (num != 41) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value91 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value91, source);
                    value = value91;
                }
                global::com.torvinex.wolf.config.BaseActionTO value92 = value;
                global::com.torvinex.wolf.config.GotoWorldMapActionTO subValue30 = value.GotoWorldMapAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.GotoWorldMapActionTO value93 = Read(subValue30, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value93 != null) {
                    value92.GotoWorldMapAction = value93;
                } else {
                }
                continue;
            }
            // Field 42 (key 338) feeds UseBoostAction. The test after it is for 44, so 43 has no
            // branch.
            if (num != 42) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value94 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value94, source);
                    value = value94;
                }
                global::com.torvinex.wolf.config.BaseActionTO value95 = value;
                global::com.torvinex.wolf.config.UseBoostActionTO subValue31 = value.UseBoostAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.UseBoostActionTO value96 = Read(subValue31, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value96 != null) {
                    value95.UseBoostAction = value96;
                } else {
                }
                continue;
            }
            // Field 44 (key 354) feeds WorldBattleParamsAction. A field 43 fails every test and is
            // stored as extension data.
            if (num != 44) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value97 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value97, source);
                    value = value97;
                }
                global::com.torvinex.wolf.config.BaseActionTO value98 = value;
                global::com.torvinex.wolf.config.WorldBattleParamsActionTO subValue32 = value.WorldBattleParamsAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.WorldBattleParamsActionTO value99 = Read(subValue32, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value99 != null) {
                    value98.WorldBattleParamsAction = value99;
                } else {
                }
                continue;
            }
            // Field 46 (key 370) feeds RandomNameAction. Field 45 likewise has no branch and ends
            // up as extension data.
            if (num != 46) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value100 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value100, source);
                    value = value100;
                }
                global::com.torvinex.wolf.config.BaseActionTO value101 = value;
                global::com.torvinex.wolf.config.RandomNameActionTO subValue33 = value.RandomNameAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.RandomNameActionTO value102 = Read(subValue33, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value102 != null) {
                    value101.RandomNameAction = value102;
                } else {
                }
                continue;
            }
            // Field 47 (key 378) feeds EndBattleAction.
            if (num != 47) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value103 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value103, source);
                    value = value103;
                }
                global::com.torvinex.wolf.config.BaseActionTO value104 = value;
                global::com.torvinex.wolf.config.EndBattleActionTO subValue34 = value.EndBattleAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.EndBattleActionTO value105 = Read(subValue34, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value105 != null) {
                    value104.EndBattleAction = value105;
                } else {
                }
                continue;
            }
            // Field 48 (key 386) feeds AskForPushPermissionAction.
            if (num != 48) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value106 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value106, source);
                    value = value106;
                }
                global::com.torvinex.wolf.config.BaseActionTO value107 = value;
                global::com.torvinex.wolf.config.AskForPushPermissionActionTO subValue35 = value.AskForPushPermissionAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.AskForPushPermissionActionTO value108 = Read(subValue35, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value108 != null) {
                    value107.AskForPushPermissionAction = value108;
                } else {
                }
                continue;
            }
            // Field 49 (key 394) feeds GotoURLAction.
            if (num != 49) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value109 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value109, source);
                    value = value109;
                }
                global::com.torvinex.wolf.config.BaseActionTO value110 = value;
                global::com.torvinex.wolf.config.GotoURLActionTO subValue36 = value.GotoURLAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.GotoURLActionTO value111 = Read(subValue36, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value111 != null) {
                    value110.GotoURLAction = value111;
                } else {
                }
                continue;
            }
            // Field 50 (key 402) feeds StoreDirectionAction.
            if (num != 50) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value112 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value112, source);
                    value = value112;
                }
                global::com.torvinex.wolf.config.BaseActionTO value113 = value;
                global::com.torvinex.wolf.config.StoreDirectionActionTO subValue37 = value.StoreDirectionAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.StoreDirectionActionTO value114 = Read(subValue37, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value114 != null) {
                    value113.StoreDirectionAction = value114;
                } else {
                }
                continue;
            }
            // Field 51 (key 410) feeds FakeBattleTimeAction.
            if (num != 51) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value115 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value115, source);
                    value = value115;
                }
                global::com.torvinex.wolf.config.BaseActionTO value116 = value;
                global::com.torvinex.wolf.config.FakeBattleTimeActionTO subValue38 = value.FakeBattleTimeAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.FakeBattleTimeActionTO value117 = Read(subValue38, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value117 != null) {
                    value116.FakeBattleTimeAction = value117;
                } else {
                }
                continue;
            }
            // Field 52 (key 418) feeds ShowReplayAction.
            if (num != 52) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value118 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value118, source);
                    value = value118;
                }
                global::com.torvinex.wolf.config.BaseActionTO value119 = value;
                global::com.torvinex.wolf.config.ShowReplayActionTO subValue39 = value.ShowReplayAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.ShowReplayActionTO value120 = Read(subValue39, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value120 != null) {
                    value119.ShowReplayAction = value120;
                } else {
                }
                continue;
            }
            // Field 53 (key 426) feeds SpawnCanvasEnvironmentalVfxAction.
            if (num != 53) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value121 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value121, source);
                    value = value121;
                }
                global::com.torvinex.wolf.config.BaseActionTO value122 = value;
                global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO subValue40 = value.SpawnCanvasEnvironmentalVfxAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.SpawnCanvasEnvironmentalVfxActionTO value123 = Read(subValue40, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value123 != null) {
                    value122.SpawnCanvasEnvironmentalVfxAction = value123;
                } else {
                }
                continue;
            }
            // Field 54 (key 434) feeds DialogueAction. This is the last of 42 tests: 20 for fields
            // 10 to 29, 12 for 31 to 42, one for 44 and 9 for 46 to 54. A field 54 is compared 42
            // times before its branch runs. A new field number needs its own branch placed before
            // the fallback below, or it is captured as extension data.
            if (num != 54) {
            } else {
                if ((object)value == null) {
                    global::com.torvinex.wolf.config.BaseActionTO value124 = new global::com.torvinex.wolf.config.BaseActionTO();
                    ProtoBuf.ProtoReader.NoteObject(value124, source);
                    value = value124;
                }
                global::com.torvinex.wolf.config.BaseActionTO value125 = value;
                global::com.torvinex.wolf.config.DialogueActionTO subValue41 = value.DialogueAction;
                token = ProtoBuf.ProtoReader.StartSubItem(source);
                global::com.torvinex.wolf.config.DialogueActionTO value126 = Read(subValue41, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                if ((object)value126 != null) {
                    value125.DialogueAction = value126;
                } else {
                }
                continue;
            }
            // This point is reached only by numbers no test matched, such as 1 to 9, 30, 43, 45 or
            // 55 and above. The instance is created here too, so an unknown first field still has
            // an object to store its data on.
            if ((object)value == null) {
                global::com.torvinex.wolf.config.BaseActionTO value127 = new global::com.torvinex.wolf.config.BaseActionTO();
                ProtoBuf.ProtoReader.NoteObject((object)value127, source);
                value = value127;
            }
            // AppendExtensionData consumes the unknown field from the reader and keeps its data on
            // the object through IExtensible instead of dropping it. The next ReadFieldHeader then
            // starts at the following field. The cast needs BaseActionTO to implement
            // ProtoBuf.IExtensible.
            source.AppendExtensionData((ProtoBuf.IExtensible)value);
        }
        // This is the empty-input case. For a zero-length sub-message, ReadFieldHeader returns 0
        // at once, the loop body never runs, and value is still null, so a fresh registered
        // instance is made here.
        if ((object)value == null) {
            global::com.torvinex.wolf.config.BaseActionTO value128 = new global::com.torvinex.wolf.config.BaseActionTO();
            ProtoBuf.ProtoReader.NoteObject((object)value128, source);
            value = value128;
        }
        // Returns the caller's instance when one was passed in, otherwise the one created during
        // this call. Either way the result is non-null.
        return value;
    }
}
