public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a sequence of protobuf fields into an ability template
    /// </summary>
    private static com.torvinex.wolf.config.AbilityTemplateTO Read(com.torvinex.wolf.config.AbilityTemplateTO instance, ProtoBuf.ProtoReader source)
    {
        // These three locals carry the most recently decoded enum value out of each mapping chain
        // into the following Add or assignment; they are declared once at the top and reused by
        // every repeated and single enum field below.
        com.torvinex.wolf.config.AbilityTargets item = default(com.torvinex.wolf.config.AbilityTargets);
        com.torvinex.wolf.config.AbilityTag item1 = default(com.torvinex.wolf.config.AbilityTag);
        com.torvinex.wolf.config.TroopOnTroopAttackType _troopOnTroopAttackType = default(com.torvinex.wolf.config.TroopOnTroopAttackType);
        // Holds the field number of the header just read; a return of 0 from ReadFieldHeader means
        // the current message or sub-item has no more fields, which ends the loop.
        int num;
        // Each pass handles one field, or one run of a repeated field, in whatever order the
        // fields appear in the stream; a field number seen twice is simply handled twice, so
        // scalars end with the last value read and lists keep growing.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is a string identifier. The pattern used in every branch starts here: create
            // the target only when the caller passed null, then read the payload that matches the
            // field's declared type.
            if (num == 1)
            {
                // The instance is created lazily on the first recognised field, so a caller that
                // passes an existing object has its fields merged in place rather than replaced.
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO = new com.torvinex.wolf.config.AbilityTemplateTO();
                    // NoteObject registers the new object with the reader before any of its
                    // contents are read, so reference tracking in the reader can resolve this
                    // object even from a nested read below; the order matters, because registering
                    // after a nested Read would be too late for that nested data.
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO, source);
                    instance = abilityTemplateTO;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO1 = instance;
                // Only a non-null string replaces id; when ReadString yields null, whatever id the
                // instance already held is kept.
                string str = source.ReadString();
                if (str != null)
                {
                    abilityTemplateTO1.id = str;
                }
            }
            else if (num == 2)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO2 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO2, source);
                    instance = abilityTemplateTO2;
                }
                // chance is a 32-bit float read with ReadSingle; a later field-2 entry in the same
                // stream overwrites this one.
                instance.chance = source.ReadSingle();
            }
            else if (num == 3)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO3 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO3, source);
                    instance = abilityTemplateTO3;
                }
                // Targets are appended to the list the instance already holds, so merging into an
                // existing template adds to its targets instead of clearing them.
                System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets> abilityTargetss = instance.targets;
                if (abilityTargetss == null)
                {
                    abilityTargetss = new System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets>();
                }
                // A repeated enum can arrive in two encodings. Any wire type other than String
                // means unpacked, with each element under its own header; String
                // (length-delimited) means packed, with all varints in one block handled in the
                // else branch.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    // The field number is captured so that TryReadFieldHeader can consume
                    // consecutive headers for this same field; it stops without consuming the
                    // header of a different field, which the outer loop then reads.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets> abilityTargetss1 = abilityTargetss;
                        // The raw varint is mapped explicitly to the AbilityTargets members: 0
                        // gives Enemy, 1 gives Friendly and 2 gives Self. For example, the wire
                        // value 2 passes the first two tests, fails "!= 2", and lands in the final
                        // else as Self.
                        int num1 = source.ReadInt32();
                        if (num1 == 0)
                        {
                            item = com.torvinex.wolf.config.AbilityTargets.Enemy;
                        }
                        else if (num1 == 1)
                        {
                            item = com.torvinex.wolf.config.AbilityTargets.Friendly;
                        }
                        else if (num1 != 2)
                        {
                            // Any value outside 0 to 2 is passed to ThrowEnumException, which
                            // raises an exception, so the Add below is not reached for that
                            // element and the read aborts.
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.AbilityTargets), num1);
                        }
                        else
                        {
                            item = com.torvinex.wolf.config.AbilityTargets.Self;
                        }
                        // The loop body runs at least once, because the header that led into this
                        // branch already belongs to the first element; for example, three
                        // back-to-back field-3 varints 0, 1, 1 append Enemy, Friendly and Friendly
                        // in one pass.
                        abilityTargetss1.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // In the packed case, StartSubItem limits reading to the length prefix of this
                    // block; the token it returns must be handed to EndSubItem so the reader
                    // returns to the enclosing message's bounds.
                    ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue reports whether bytes remain inside the packed block and reads
                    // the next element as a Variant. For example, a block holding the varints 0
                    // and 2 loops twice and appends Enemy and then Self.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTargets> abilityTargetss2 = abilityTargetss;
                        int num2 = source.ReadInt32();
                        if (num2 == 0)
                        {
                            item = com.torvinex.wolf.config.AbilityTargets.Enemy;
                        }
                        else if (num2 == 1)
                        {
                            item = com.torvinex.wolf.config.AbilityTargets.Friendly;
                        }
                        else if (num2 != 2)
                        {
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.AbilityTargets), num2);
                        }
                        else
                        {
                            item = com.torvinex.wolf.config.AbilityTargets.Self;
                        }
                        abilityTargetss2.Add(item);
                    }
                    // EndSubItem closes the packed block. Skipping it would leave the reader
                    // limited to the block's length, and the next ReadFieldHeader would then
                    // wrongly report the end of the message.
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                }
            }
            else if (num == 4)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO4 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO4, source);
                    instance = abilityTemplateTO4;
                }
                instance.castTime = source.ReadSingle();
            }
            else if (num == 5)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO5 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO5, source);
                    instance = abilityTemplateTO5;
                }
                instance.postCastTime = source.ReadSingle();
            }
            else if (num == 6)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO6 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO6, source);
                    instance = abilityTemplateTO6;
                }
                instance.cooldown = source.ReadSingle();
            }
            else if (num == 7)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO7 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO7, source);
                    instance = abilityTemplateTO7;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO8 = instance;
                // The current range value is passed into the nested Read so an existing
                // FloatRangeTO is merged into rather than discarded; it is null when nothing has
                // been set yet.
                com.torvinex.wolf.config.FloatRangeTO floatRangeTO = instance.range;
                // Nested messages are length-delimited, so the FloatRangeTO overload reads inside
                // a StartSubItem/EndSubItem pair, and its own header loop stops at the end of the
                // sub-item rather than at the end of the whole stream.
                ProtoBuf.SubItemToken subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                // This calls the FloatRangeTO overload of Read in the same serializer; overload
                // resolution picks it by the static type of floatRangeTO.
                com.torvinex.wolf.config.FloatRangeTO floatRangeTO1 = Read(floatRangeTO, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                // The result replaces range only when it is non-null, so an existing value is
                // never cleared by this step.
                if (floatRangeTO1 != null)
                {
                    abilityTemplateTO8.range = floatRangeTO1;
                }
            }
            else if (num == 8)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO9 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO9, source);
                    instance = abilityTemplateTO9;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO10 = instance;
                // areaRange (field 8) follows the same merge-then-assign sequence as range in
                // field 7, with its own sub-item token.
                com.torvinex.wolf.config.FloatRangeTO floatRangeTO2 = instance.areaRange;
                ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                com.torvinex.wolf.config.FloatRangeTO floatRangeTO3 = Read(floatRangeTO2, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                if (floatRangeTO3 != null)
                {
                    abilityTemplateTO10.areaRange = floatRangeTO3;
                }
            }
            else if (num == 9)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO11 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO11, source);
                    instance = abilityTemplateTO11;
                }
                // preferences is a repeated string field; strings are never packed in protobuf, so
                // unlike the enum and float lists there is no String wire-type check here.
                System.Collections.Generic.List<string> strs = instance.preferences;
                if (strs == null)
                {
                    strs = new System.Collections.Generic.List<string>();
                }
                // The first string is already positioned after the header that selected this
                // branch; TryReadFieldHeader then collects any directly following field-9 entries
                // in the same pass.
                int fieldNumber1 = source.FieldNumber;
                do
                {
                    // ReadString's result is added as is, with no null filter, unlike the
                    // single-string fields that check for null before assigning.
                    strs.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(fieldNumber1));
            }
            else if (num == 10)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO12 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO12, source);
                    instance = abilityTemplateTO12;
                }
                System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTag> abilityTags = instance.tags;
                if (abilityTags == null)
                {
                    abilityTags = new System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTag>();
                }
                // Tags use the same packed/unpacked split as targets, but the accepted wire values
                // differ, as set out below.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int num3 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTag> abilityTags1 = abilityTags;
                        int num4 = source.ReadInt32();
                        // AbilityTag accepts wire values 1 to 6: 1 Primary, 2 SpawnAnyDir, 3
                        // SpawnOnTarget, 4 PreferenceOnly, 5 ManualCast, 6 DistractsTarget. Wire
                        // value 0 is not in this chain and so reaches ThrowEnumException.
                        if (num4 == 1)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.Primary;
                        }
                        else if (num4 == 2)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.SpawnAnyDir;
                        }
                        else if (num4 == 3)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.SpawnOnTarget;
                        }
                        else if (num4 == 4)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.PreferenceOnly;
                        }
                        else if (num4 == 5)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.ManualCast;
                        }
                        else if (num4 != 6)
                        {
                            // Values 0 and anything above 6 fall through the chain to here and
                            // raise an exception instead of being added.
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.AbilityTag), num4);
                        }
                        else
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.DistractsTarget;
                        }
                        // For example, two consecutive unpacked field-10 entries 5 and 1 append
                        // ManualCast and then Primary, in wire order.
                        abilityTags1.Add(item1);
                    }
                    while (source.TryReadFieldHeader(num3));
                }
                else
                {
                    // Packed tags are decoded the same way inside one length-delimited block;
                    // HasSubValue stops at the block's end, however many tags it holds.
                    ProtoBuf.SubItemToken subItemToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        System.Collections.Generic.List<com.torvinex.wolf.config.AbilityTag> abilityTags2 = abilityTags;
                        int num5 = source.ReadInt32();
                        // This mapping must stay identical to the unpacked chain above so that
                        // both encodings of the same data produce the same list.
                        if (num5 == 1)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.Primary;
                        }
                        else if (num5 == 2)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.SpawnAnyDir;
                        }
                        else if (num5 == 3)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.SpawnOnTarget;
                        }
                        else if (num5 == 4)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.PreferenceOnly;
                        }
                        else if (num5 == 5)
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.ManualCast;
                        }
                        else if (num5 != 6)
                        {
                            source.ThrowEnumException(typeof(com.torvinex.wolf.config.AbilityTag), num5);
                        }
                        else
                        {
                            item1 = com.torvinex.wolf.config.AbilityTag.DistractsTarget;
                        }
                        abilityTags2.Add(item1);
                    }
                    // Closing the sub-item restores the outer message limit before control returns
                    // to the main header loop.
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
                }
            }
            else if (num == 11)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO13 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO13, source);
                    instance = abilityTemplateTO13;
                }
                // Stats are appended to the instance's existing stats list, so they accumulate
                // across repeated occurrences in the same way as the other list fields.
                System.Collections.Generic.List<com.torvinex.wolf.config.EntityStatTO> entityStatTOs = instance.stats;
                if (entityStatTOs == null)
                {
                    entityStatTOs = new System.Collections.Generic.List<com.torvinex.wolf.config.EntityStatTO>();
                }
                // The default token is only a placeholder; each element below assigns a fresh
                // token from StartSubItem before it is used.
                ProtoBuf.SubItemToken subItemToken4 = new ProtoBuf.SubItemToken();
                int num6 = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<com.torvinex.wolf.config.EntityStatTO> entityStatTOs1 = entityStatTOs;
                    subItemToken4 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each stat is read with a null target, so every element is a newly created
                    // EntityStatTO and never merged into an earlier one.
                    com.torvinex.wolf.config.EntityStatTO entityStatTO = Read((com.torvinex.wolf.config.EntityStatTO)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                    // Each decoded element is added in wire order; repeated field-11 headers that
                    // follow immediately are consumed by TryReadFieldHeader within this same pass.
                    entityStatTOs1.Add(entityStatTO);
                }
                while (source.TryReadFieldHeader(num6));
            }
            else if (num == 12)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO14 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO14, source);
                    instance = abilityTemplateTO14;
                }
                // extensions holds key/value pair messages, read with the same
                // one-sub-item-per-element loop as stats.
                System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> stringKeyStringValuePairTOs = instance.extensions;
                if (stringKeyStringValuePairTOs == null)
                {
                    stringKeyStringValuePairTOs = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                }
                ProtoBuf.SubItemToken subItemToken5 = new ProtoBuf.SubItemToken();
                int fieldNumber2 = source.FieldNumber;
                do
                {
                    System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> stringKeyStringValuePairTOs1 = stringKeyStringValuePairTOs;
                    subItemToken5 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // A null target makes the StringKeyStringValuePairTO overload create a new
                    // pair for every element, so two entries with the same key stay as two
                    // separate list items.
                    com.torvinex.wolf.config.StringKeyStringValuePairTO stringKeyStringValuePairTO = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                    stringKeyStringValuePairTOs1.Add(stringKeyStringValuePairTO);
                }
                while (source.TryReadFieldHeader(fieldNumber2));
            }
            else if (num == 13)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO15 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO15, source);
                    instance = abilityTemplateTO15;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO16 = instance;
                // resistibleType, like every single-string field here, keeps its old value when
                // ReadString yields null.
                string str1 = source.ReadString();
                if (str1 != null)
                {
                    abilityTemplateTO16.resistibleType = str1;
                }
            }
            else if (num == 14)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO17 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO17, source);
                    instance = abilityTemplateTO17;
                }
                // maxTargets is read as an unsigned 32-bit varint, so it cannot hold a negative
                // count.
                instance.maxTargets = source.ReadUInt32();
            }
            else if (num == 15)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO18 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO18, source);
                    instance = abilityTemplateTO18;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO19 = instance;
                string str2 = source.ReadString();
                if (str2 != null)
                {
                    abilityTemplateTO19.abilityAnimation = str2;
                }
            }
            else if (num == 19)
            {
                // Field numbers 16 to 18 have no branch of their own; they, like all other
                // unlisted numbers, fall through to the extension-data branch near the end.
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO20 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO20, source);
                    instance = abilityTemplateTO20;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO21 = instance;
                string str3 = source.ReadString();
                if (str3 != null)
                {
                    abilityTemplateTO21.soundKey = str3;
                }
            }
            else if (num == 20)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO22 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO22, source);
                    instance = abilityTemplateTO22;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO23 = instance;
                string str4 = source.ReadString();
                if (str4 != null)
                {
                    abilityTemplateTO23.castOverlay = str4;
                }
            }
            else if (num == 21)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO24 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO24, source);
                    instance = abilityTemplateTO24;
                }
                // targetableFlags (field 21) and nonTargetableFlags (field 23) are plain repeated
                // strings gathered the same way as preferences.
                System.Collections.Generic.List<string> strs1 = instance.targetableFlags;
                if (strs1 == null)
                {
                    strs1 = new System.Collections.Generic.List<string>();
                }
                int num7 = source.FieldNumber;
                do
                {
                    strs1.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num7));
            }
            else if (num == 22)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO25 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO25, source);
                    instance = abilityTemplateTO25;
                }
                // requiresLineOfSight is a varint boolean, where a wire 0 reads as false and any
                // non-zero value as true.
                instance.requiresLineOfSight = source.ReadBoolean();
            }
            else if (num == 23)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO26 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO26, source);
                    instance = abilityTemplateTO26;
                }
                System.Collections.Generic.List<string> strs2 = instance.nonTargetableFlags;
                if (strs2 == null)
                {
                    strs2 = new System.Collections.Generic.List<string>();
                }
                int num8 = source.FieldNumber;
                do
                {
                    strs2.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num8));
            }
            else if (num == 24)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO27 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO27, source);
                    instance = abilityTemplateTO27;
                }
                System.Collections.Generic.List<float> nums = instance.castTimes;
                if (nums == null)
                {
                    nums = new System.Collections.Generic.List<float>();
                }
                // Float lists can also be packed; packed floats are fixed 4-byte values, which is
                // why the packed branch asks HasSubValue for Fixed32 rather than Variant.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber3 = source.FieldNumber;
                    do
                    {
                        // In the unpacked form each float has its own field-24 header, and
                        // TryReadFieldHeader keeps the loop on consecutive ones only.
                        nums.Add(source.ReadSingle());
                    }
                    while (source.TryReadFieldHeader(fieldNumber3));
                }
                else
                {
                    ProtoBuf.SubItemToken subItemToken6 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // For example, a packed block 8 bytes long holds exactly two floats, so this
                    // loop runs twice before HasSubValue reports that no bytes remain.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                    {
                        nums.Add(source.ReadSingle());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
                }
            }
            else if (num == 25)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO28 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO28, source);
                    instance = abilityTemplateTO28;
                }
                // postCastTimes mirrors castTimes exactly, including the packed Fixed32 handling,
                // but under field 25.
                System.Collections.Generic.List<float> nums1 = instance.postCastTimes;
                if (nums1 == null)
                {
                    nums1 = new System.Collections.Generic.List<float>();
                }
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int num9 = source.FieldNumber;
                    do
                    {
                        nums1.Add(source.ReadSingle());
                    }
                    while (source.TryReadFieldHeader(num9));
                }
                else
                {
                    ProtoBuf.SubItemToken subItemToken7 = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                    {
                        nums1.Add(source.ReadSingle());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
                }
            }
            else if (num == 26)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO29 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO29, source);
                    instance = abilityTemplateTO29;
                }
                // damagedTargetBias is read as a single float, and the last occurrence wins.
                instance.damagedTargetBias = source.ReadSingle();
            }
            else if (num == 27)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO30 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO30, source);
                    instance = abilityTemplateTO30;
                }
                instance.reevaluateTarget = source.ReadBoolean();
            }
            else if (num == 28)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO31 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO31, source);
                    instance = abilityTemplateTO31;
                }
                // chanceToChoose, like chance in field 2, is read as a 32-bit float with no range
                // check, so values outside 0 to 1 are stored as read.
                instance.chanceToChoose = source.ReadSingle();
            }
            else if (num == 29)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO32 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO32, source);
                    instance = abilityTemplateTO32;
                }
                instance.shakeMultiplier = source.ReadSingle();
            }
            else if (num == 100)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO33 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO33, source);
                    instance = abilityTemplateTO33;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO34 = instance;
                // Field 100 starts a second numbering block. damage is a nested DamageInfoTO
                // merged into the existing value in the same way as range.
                com.torvinex.wolf.config.DamageInfoTO damageInfoTO = instance.damage;
                ProtoBuf.SubItemToken subItemToken8 = ProtoBuf.ProtoReader.StartSubItem(source);
                // The DamageInfoTO overload reads only within the sub-item bounds set by the
                // StartSubItem call just above.
                com.torvinex.wolf.config.DamageInfoTO damageInfoTO1 = Read(damageInfoTO, source);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken8, source);
                if (damageInfoTO1 != null)
                {
                    abilityTemplateTO34.damage = damageInfoTO1;
                }
            }
            else if (num == 101)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO35 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO35, source);
                    instance = abilityTemplateTO35;
                }
                // effects, spawnTroops, spawnProjectiles, childAbilities and spawnedTroopEffects
                // (fields 101 to 103, 105 and 116) all use the same repeated-string loop.
                System.Collections.Generic.List<string> strs3 = instance.effects;
                if (strs3 == null)
                {
                    strs3 = new System.Collections.Generic.List<string>();
                }
                int fieldNumber4 = source.FieldNumber;
                do
                {
                    strs3.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(fieldNumber4));
            }
            else if (num == 102)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO36 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO36, source);
                    instance = abilityTemplateTO36;
                }
                System.Collections.Generic.List<string> strs4 = instance.spawnTroops;
                if (strs4 == null)
                {
                    strs4 = new System.Collections.Generic.List<string>();
                }
                int num10 = source.FieldNumber;
                do
                {
                    strs4.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num10));
            }
            else if (num == 103)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO37 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO37, source);
                    instance = abilityTemplateTO37;
                }
                System.Collections.Generic.List<string> strs5 = instance.spawnProjectiles;
                if (strs5 == null)
                {
                    strs5 = new System.Collections.Generic.List<string>();
                }
                int num11 = source.FieldNumber;
                do
                {
                    strs5.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num11));
            }
            else if (num == 104)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO38 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO38, source);
                    instance = abilityTemplateTO38;
                }
                // spawnDistance is a float; field 109 below stores a separate lateral distance in
                // its own field.
                instance.spawnDistance = source.ReadSingle();
            }
            else if (num == 105)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO39 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO39, source);
                    instance = abilityTemplateTO39;
                }
                System.Collections.Generic.List<string> strs6 = instance.childAbilities;
                if (strs6 == null)
                {
                    strs6 = new System.Collections.Generic.List<string>();
                }
                int num12 = source.FieldNumber;
                do
                {
                    strs6.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num12));
            }
            else if (num == 106)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO40 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO40, source);
                    instance = abilityTemplateTO40;
                }
                instance.projectileHeight = source.ReadSingle();
            }
            else if (num == 107)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO41 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO41, source);
                    instance = abilityTemplateTO41;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO42 = instance;
                // Like the other single strings, feedbackGroup is only overwritten by a non-null
                // read.
                string str5 = source.ReadString();
                if (str5 != null)
                {
                    abilityTemplateTO42.feedbackGroup = str5;
                }
            }
            else if (num == 108)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO43 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO43, source);
                    instance = abilityTemplateTO43;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO44 = instance;
                string str6 = source.ReadString();
                if (str6 != null)
                {
                    abilityTemplateTO44.castOverlayPool = str6;
                }
            }
            else if (num == 109)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO45 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO45, source);
                    instance = abilityTemplateTO45;
                }
                instance.spawnLateralDistance = source.ReadSingle();
            }
            else if (num == 110)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO46 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO46, source);
                    instance = abilityTemplateTO46;
                }
                instance.animationSpeed = source.ReadSingle();
            }
            else if (num == 111)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO47 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO47, source);
                    instance = abilityTemplateTO47;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO48 = instance;
                string str7 = source.ReadString();
                if (str7 != null)
                {
                    abilityTemplateTO48.deployTechniqueVFX = str7;
                }
            }
            else if (num == 112)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO49 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO49, source);
                    instance = abilityTemplateTO49;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO50 = instance;
                string str8 = source.ReadString();
                if (str8 != null)
                {
                    abilityTemplateTO50.deployVFXColor = str8;
                }
            }
            else if (num == 113)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO51 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO51, source);
                    instance = abilityTemplateTO51;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO52 = instance;
                string str9 = source.ReadString();
                if (str9 != null)
                {
                    abilityTemplateTO52.deployArrowVFX = str9;
                }
            }
            else if (num == 114)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO53 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO53, source);
                    instance = abilityTemplateTO53;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO54 = instance;
                string str10 = source.ReadString();
                if (str10 != null)
                {
                    abilityTemplateTO54.spawnTechniqueVFX = str10;
                }
            }
            else if (num == 115)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO55 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO55, source);
                    instance = abilityTemplateTO55;
                }
                // spawnVFXTracksDeployDir is a varint boolean; as with other scalars, a repeated
                // header simply overwrites it.
                instance.spawnVFXTracksDeployDir = source.ReadBoolean();
            }
            else if (num == 116)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO56 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO56, source);
                    instance = abilityTemplateTO56;
                }
                System.Collections.Generic.List<string> strs7 = instance.spawnedTroopEffects;
                if (strs7 == null)
                {
                    strs7 = new System.Collections.Generic.List<string>();
                }
                int fieldNumber5 = source.FieldNumber;
                do
                {
                    strs7.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(fieldNumber5));
            }
            else if (num == 117)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO57 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO57, source);
                    instance = abilityTemplateTO57;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO58 = instance;
                // Field 117 is a single TroopOnTroopAttackType, not a list, and its raw varint is
                // mapped explicitly just like the list enums.
                int num13 = source.ReadInt32();
                // Accepted values are 0 to 7: 0 AtkNone, 1 AtkLow, 2 AtkMedium, 3 AtkHigh, and 4
                // to 7 the four members whose names end in Unused1 to Unused4. For example, wire 3
                // stores AtkHigh.
                if (num13 == 0)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.AtkNone;
                }
                else if (num13 == 1)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.AtkLow;
                }
                else if (num13 == 2)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.AtkMedium;
                }
                else if (num13 == 3)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.AtkHigh;
                }
                else if (num13 == 4)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused1;
                }
                else if (num13 == 5)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused2;
                }
                else if (num13 == 6)
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused3;
                }
                else if (num13 != 7)
                {
                    // A value outside 0 to 7 raises an exception here, so the assignment below is
                    // not reached and troopAttackType keeps its previous value.
                    source.ThrowEnumException(typeof(com.torvinex.wolf.config.TroopOnTroopAttackType), num13);
                }
                else
                {
                    _troopOnTroopAttackType = com.torvinex.wolf.config.TroopOnTroopAttackType.TroopOnTroopAttackTypeUnused4;
                }
                // The mapped value is assigned through the alias taken before the read; both names
                // refer to the same instance.
                abilityTemplateTO58.troopAttackType = _troopOnTroopAttackType;
            }
            else if (num == 118)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO59 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO59, source);
                    instance = abilityTemplateTO59;
                }
                instance.spawnSpecial = source.ReadBoolean();
            }
            else if (num == 119)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO60 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO60, source);
                    instance = abilityTemplateTO60;
                }
                // takeTurnsTimer is a single float; a later field-119 entry overwrites this one.
                instance.takeTurnsTimer = source.ReadSingle();
            }
            else if (num == 120)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO61 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO61, source);
                    instance = abilityTemplateTO61;
                }
                instance.castOverlayAtCaster = source.ReadBoolean();
            }
            else if (num == 121)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO62 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO62, source);
                    instance = abilityTemplateTO62;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO63 = instance;
                // deathAnimation, beamTemplate and animatorParameterPrefix (fields 121 to 123) all
                // follow the null-guarded single-string pattern.
                string str11 = source.ReadString();
                if (str11 != null)
                {
                    abilityTemplateTO63.deathAnimation = str11;
                }
            }
            else if (num == 122)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO64 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO64, source);
                    instance = abilityTemplateTO64;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO65 = instance;
                string str12 = source.ReadString();
                if (str12 != null)
                {
                    abilityTemplateTO65.beamTemplate = str12;
                }
            }
            else if (num == 123)
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO66 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO66, source);
                    instance = abilityTemplateTO66;
                }
                com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO67 = instance;
                string str13 = source.ReadString();
                if (str13 != null)
                {
                    abilityTemplateTO67.animatorParameterPrefix = str13;
                }
            }
            else if (num != 124)
            {
                // This branch takes every field number not matched above, including 16 to 18 and
                // anything past 124; the instance is still created first, so unknown fields alone
                // still produce an object.
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO68 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO68, source);
                    instance = abilityTemplateTO68;
                }
                // AppendExtensionData stores the unrecognised field's raw data on the instance
                // instead of discarding it, which lets data written under a newer field set
                // survive this read.
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO69 = new com.torvinex.wolf.config.AbilityTemplateTO();
                    ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO69, source);
                    instance = abilityTemplateTO69;
                }
                // Field 124 reaches this final else only because the preceding test is "not 124";
                // outerMaxRange is stored as a float.
                instance.outerMaxRange = source.ReadSingle();
            }
        }
        // When the stream holds no fields at all, the loop body never runs, so an empty instance
        // is created and registered here, and the method never returns null.
        if (instance == null)
        {
            com.torvinex.wolf.config.AbilityTemplateTO abilityTemplateTO70 = new com.torvinex.wolf.config.AbilityTemplateTO();
            ProtoBuf.ProtoReader.NoteObject(abilityTemplateTO70, source);
            instance = abilityTemplateTO70;
        }
        // The returned object is either the caller's instance with the wire data merged in, or the
        // new one created during the read; callers such as the nested reads above rely on using
        // this return value rather than the argument they passed.
        return instance;
    }
}
