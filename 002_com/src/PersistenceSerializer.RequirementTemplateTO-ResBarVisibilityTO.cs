/*
 * Generated protobuf-net serialization code: one method turns a wire stream into a
 * RequirementTemplateTO, and another writes a ResBarVisibilityTO to a wire stream. The reader
 * loops over field headers and picks an action by field number. Each nested message is wrapped in
 * a StartSubItem/EndSubItem pair around a call to the Read overload for that nested type, so the
 * reader's position stays correct between fields. Field numbers without a case are kept as
 * extension data. The writer rejects subclasses, skips default values, and writes any stored
 * extension data again at the end, so unknown fields can survive a read followed by a write.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;

using com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a RequirementTemplateTO from the current message in source. If value is
    /// null, an instance is created only when a field appears or at the end, and NoteObject
    /// registers it with the reader. If value is non-null, fields are merged into it. Most cases
    /// read a nested message into one property. Field 1 is a string and field 2 is a repeated list.
    /// </summary>
    private static com.torvinex.wolf.config.RequirementTemplateTO Read(com.torvinex.wolf.config.RequirementTemplateTO value, ProtoBuf.ProtoReader source)
    {
        // Holds the tag of the field being handled. ReadFieldHeader also moves the reader past
        // that header, so each case only has to read the payload.
        int fieldNumber;
        // A value of zero or less ends the loop. This happens at the end of the current
        // sub-message or input. An empty message therefore goes straight to the fallback creation
        // after the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // One token variable is reused by every case. Each case sets it with StartSubItem and
            // closes it with EndSubItem before the next field is read, so tokens never overlap.
            ProtoBuf.SubItemToken token;
            // Cases follow field numbers on the wire, not the order of properties. The gaps at 3,
            // 20, 23, 26 and 27 have no case and go to the default branch.
            switch (fieldNumber)
            {
                // Field 1 is the template's id, read as a length-delimited string.
                case 1:
                    // Every case repeats this lazy creation, so the method works whether the first
                    // field is 1, 37 or an unknown tag. NoteObject runs straight after
                    // construction, so the reader knows the instance before any nested reads.
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    string id = source.ReadString();
                    // The null check keeps the current id in place if the reader gives no string.
                    // Otherwise a later field-1 entry overwrites an earlier one.
                    if (id != null) value.id = id;
                    continue;
                // Field 2 is a repeated nested message of StringKeyStringValuePairTO entries, read
                // one element per header.
                case 2:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = value.extensions;
                    if ((object)list == null) list = new System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
                    // The tag that started this case is saved so the loop below keeps going only
                    // while the next header has this same number.
                    int num = source.FieldNumber;
                    // A do-while is used because the first element's header has already been read
                    // by the outer loop. The body must run once before any further header is
                    // checked.
                    do
                    {
                        // Each element is a length-delimited sub-message. StartSubItem limits
                        // reading to that element's bytes, so the nested Read stops at its end.
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        System.Collections.Generic.List<com.torvinex.wolf.config.StringKeyStringValuePairTO> items = list;
                        // Null is passed so every element gets its own new instance instead of
                        // merging into an earlier one.
                        com.torvinex.wolf.config.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
                        // Closes the element and moves the reader to the first byte after it.
                        // Leaving this out would make the next header read start inside the
                        // element.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    continue;
                // Field 4 maps to CastleLevelRequirement. This is the merge pattern that every
                // nested-message case below repeats.
                case 4:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // The target is copied to a local before the nested read so the assignment
                    // after it writes to the same template instance.
                    com.torvinex.wolf.config.RequirementTemplateTO castleLevelTarget = value;
                    // The current child is passed to the nested Read, so a repeated field 4 merges
                    // into the existing object instead of replacing it. For example, two field-4
                    // entries each setting a different member leave both members set.
                    com.torvinex.wolf.config.CastleLevelRequirementTO castleLevelExisting = value.CastleLevelRequirement;
                    // StartSubItem limits the nested read to this field's length prefix so the
                    // child cannot read into the template's next fields.
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.CastleLevelRequirementTO castleLevelResult = Read(castleLevelExisting, source);
                    // Must pair with the StartSubItem above before the outer loop reads another
                    // header. Otherwise the reader would stay scoped to the child's bytes.
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The property is assigned only for a non-null result, so a null from the
                    // nested read never clears an existing child.
                    if ((object)castleLevelResult != null)
                    {
                        castleLevelTarget.CastleLevelRequirement = castleLevelResult;
                    }
                    continue;
                // Field 5 goes through the same merge steps into ResourceRequirement. An existing
                // child is reused and a non-null result is stored.
                case 5:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO resourceTarget = value;
                    com.torvinex.wolf.config.ResourceRequirementTO resourceExisting = value.ResourceRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.ResourceRequirementTO resourceResult = Read(resourceExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)resourceResult != null)
                    {
                        resourceTarget.ResourceRequirement = resourceResult;
                    }
                    continue;
                // Field 6 fills RequirementCombinator in the same way. Its nested Read decides how
                // its own contents are merged.
                case 6:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO combinatorTarget = value;
                    com.torvinex.wolf.config.RequirementCombinatorTO combinatorExisting = value.RequirementCombinator;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.RequirementCombinatorTO combinatorResult = Read(combinatorExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)combinatorResult != null)
                    {
                        combinatorTarget.RequirementCombinator = combinatorResult;
                    }
                    continue;
                // Field 7 maps to AllianceRoleRequirement, read as a length-delimited sub-message
                // with the existing value passed in.
                case 7:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO allianceRoleTarget = value;
                    com.torvinex.wolf.config.AllianceRoleRequirementTO allianceRoleExisting = value.AllianceRoleRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.AllianceRoleRequirementTO allianceRoleResult = Read(allianceRoleExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)allianceRoleResult != null)
                    {
                        allianceRoleTarget.AllianceRoleRequirement = allianceRoleResult;
                    }
                    continue;
                // Field 8 maps to AllianceProjectRequirement. A later occurrence of field 8 merges
                // into the object built by an earlier one.
                case 8:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO allianceProjectTarget = value;
                    com.torvinex.wolf.config.AllianceProjectRequirementTO allianceProjectExisting = value.AllianceProjectRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.AllianceProjectRequirementTO allianceProjectResult = Read(allianceProjectExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)allianceProjectResult != null)
                    {
                        allianceProjectTarget.AllianceProjectRequirement = allianceProjectResult;
                    }
                    continue;
                // Field 9 maps to AllianceLevelRequirement and follows the start, read, end,
                // conditional-assign order above.
                case 9:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO allianceLevelTarget = value;
                    com.torvinex.wolf.config.AllianceLevelRequirementTO allianceLevelExisting = value.AllianceLevelRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.AllianceLevelRequirementTO allianceLevelResult = Read(allianceLevelExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)allianceLevelResult != null)
                    {
                        allianceLevelTarget.AllianceLevelRequirement = allianceLevelResult;
                    }
                    continue;
                // Field 10 maps to SwitchRequirement. The sub-item bracket keeps its bytes apart
                // from the template's own fields.
                case 10:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO switchTarget = value;
                    com.torvinex.wolf.config.SwitchRequirementTO switchExisting = value.SwitchRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.SwitchRequirementTO switchResult = Read(switchExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)switchResult != null)
                    {
                        switchTarget.SwitchRequirement = switchResult;
                    }
                    continue;
                // Field 11 maps to ContextRequirement. It is assigned back only when the nested
                // read returns an object.
                case 11:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO contextTarget = value;
                    com.torvinex.wolf.config.ContextRequirementTO contextExisting = value.ContextRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.ContextRequirementTO contextResult = Read(contextExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)contextResult != null)
                    {
                        contextTarget.ContextRequirement = contextResult;
                    }
                    continue;
                // Field 12 maps to BuildingRequirement, merged into any instance already present
                // on the template.
                case 12:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO buildingTarget = value;
                    com.torvinex.wolf.config.BuildingRequirementTO buildingExisting = value.BuildingRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.BuildingRequirementTO buildingResult = Read(buildingExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)buildingResult != null)
                    {
                        buildingTarget.BuildingRequirement = buildingResult;
                    }
                    continue;
                // Field 13 maps to WorldVariableRequirement, using the same existing-child merge.
                case 13:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO worldVariableTarget = value;
                    com.torvinex.wolf.config.WorldVariableRequirementTO worldVariableExisting = value.WorldVariableRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.WorldVariableRequirementTO worldVariableResult = Read(worldVariableExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)worldVariableResult != null)
                    {
                        worldVariableTarget.WorldVariableRequirement = worldVariableResult;
                    }
                    continue;
                // Field 14 maps to ProfileRequirement. The bracketed nested read keeps the reader
                // aligned for the next header.
                case 14:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO profileTarget = value;
                    com.torvinex.wolf.config.ProfileRequirementTO profileExisting = value.ProfileRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.ProfileRequirementTO profileResult = Read(profileExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)profileResult != null)
                    {
                        profileTarget.ProfileRequirement = profileResult;
                    }
                    continue;
                // Field 15 maps to AllianceMembersRequirement, read with the same sub-item
                // bracketing.
                case 15:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO allianceMembersTarget = value;
                    com.torvinex.wolf.config.AllianceMembersRequirementTO allianceMembersExisting = value.AllianceMembersRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.AllianceMembersRequirementTO allianceMembersResult = Read(allianceMembersExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)allianceMembersResult != null)
                    {
                        allianceMembersTarget.AllianceMembersRequirement = allianceMembersResult;
                    }
                    continue;
                // Field 16 maps to ContestRequirement. A null result leaves the current property
                // value unchanged.
                case 16:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO contestTarget = value;
                    com.torvinex.wolf.config.ContestRequirementTO contestExisting = value.ContestRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.ContestRequirementTO contestResult = Read(contestExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)contestResult != null)
                    {
                        contestTarget.ContestRequirement = contestResult;
                    }
                    continue;
                // Field 17 maps to ManaRequirement, merged into the existing child if one is set.
                case 17:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO manaTarget = value;
                    com.torvinex.wolf.config.ManaRequirementTO manaExisting = value.ManaRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.ManaRequirementTO manaResult = Read(manaExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)manaResult != null)
                    {
                        manaTarget.ManaRequirement = manaResult;
                    }
                    continue;
                // Field 18 maps to AllianceLeagueLevelRequirement, read as a nested message scoped
                // by its length prefix.
                case 18:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO allianceLeagueLevelTarget = value;
                    com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO allianceLeagueLevelExisting = value.AllianceLeagueLevelRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO allianceLeagueLevelResult = Read(allianceLeagueLevelExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)allianceLeagueLevelResult != null)
                    {
                        allianceLeagueLevelTarget.AllianceLeagueLevelRequirement = allianceLeagueLevelResult;
                    }
                    continue;
                // Field 19 maps to PlayerLeagueLevelRequirement. Field 20 has no case and falls
                // through to the default branch.
                case 19:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO playerLeagueLevelTarget = value;
                    com.torvinex.wolf.config.PlayerLeagueLevelRequirementTO playerLeagueLevelExisting = value.PlayerLeagueLevelRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.PlayerLeagueLevelRequirementTO playerLeagueLevelResult = Read(playerLeagueLevelExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)playerLeagueLevelResult != null)
                    {
                        playerLeagueLevelTarget.PlayerLeagueLevelRequirement = playerLeagueLevelResult;
                    }
                    continue;
                // Field 21 maps to StatRequirement and follows the same merge and
                // conditional-assign steps.
                case 21:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO statTarget = value;
                    com.torvinex.wolf.config.StatRequirementTO statExisting = value.StatRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.StatRequirementTO statResult = Read(statExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)statResult != null)
                    {
                        statTarget.StatRequirement = statResult;
                    }
                    continue;
                // Field 22 maps to FreeBuilderRequirement. Field 23 has no case and is kept as
                // extension data.
                case 22:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO freeBuilderTarget = value;
                    com.torvinex.wolf.config.FreeBuilderRequirementTO freeBuilderExisting = value.FreeBuilderRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.FreeBuilderRequirementTO freeBuilderResult = Read(freeBuilderExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)freeBuilderResult != null)
                    {
                        freeBuilderTarget.FreeBuilderRequirement = freeBuilderResult;
                    }
                    continue;
                // Field 24 maps to TutorialGroupRequirement, read with the existing value as the
                // merge target.
                case 24:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO tutorialGroupTarget = value;
                    com.torvinex.wolf.config.TutorialGroupRequirementTO tutorialGroupExisting = value.TutorialGroupRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.TutorialGroupRequirementTO tutorialGroupResult = Read(tutorialGroupExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)tutorialGroupResult != null)
                    {
                        tutorialGroupTarget.TutorialGroupRequirement = tutorialGroupResult;
                    }
                    continue;
                // Field 25 maps to GlobalRequirement. Fields 26 and 27 have no case and go to the
                // default branch.
                case 25:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO globalTarget = value;
                    com.torvinex.wolf.config.GlobalRequirementTO globalExisting = value.GlobalRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.GlobalRequirementTO globalResult = Read(globalExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)globalResult != null)
                    {
                        globalTarget.GlobalRequirement = globalResult;
                    }
                    continue;
                // Field 28 maps to PerkModifierRequirement, using the same bracketed nested read.
                case 28:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO perkModifierTarget = value;
                    com.torvinex.wolf.config.PerkModifierRequirementTO perkModifierExisting = value.PerkModifierRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.PerkModifierRequirementTO perkModifierResult = Read(perkModifierExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)perkModifierResult != null)
                    {
                        perkModifierTarget.PerkModifierRequirement = perkModifierResult;
                    }
                    continue;
                // Field 29 maps to QuestStateRequirement. A repeated field 29 merges into the
                // object built by an earlier one.
                case 29:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO questStateTarget = value;
                    com.torvinex.wolf.config.QuestStateRequirementTO questStateExisting = value.QuestStateRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.QuestStateRequirementTO questStateResult = Read(questStateExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)questStateResult != null)
                    {
                        questStateTarget.QuestStateRequirement = questStateResult;
                    }
                    continue;
                // Field 30 maps to BattleBoostRequirement, assigned only when the nested read
                // gives a non-null result.
                case 30:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO battleBoostTarget = value;
                    com.torvinex.wolf.config.BattleBoostRequirementTO battleBoostExisting = value.BattleBoostRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.BattleBoostRequirementTO battleBoostResult = Read(battleBoostExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)battleBoostResult != null)
                    {
                        battleBoostTarget.BattleBoostRequirement = battleBoostResult;
                    }
                    continue;
                // Field 31 maps to BattleInactiveRequirement, read inside its own sub-item scope.
                case 31:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO battleInactiveTarget = value;
                    com.torvinex.wolf.config.BattleInactiveRequirementTO battleInactiveExisting = value.BattleInactiveRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.BattleInactiveRequirementTO battleInactiveResult = Read(battleInactiveExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)battleInactiveResult != null)
                    {
                        battleInactiveTarget.BattleInactiveRequirement = battleInactiveResult;
                    }
                    continue;
                // Field 32 maps to DateTimeRequirement. Its contents are read by its own Read
                // overload.
                case 32:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO dateTimeTarget = value;
                    com.torvinex.wolf.config.DateTimeRequirementTO dateTimeExisting = value.DateTimeRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.DateTimeRequirementTO dateTimeResult = Read(dateTimeExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)dateTimeResult != null)
                    {
                        dateTimeTarget.DateTimeRequirement = dateTimeResult;
                    }
                    continue;
                // Field 33 maps to FactionRequirement, with the same merge into an existing child.
                case 33:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO factionTarget = value;
                    com.torvinex.wolf.config.FactionRequirementTO factionExisting = value.FactionRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.FactionRequirementTO factionResult = Read(factionExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)factionResult != null)
                    {
                        factionTarget.FactionRequirement = factionResult;
                    }
                    continue;
                // Field 34 maps to PlayerLevelRequirement, following the start, read, end, assign
                // sequence.
                case 34:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO playerLevelTarget = value;
                    com.torvinex.wolf.config.PlayerLevelRequirementTO playerLevelExisting = value.PlayerLevelRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.PlayerLevelRequirementTO playerLevelResult = Read(playerLevelExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)playerLevelResult != null)
                    {
                        playerLevelTarget.PlayerLevelRequirement = playerLevelResult;
                    }
                    continue;
                // Field 35 maps to CampaignCompleteRequirement, read as a length-delimited nested
                // message.
                case 35:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO campaignCompleteTarget = value;
                    com.torvinex.wolf.config.CampaignCompleteRequirementTO campaignCompleteExisting = value.CampaignCompleteRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.CampaignCompleteRequirementTO campaignCompleteResult = Read(campaignCompleteExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)campaignCompleteResult != null)
                    {
                        campaignCompleteTarget.CampaignCompleteRequirement = campaignCompleteResult;
                    }
                    continue;
                // Field 36 maps to TroopRequirement. A null result does not overwrite the current
                // child.
                case 36:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO troopTarget = value;
                    com.torvinex.wolf.config.TroopRequirementTO troopExisting = value.TroopRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.TroopRequirementTO troopResult = Read(troopExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)troopResult != null)
                    {
                        troopTarget.TroopRequirement = troopResult;
                    }
                    continue;
                // Field 37 is the highest field number with a case. It maps to
                // StatByTimeRequirement and follows the same merge pattern.
                case 37:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    com.torvinex.wolf.config.RequirementTemplateTO statByTimeTarget = value;
                    com.torvinex.wolf.config.StatByTimeRequirementTO statByTimeExisting = value.StatByTimeRequirement;
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    com.torvinex.wolf.config.StatByTimeRequirementTO statByTimeResult = Read(statByTimeExisting, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if ((object)statByTimeResult != null)
                    {
                        statByTimeTarget.StatByTimeRequirement = statByTimeResult;
                    }
                    continue;
                // Any tag without a case lands here, including 3, 20, 23, 26, 27 and anything
                // above 37. The instance is created first because extension data needs an object
                // to attach to.
                default:
                    if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // AppendExtensionData stores the raw field on value instead of skipping it, so
                    // a Write for this type can emit it again.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Runs when no field created an instance, for example an empty message read with a null
        // value. Because of this, the method never returns null.
        if ((object)value == null) { value = new com.torvinex.wolf.config.RequirementTemplateTO(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a ResBarVisibilityTO to dest. Field 1 is the ResourceType enum as a varint, field 2
    /// is the requirement string, and any retained extension data comes last. Default values are
    /// left out entirely.
    /// </summary>
    private static void Write(com.torvinex.wolf.config.ResBarVisibilityTO obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. This writer knows only this type's two fields, so a
        // subclass makes ThrowUnexpectedSubtype throw instead of silently losing data.
        if ((object)obj.GetType() != (object)typeof(com.torvinex.wolf.config.ResBarVisibilityTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ResBarVisibilityTO), obj.GetType());
        com.torvinex.wolf.config.ResourceType type = obj.type;
        // The zero enum value is treated as the default and is not written at all, so no header is
        // emitted for it.
        if (type != (com.torvinex.wolf.config.ResourceType)0)
        {
            // The header is written before the value is checked. An unlisted enum value therefore
            // throws after field 1's header is already in dest.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            com.torvinex.wolf.config.ResourceType typeValue = type;
            // The chain accepts the values 0 to 8 and 10 to 13, writing each as the matching
            // int32. For example, type 12 writes header 1 and then 12, while a value of 9 or 14
            // reaches ThrowEnumException.
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)0)) ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)1)) ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)2)) ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)3)) ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)4)) ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)5)) ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)6)) ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)7)) ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)8)) ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)10)) ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)11)) ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)12)) ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
            else
            if (typeValue == ((com.torvinex.wolf.config.ResourceType)13)) ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
            else
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, typeValue);
        }
        // Field 2 is written only when requirement is neither null nor empty. Both of those cases
        // produce no bytes.
        string requirement = obj.requirement;
        if ((object)requirement != null)
        {
            // The empty string is treated as the default like null, so "" and null produce the
            // same output.
            if (requirement != "")
            {
                // The String wire type means a length-prefixed UTF-8 payload. WriteString adds the
                // length before the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(requirement, dest);
            }
        }
        // Writes out any unknown fields kept on obj from an earlier read. They come after the
        // known fields, so their order is not preserved relative to fields 1 and 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
