/*
 * Converts requirement configuration objects to and from the protobuf wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader. The RequirementOperator pair maps the And,
 * Or and Not members to fixed wire numbers. The RequirementQuestTO pair carries one string field
 * plus any unknown fields. The RequirementTemplateTO writer emits an id, a repeated list of
 * key/value pairs and a series of optional nested requirement messages, each under its own field
 * number. Each nested message is bracketed by StartSubItem and EndSubItem and is written by the
 * matching Write overload for its type.
 */
using System;

using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Writes the operator as a varint under field 1, so a caller gets a small message that holds
    /// only this number. For example, Or produces field header 1 followed by the value 1.
    /// </summary>
    static void Write(com.torvinex.wolf.config.RequirementOperator value, ProtoBuf.ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member is compared and given a literal wire number rather than cast. The wire value
        // therefore stays 0, 1 or 2 whatever the enum's underlying values are, and any other
        // value, such as one cast from an unchecked integer, throws through ThrowEnumException
        // instead of being written.
        if (value == com.torvinex.wolf.config.RequirementOperator.And) ProtoWriter.WriteInt32((int) 0, writer);
        else if (value == com.torvinex.wolf.config.RequirementOperator.Or) ProtoWriter.WriteInt32((int) 1, writer);
        else if (value == com.torvinex.wolf.config.RequirementOperator.Not) ProtoWriter.WriteInt32((int) 2, writer);
        else ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// The value parameter is not consulted; the result depends only on the integer read at the
    /// reader's current position. This is the reverse of the mapping in the Write overload above,
    /// so the two must be changed together to keep saved data readable.
    /// </summary>
    static com.torvinex.wolf.config.RequirementOperator Read(com.torvinex.wolf.config.RequirementOperator value, ProtoBuf.ProtoReader reader) {
        // The default is only a placeholder for the compiler. A raw value outside 0 to 2 goes to
        // ThrowEnumException, so no unmapped number is returned as a default.
        com.torvinex.wolf.config.RequirementOperator result = default(com.torvinex.wolf.config.RequirementOperator);
        int raw = reader.ReadInt32();
        if (raw == (int) 0) { result = com.torvinex.wolf.config.RequirementOperator.And; }
        else if (raw == (int) 1) { result = com.torvinex.wolf.config.RequirementOperator.Or; }
        else if (raw == (int) 2) { result = com.torvinex.wolf.config.RequirementOperator.Not; }
        else reader.ThrowEnumException(typeof(com.torvinex.wolf.config.RequirementOperator), raw);
        // Reached only when the raw value matched one of the three cases, for example 2 read back
        // as Not.
        return result;
    }
    /// <summary>
    /// The exact-type check rejects subclasses, because this method writes only the fields declared
    /// for RequirementQuestTO, and a derived object's extra state would be lost silently.
    /// </summary>
    static void Write(com.torvinex.wolf.config.RequirementQuestTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.config.RequirementQuestTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RequirementQuestTO), obj.GetType());
        global::System.String requirement = obj.requirement;
        // Null and empty strings are both skipped. A reader therefore cannot tell them apart and
        // leaves requirement at whatever the new object starts with.
        if (requirement != null && requirement != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(requirement, writer);
        }
        // Fields that were kept as extension data when the object was read are written back after
        // the known field, so data this code does not understand survives a read-then-write cycle.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj may be null, in which case a new instance is made, or an existing instance whose fields
    /// are overwritten as they arrive. The loop stops when ReadFieldHeader returns 0 at the end of
    /// the message.
    /// </summary>
    static com.torvinex.wolf.config.RequirementQuestTO Read(com.torvinex.wolf.config.RequirementQuestTO obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
            case 1: {
            // The instance is created only on the first field and registered with the reader
            // through NoteObject before any field is stored on it. The same lazy pattern repeats
            // in the default branch and after the loop.
            if (obj == null) {
                com.torvinex.wolf.config.RequirementQuestTO created = new com.torvinex.wolf.config.RequirementQuestTO();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            global::com.torvinex.wolf.config.RequirementQuestTO target = (com.torvinex.wolf.config.RequirementQuestTO) obj;
                System.String text = reader.ReadString();
                // A null result leaves any earlier value on target untouched, so merging into an
                // existing object does not clear it.
                if (text != null) {
                    target.requirement = text;
                }
            break;
        }
            // Any field number other than 1 is stored as extension data on the object rather than
            // dropped, which lets the Write overload above emit it again.
            default:
            if (obj == null) {
                com.torvinex.wolf.config.RequirementQuestTO created = new com.torvinex.wolf.config.RequirementQuestTO();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            break;
        }
        // An empty message, or one with no fields at all, still yields a new object, so this
        // method never returns null.
        if (obj == null) {
            com.torvinex.wolf.config.RequirementQuestTO created = new com.torvinex.wolf.config.RequirementQuestTO();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Rejects subclasses for the same reason as the quest writer. It then writes fields in
    /// ascending number order, skipping those that are null or empty. The numbers 3, 20, 23, 26 and
    /// 27 are not written by this method.
    /// </summary>
    static void Write(com.torvinex.wolf.config.RequirementTemplateTO obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(com.torvinex.wolf.config.RequirementTemplateTO)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RequirementTemplateTO), obj.GetType());
        global::System.String id = obj.id;
        // Like the quest requirement, the id is left out when null or empty, so both read back the
        // same way.
        if (id != null && id != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
        // Each list element becomes its own field-2 entry, not a packed block, so a reader appends
        // them one at a time in list order. A null list writes nothing, and an empty list writes
        // nothing as well. The count is taken once before the loop.
        if (extensions != null) for (int index = 0, count = extensions.Count; index<count; index++) {
            global::com.torvinex.wolf.config.StringKeyStringValuePairTO pair = extensions[index];
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem returns a token that must be handed to the EndSubItem call for the same
            // item, with the nested Write in between. This gives the nested message its length
            // prefix under WireType.String, and the same three-step order is repeated for every
            // nested requirement below.
            SubItemToken token = ProtoWriter.StartSubItem(pair, writer);
            Write(pair, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // From here on, each requirement property is optional and independent. Every non-null
        // property is written under its own fixed number, so a template with both a castle-level
        // and a resource requirement set emits fields 4 and 5. Nothing here limits a template to
        // one kind.
        global::com.torvinex.wolf.config.CastleLevelRequirementTO castleLevel = obj.CastleLevelRequirement;
        if (castleLevel != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(castleLevel, writer);
            Write(castleLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.ResourceRequirementTO resource = obj.ResourceRequirement;
        if (resource != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(resource, writer);
            Write(resource, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // A combinator is written like any other nested requirement. Anything it contains is
        // serialized by its own Write overload inside this sub-item.
        global::com.torvinex.wolf.config.RequirementCombinatorTO combinator = obj.RequirementCombinator;
        if (combinator != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(combinator, writer);
            Write(combinator, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.AllianceRoleRequirementTO allianceRole = obj.AllianceRoleRequirement;
        if (allianceRole != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(allianceRole, writer);
            Write(allianceRole, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.AllianceProjectRequirementTO allianceProject = obj.AllianceProjectRequirement;
        if (allianceProject != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(allianceProject, writer);
            Write(allianceProject, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.AllianceLevelRequirementTO allianceLevel = obj.AllianceLevelRequirement;
        if (allianceLevel != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(allianceLevel, writer);
            Write(allianceLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.SwitchRequirementTO switchRequirement = obj.SwitchRequirement;
        if (switchRequirement != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(switchRequirement, writer);
            Write(switchRequirement, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.ContextRequirementTO context = obj.ContextRequirement;
        if (context != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(context, writer);
            Write(context, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Field numbers must stay as they are, because a reader matches each nested message to its
        // type by number alone. Renumbering one, for example building from 12, would make data
        // already written be read as a different type or as unknown extension data.
        global::com.torvinex.wolf.config.BuildingRequirementTO building = obj.BuildingRequirement;
        if (building != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(building, writer);
            Write(building, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.WorldVariableRequirementTO worldVariable = obj.WorldVariableRequirement;
        if (worldVariable != null) {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(worldVariable, writer);
            Write(worldVariable, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.ProfileRequirementTO profile = obj.ProfileRequirement;
        if (profile != null) {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(profile, writer);
            Write(profile, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.AllianceMembersRequirementTO allianceMembers = obj.AllianceMembersRequirement;
        if (allianceMembers != null) {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(allianceMembers, writer);
            Write(allianceMembers, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Contest, mana and the two league-level requirements follow under 16 to 19 with the same
        // null check and sub-item bracketing.
        global::com.torvinex.wolf.config.ContestRequirementTO contest = obj.ContestRequirement;
        if (contest != null) {
            ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(contest, writer);
            Write(contest, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.ManaRequirementTO mana = obj.ManaRequirement;
        if (mana != null) {
            ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(mana, writer);
            Write(mana, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.AllianceLeagueLevelRequirementTO allianceLeagueLevel = obj.AllianceLeagueLevelRequirement;
        if (allianceLeagueLevel != null) {
            ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(allianceLeagueLevel, writer);
            Write(allianceLeagueLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.PlayerLeagueLevelRequirementTO playerLeagueLevel = obj.PlayerLeagueLevelRequirement;
        if (playerLeagueLevel != null) {
            ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(playerLeagueLevel, writer);
            Write(playerLeagueLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The stat requirement uses number 21, so 20 is passed over in the ascending sequence.
        global::com.torvinex.wolf.config.StatRequirementTO stat = obj.StatRequirement;
        if (stat != null) {
            ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(stat, writer);
            Write(stat, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.FreeBuilderRequirementTO freeBuilder = obj.FreeBuilderRequirement;
        if (freeBuilder != null) {
            ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(freeBuilder, writer);
            Write(freeBuilder, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.TutorialGroupRequirementTO tutorialGroup = obj.TutorialGroupRequirement;
        if (tutorialGroup != null) {
            // Number 22 is followed by 24 here, and the next written numbers are 25 and then 28.
            ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(tutorialGroup, writer);
            Write(tutorialGroup, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.GlobalRequirementTO globalRequirement = obj.GlobalRequirement;
        if (globalRequirement != null) {
            ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(globalRequirement, writer);
            Write(globalRequirement, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // A perk modifier is written as field 28 only when present. A null property produces no
        // bytes at all, not an empty sub-message.
        global::com.torvinex.wolf.config.PerkModifierRequirementTO perkModifier = obj.PerkModifierRequirement;
        if (perkModifier != null) {
            ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(perkModifier, writer);
            Write(perkModifier, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.QuestStateRequirementTO questState = obj.QuestStateRequirement;
        if (questState != null) {
            ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(questState, writer);
            Write(questState, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.BattleBoostRequirementTO battleBoost = obj.BattleBoostRequirement;
        if (battleBoost != null) {
            ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleBoost, writer);
            Write(battleBoost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.BattleInactiveRequirementTO battleInactive = obj.BattleInactiveRequirement;
        if (battleInactive != null) {
            ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(battleInactive, writer);
            Write(battleInactive, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The date-time requirement is serialized as an opaque nested message. Its internal layout
        // comes entirely from its own Write overload.
        global::com.torvinex.wolf.config.DateTimeRequirementTO dateTime = obj.DateTimeRequirement;
        if (dateTime != null) {
            ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(dateTime, writer);
            Write(dateTime, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.FactionRequirementTO faction = obj.FactionRequirement;
        if (faction != null) {
            ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(faction, writer);
            Write(faction, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.PlayerLevelRequirementTO playerLevel = obj.PlayerLevelRequirement;
        if (playerLevel != null) {
            ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(playerLevel, writer);
            Write(playerLevel, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.CampaignCompleteRequirementTO campaignComplete = obj.CampaignCompleteRequirement;
        if (campaignComplete != null) {
            ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(campaignComplete, writer);
            Write(campaignComplete, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The troop requirement and the stat-by-time requirement below use 36 and 37, the highest
        // numbers this method writes.
        global::com.torvinex.wolf.config.TroopRequirementTO troop = obj.TroopRequirement;
        if (troop != null) {
            ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(troop, writer);
            Write(troop, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        global::com.torvinex.wolf.config.StatByTimeRequirementTO statByTime = obj.StatByTimeRequirement;
        if (statByTime != null) {
            ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(statByTime, writer);
            Write(statByTime, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields carried on the template are appended after every known field, in the same
        // way as for the quest requirement, so they survive a round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
