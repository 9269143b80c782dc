/*
 * Deserializes a GameConfigTO from a protobuf stream through ProtoReader. It fills the instance
 * the caller passes in, or creates one the first time any field, known or not, is met. A single
 * loop pulls field headers until the reader reports 0 and dispatches on the field number. Most
 * numbers map to a repeated list of template objects, read element by element as length-delimited
 * sub-messages; number 100 maps to the version string, and numbers 101 to 108 to single nested
 * config objects. Each nested value is parsed by the Read overload for its own type, bracketed by
 * StartSubItem and EndSubItem on the shared reader. Field numbers with no case are kept as
 * extension data on the instance, and the method returns a non-null GameConfigTO even for an empty
 * message.
 */
using com.torvinex.wolf.config;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Reads GameConfigTO fields from the reader's current position until ReadFieldHeader reports
    /// no further field. The caller must already have positioned the reader at the first field of
    /// this message, or opened the sub-item that holds it. When instance is non-null, the stream is
    /// merged into it: the string and nested-object fields are overwritten only by non-null reads,
    /// and list fields are appended to whatever list the instance already holds. When instance is
    /// null, a new object is made lazily. Any exception from the reader or a nested Read
    /// propagates, leaving the object partly filled.
    /// </summary>
    private static global::com.torvinex.wolf.config.GameConfigTO Read(global::com.torvinex.wolf.config.GameConfigTO instance, ProtoReader source) {
        // Holds the field number of the header just read; it drives the switch and is replaced on
        // every pass of the outer loop.
        int num;
        // ReadFieldHeader yields the next field number, or 0 once the data or the current
        // sub-item's length limit is used up. That makes the loop stop exactly at this message's
        // boundary, whether it is the whole stream or a length-delimited child.
        while ((num = source.ReadFieldHeader()) > 0) {
            // These locals sit outside the switch so every case can share them; token in
            // particular is reused by each list element and each single nested object, each time
            // for exactly one StartSubItem/EndSubItem pair.
            List<global::com.torvinex.wolf.config.BuildingTemplateTO> localList;
            int newFieldNumber;
            SubItemToken token;
            // The case labels are sparse and written partly in hex, but they are plain int field
            // numbers. Any number without a label drops out of the switch to the extension-data
            // code at the bottom, instead of reaching a default branch.
            switch (num) {
                // Field 1 fills instance.buildings with BuildingTemplateTO elements, one
                // length-delimited sub-message per element.
                case 1:
                    // This lazy-creation block opens every case, so an object exists before
                    // anything is stored on it. A caller that supplied an instance keeps that same
                    // object, and a null caller gets one only once the stream actually has
                    // content.
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        // Registers the freshly built object with the reader straight after
                        // construction and before any nested content is read, so the reader's
                        // object tracking sees the parent before its children.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If the instance already holds a buildings list, elements are appended to it.
                    // A stream that repeats field 1 later, for example 1, 2, 1, therefore adds the
                    // second batch after the first rather than replacing it.
                    localList = instance.buildings;
                    if (localList == null) {
                        localList = new List<global::com.torvinex.wolf.config.BuildingTemplateTO>();
                    }
                    // Saves the number of the field being read so the do/while can ask for more
                    // entries with that same number. The outer header read already consumed the
                    // first entry's header, so the body runs once without another header read.
                    newFieldNumber = source.FieldNumber;
                    // Protobuf writes an unpacked repeated message field as one tagged entry per
                    // element. This loop drains a run of consecutive entries with the same number
                    // in one visit to the case.
                    do {
                        // Re-reads the list reference into a block-scoped local for the Add below;
                        // it is the same list object that was loaded from the instance above.
                        List<global::com.torvinex.wolf.config.BuildingTemplateTO> list = localList;
                        // StartSubItem reads the element's length prefix and narrows the reader's
                        // limit to the element's bytes. The returned token remembers the outer
                        // limit so it can be restored afterwards.
                        token = ProtoReader.StartSubItem(source);
                        // Passes null rather than an earlier element, so the nested reader starts
                        // each entry without a previous object to fill. Inside the narrowed limit,
                        // that reader sees only this element's own fields.
                        global::com.torvinex.wolf.config.BuildingTemplateTO item = Read((global::com.torvinex.wolf.config.BuildingTemplateTO)null, source);
                        // EndSubItem restores the outer limit saved in the token and must run
                        // after every nested Read. Without it, the reader would stay confined to
                        // the element's bytes, and the outer loop would end at the element's end
                        // as if the whole config were finished.
                        ProtoReader.EndSubItem(token, source);
                        // Elements are added in stream order, so list positions match the order in
                        // which the writer emitted them.
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    // Worked example: headers 1, 1, 1, 2 give three BuildingTemplateTO in one pass
                    // of the do/while. TryReadFieldHeader(1) then sees 2, leaves that header
                    // unconsumed and returns false, and this continue lets the outer
                    // ReadFieldHeader pick up field 2.
                    continue;

                // Field 2 collects TroopTemplateTO entries for instance.troops using the same
                // drain loop as field 1. A run such as 2, 2 yields two troops in one pass, and a
                // later lone 2 re-enters this case and appends after them when the instance
                // already holds a list.
                case 2:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The local is named after the instance field it reads, and it is only an
                    // alias. Elements go into the list object the instance returned here, or into
                    // the fresh list made when that was null.
                    List<global::com.torvinex.wolf.config.TroopTemplateTO> troops = instance.troops;
                    if (troops == null) {
                        troops = new List<global::com.torvinex.wolf.config.TroopTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopTemplateTO> list = troops;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopTemplateTO item = Read((global::com.torvinex.wolf.config.TroopTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 3 reads AbilityTemplateTO entries for instance.abilities. Each entry is
                // parsed from a null starting object, so nothing carries over from the previous
                // ability in the same run.
                case 3:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AbilityTemplateTO> abilities = instance.abilities;
                    if (abilities == null) {
                        abilities = new List<global::com.torvinex.wolf.config.AbilityTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AbilityTemplateTO> list = abilities;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AbilityTemplateTO item = Read((global::com.torvinex.wolf.config.AbilityTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 4 reads ProjectileTemplateTO entries for instance.projectiles. If a
                // projectile's bytes do not parse as the nested reader expects, the exception
                // leaves this method with earlier projectiles already added and later fields
                // unread.
                case 4:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ProjectileTemplateTO> projectiles = instance.projectiles;
                    if (projectiles == null) {
                        projectiles = new List<global::com.torvinex.wolf.config.ProjectileTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ProjectileTemplateTO> list = projectiles;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ProjectileTemplateTO item = Read((global::com.torvinex.wolf.config.ProjectileTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 5 reads EffectTemplateTO entries for instance.effects. Number 6 has no
                // case, so entries tagged 6 fall through to AppendExtensionData and are kept as
                // raw extension data rather than parsed.
                case 5:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.EffectTemplateTO> effects = instance.effects;
                    if (effects == null) {
                        effects = new List<global::com.torvinex.wolf.config.EffectTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.EffectTemplateTO> list = effects;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EffectTemplateTO item = Read((global::com.torvinex.wolf.config.EffectTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 7 reads SpellTemplateTO entries for instance.spells. The neighbouring
                // number 8 is not handled here and takes the extension-data path at the bottom of
                // the loop.
                case 7:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.SpellTemplateTO> spells = instance.spells;
                    if (spells == null) {
                        spells = new List<global::com.torvinex.wolf.config.SpellTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.SpellTemplateTO> list = spells;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.SpellTemplateTO item = Read((global::com.torvinex.wolf.config.SpellTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 9 reads CampaignLevelTO entries for instance.campaignLevels. Numbers 10,
                // 11 and 12 have no case, so the next handled list number after this one is 13.
                case 9:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.CampaignLevelTO> campaignLevels = instance.campaignLevels;
                    if (campaignLevels == null) {
                        campaignLevels = new List<global::com.torvinex.wolf.config.CampaignLevelTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.CampaignLevelTO> list = campaignLevels;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CampaignLevelTO item = Read((global::com.torvinex.wolf.config.CampaignLevelTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 13 reads TroopViewTO entries for instance.troopViews. Where a case sits
                // inside the switch has no effect on parse order; entries are handled in whatever
                // order their headers arrive in the stream.
                case 13:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopViewTO> troopViews = instance.troopViews;
                    if (troopViews == null) {
                        troopViews = new List<global::com.torvinex.wolf.config.TroopViewTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopViewTO> list = troopViews;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopViewTO item = Read((global::com.torvinex.wolf.config.TroopViewTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 14 reads ScalingSpriteTO entries for instance.scalingSprites. The
                // following number 15 has no case and becomes extension data.
                case 14:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ScalingSpriteTO> scalingSprites = instance.scalingSprites;
                    if (scalingSprites == null) {
                        scalingSprites = new List<global::com.torvinex.wolf.config.ScalingSpriteTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ScalingSpriteTO> list = scalingSprites;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ScalingSpriteTO item = Read((global::com.torvinex.wolf.config.ScalingSpriteTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 16 reads ShopCategoryTO entries for instance.shopCategories. If the stream
                // carries no entry tagged 16, this case never runs and the instance's
                // shopCategories field is left untouched by this method.
                case 16:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ShopCategoryTO> shopCategories = instance.shopCategories;
                    if (shopCategories == null) {
                        shopCategories = new List<global::com.torvinex.wolf.config.ShopCategoryTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ShopCategoryTO> list = shopCategories;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ShopCategoryTO item = Read((global::com.torvinex.wolf.config.ShopCategoryTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 17 reads ResourceBundleTO entries for instance.resourceBundles, one
                // sub-item per bundle. The token from StartSubItem is consumed by the matching
                // EndSubItem before the next element is opened.
                case 17:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ResourceBundleTO> resourceBundles = instance.resourceBundles;
                    if (resourceBundles == null) {
                        resourceBundles = new List<global::com.torvinex.wolf.config.ResourceBundleTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ResourceBundleTO> list = resourceBundles;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ResourceBundleTO item = Read((global::com.torvinex.wolf.config.ResourceBundleTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 18 reads RequirementTemplateTO entries for instance.requirements. Number
                // 19 has no case, so the switch resumes with field 20.
                case 18:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.RequirementTemplateTO> requirements = instance.requirements;
                    if (requirements == null) {
                        requirements = new List<global::com.torvinex.wolf.config.RequirementTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.RequirementTemplateTO> list = requirements;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.RequirementTemplateTO item = Read((global::com.torvinex.wolf.config.RequirementTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 20 reads UpgradePathTO entries for instance.upgradePaths. Number 21 is
                // another gap that ends up as extension data.
                case 20:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.UpgradePathTO> upgradePaths = instance.upgradePaths;
                    if (upgradePaths == null) {
                        upgradePaths = new List<global::com.torvinex.wolf.config.UpgradePathTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.UpgradePathTO> list = upgradePaths;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.UpgradePathTO item = Read((global::com.torvinex.wolf.config.UpgradePathTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 22 reads AllianceRoleTO entries for instance.allianceRoleConfigs. The
                // local and the instance field share that name, while the element type is
                // AllianceRoleTO, so look up this case by number rather than by type name.
                case 22:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AllianceRoleTO> allianceRoleConfigs = instance.allianceRoleConfigs;
                    if (allianceRoleConfigs == null) {
                        allianceRoleConfigs = new List<global::com.torvinex.wolf.config.AllianceRoleTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AllianceRoleTO> list = allianceRoleConfigs;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AllianceRoleTO item = Read((global::com.torvinex.wolf.config.AllianceRoleTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 23 reads PerkTemplateTO entries for instance.perks. A run of perks ends as
                // soon as TryReadFieldHeader meets any header other than 23, including a handled
                // list number or an unknown one.
                case 23:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PerkTemplateTO> perks = instance.perks;
                    if (perks == null) {
                        perks = new List<global::com.torvinex.wolf.config.PerkTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PerkTemplateTO> list = perks;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PerkTemplateTO item = Read((global::com.torvinex.wolf.config.PerkTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 24 reads AllianceProjectTemplateTO entries for instance.allianceProjects.
                // The local is named allianceProjects to match the instance field, not the longer
                // element type name.
                case 24:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AllianceProjectTemplateTO> allianceProjects = instance.allianceProjects;
                    if (allianceProjects == null) {
                        allianceProjects = new List<global::com.torvinex.wolf.config.AllianceProjectTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AllianceProjectTemplateTO> list = allianceProjects;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AllianceProjectTemplateTO item = Read((global::com.torvinex.wolf.config.AllianceProjectTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 25 reads ContestTemplateTO entries for instance.contests. Contests split
                // by other fields in the stream, such as 25, 26, 25, arrive through two separate
                // visits to this case.
                case 25:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ContestTemplateTO> contests = instance.contests;
                    if (contests == null) {
                        contests = new List<global::com.torvinex.wolf.config.ContestTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ContestTemplateTO> list = contests;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ContestTemplateTO item = Read((global::com.torvinex.wolf.config.ContestTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 26 reads EmblemLayerTO entries into instance.emblems; the element type
                // name differs from the field name.
                case 26:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.EmblemLayerTO> emblems = instance.emblems;
                    if (emblems == null) {
                        emblems = new List<global::com.torvinex.wolf.config.EmblemLayerTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.EmblemLayerTO> list = emblems;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EmblemLayerTO item = Read((global::com.torvinex.wolf.config.EmblemLayerTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 27 reads PatternLayerTO entries into instance.patterns, and field 28 right
                // after reads flag colours into their own list.
                case 27:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PatternLayerTO> patterns = instance.patterns;
                    if (patterns == null) {
                        patterns = new List<global::com.torvinex.wolf.config.PatternLayerTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PatternLayerTO> list = patterns;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PatternLayerTO item = Read((global::com.torvinex.wolf.config.PatternLayerTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 28 reads FlagColourTO entries for instance.flagColours. Each colour is a
                // separate length-delimited sub-message, so the narrowed reader limit keeps the
                // nested reader from touching bytes of the next colour.
                case 28:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FlagColourTO> flagColours = instance.flagColours;
                    if (flagColours == null) {
                        flagColours = new List<global::com.torvinex.wolf.config.FlagColourTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FlagColourTO> list = flagColours;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FlagColourTO item = Read((global::com.torvinex.wolf.config.FlagColourTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 29 reads VillagerPathNodeTO entries into instance.villagerPaths. The
                // elements are single path nodes, added to the list in the order they appear.
                case 29:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.VillagerPathNodeTO> villagerPaths = instance.villagerPaths;
                    if (villagerPaths == null) {
                        villagerPaths = new List<global::com.torvinex.wolf.config.VillagerPathNodeTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.VillagerPathNodeTO> list = villagerPaths;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.VillagerPathNodeTO item = Read((global::com.torvinex.wolf.config.VillagerPathNodeTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 30 reads ActionGroupTO entries for instance.actionGroups, using the shared
                // token and newFieldNumber locals declared before the switch.
                case 30:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ActionGroupTO> actionGroups = instance.actionGroups;
                    if (actionGroups == null) {
                        actionGroups = new List<global::com.torvinex.wolf.config.ActionGroupTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ActionGroupTO> list = actionGroups;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ActionGroupTO item = Read((global::com.torvinex.wolf.config.ActionGroupTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 31 reads PlayerSwitchTO entries for instance.playerSwitches. After this
                // case the labels switch to hexadecimal notation, but the numbering continues
                // without a break at 32.
                case 31:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PlayerSwitchTO> playerSwitches = instance.playerSwitches;
                    if (playerSwitches == null) {
                        playerSwitches = new List<global::com.torvinex.wolf.config.PlayerSwitchTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PlayerSwitchTO> list = playerSwitches;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PlayerSwitchTO item = Read((global::com.torvinex.wolf.config.PlayerSwitchTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x20, which is 32, reads UnityAssetTO entries for instance.unityAssets.
                // Hex and decimal labels are the same kind of int constant, so a new case must not
                // reuse a value already written in the other notation.
                case 0x20:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.UnityAssetTO> unityAssets = instance.unityAssets;
                    if (unityAssets == null) {
                        unityAssets = new List<global::com.torvinex.wolf.config.UnityAssetTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.UnityAssetTO> list = unityAssets;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.UnityAssetTO item = Read((global::com.torvinex.wolf.config.UnityAssetTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x21, which is 33, reads NewsFeedTemplateTO entries into
                // instance.newsFeedTemplate. The field name is singular, but it is a list like the
                // others.
                case 0x21:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.NewsFeedTemplateTO> newsFeedTemplate = instance.newsFeedTemplate;
                    if (newsFeedTemplate == null) {
                        newsFeedTemplate = new List<global::com.torvinex.wolf.config.NewsFeedTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.NewsFeedTemplateTO> list = newsFeedTemplate;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.NewsFeedTemplateTO item = Read((global::com.torvinex.wolf.config.NewsFeedTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x22, which is 34, reads FeedbackGroupTO entries for
                // instance.feedbackGroups. Field 35 right after it fills feedbackLayer with a
                // different element type.
                case 0x22:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FeedbackGroupTO> feedbackGroups = instance.feedbackGroups;
                    if (feedbackGroups == null) {
                        feedbackGroups = new List<global::com.torvinex.wolf.config.FeedbackGroupTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FeedbackGroupTO> list = feedbackGroups;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FeedbackGroupTO item = Read((global::com.torvinex.wolf.config.FeedbackGroupTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x23, which is 35, reads FeedbackLayerTO entries for
                // instance.feedbackLayer. Despite the singular name, the target is a list, and
                // several layers in a row are drained by the inner loop.
                case 0x23:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FeedbackLayerTO> feedbackLayer = instance.feedbackLayer;
                    if (feedbackLayer == null) {
                        feedbackLayer = new List<global::com.torvinex.wolf.config.FeedbackLayerTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FeedbackLayerTO> list = feedbackLayer;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FeedbackLayerTO item = Read((global::com.torvinex.wolf.config.FeedbackLayerTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x24, which is 36, reads QuestTemplateTO entries for instance.quests.
                // Every quest entry passes through StartSubItem, so each one must carry a valid
                // length prefix or the reader raises an error here.
                case 0x24:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.QuestTemplateTO> quests = instance.quests;
                    if (quests == null) {
                        quests = new List<global::com.torvinex.wolf.config.QuestTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.QuestTemplateTO> list = quests;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.QuestTemplateTO item = Read((global::com.torvinex.wolf.config.QuestTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x25, which is 37, reads PlayerStatTO entries for instance.playerStats.
                case 0x25:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PlayerStatTO> playerStats = instance.playerStats;
                    if (playerStats == null) {
                        playerStats = new List<global::com.torvinex.wolf.config.PlayerStatTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PlayerStatTO> list = playerStats;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PlayerStatTO item = Read((global::com.torvinex.wolf.config.PlayerStatTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x26, which is 38, reads NotificationTemplateTO entries for
                // instance.notifications. The inner loop checks only for the same field number, so
                // the first header with a different number ends this batch of notifications.
                case 0x26:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.NotificationTemplateTO> notifications = instance.notifications;
                    if (notifications == null) {
                        notifications = new List<global::com.torvinex.wolf.config.NotificationTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.NotificationTemplateTO> list = notifications;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.NotificationTemplateTO item = Read((global::com.torvinex.wolf.config.NotificationTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x27, which is 39, reads BattleBoostTO entries into instance.boosts, whose
                // name is shorter than the element type's.
                case 0x27:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BattleBoostTO> boosts = instance.boosts;
                    if (boosts == null) {
                        boosts = new List<global::com.torvinex.wolf.config.BattleBoostTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BattleBoostTO> list = boosts;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BattleBoostTO item = Read((global::com.torvinex.wolf.config.BattleBoostTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 40, written in decimal here although its neighbours are hex, reads
                // TooltipConfigTO entries for instance.tooltipConfigs.
                case 40:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TooltipConfigTO> tooltipConfigs = instance.tooltipConfigs;
                    if (tooltipConfigs == null) {
                        tooltipConfigs = new List<global::com.torvinex.wolf.config.TooltipConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TooltipConfigTO> list = tooltipConfigs;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TooltipConfigTO item = Read((global::com.torvinex.wolf.config.TooltipConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x29, which is 41, reads ShopChestItemTO entries for instance.shopChests.
                // One ShopChestItemTO element is produced per tagged entry in the stream.
                case 0x29:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ShopChestItemTO> shopChests = instance.shopChests;
                    if (shopChests == null) {
                        shopChests = new List<global::com.torvinex.wolf.config.ShopChestItemTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ShopChestItemTO> list = shopChests;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ShopChestItemTO item = Read((global::com.torvinex.wolf.config.ShopChestItemTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x2a, which is 42, reads BuildingFxGroupTO entries for
                // instance.buildingFx. Numbers 43 and 44 have no case, so the next handled list is
                // 45.
                case 0x2a:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BuildingFxGroupTO> buildingFx = instance.buildingFx;
                    if (buildingFx == null) {
                        buildingFx = new List<global::com.torvinex.wolf.config.BuildingFxGroupTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BuildingFxGroupTO> list = buildingFx;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BuildingFxGroupTO item = Read((global::com.torvinex.wolf.config.BuildingFxGroupTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x2d, which is 45, reads DefensiveAbilityTemplateTO entries for
                // instance.defensiveAbilities, separately from the abilities list filled by field
                // 3.
                case 0x2d:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.DefensiveAbilityTemplateTO> defensiveAbilities = instance.defensiveAbilities;
                    if (defensiveAbilities == null) {
                        defensiveAbilities = new List<global::com.torvinex.wolf.config.DefensiveAbilityTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.DefensiveAbilityTemplateTO> list = defensiveAbilities;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.DefensiveAbilityTemplateTO item = Read((global::com.torvinex.wolf.config.DefensiveAbilityTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x2e, which is 46, reads InAppPurchaseSkuTO entries for
                // instance.inAppPurchaseSkus. Fields 46, 47, 49, 50 and 54 all feed separate lists
                // whose names begin with inAppPurchase, each with its own element type.
                case 0x2e:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.InAppPurchaseSkuTO> inAppPurchaseSkus = instance.inAppPurchaseSkus;
                    if (inAppPurchaseSkus == null) {
                        inAppPurchaseSkus = new List<global::com.torvinex.wolf.config.InAppPurchaseSkuTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.InAppPurchaseSkuTO> list = inAppPurchaseSkus;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.InAppPurchaseSkuTO item = Read((global::com.torvinex.wolf.config.InAppPurchaseSkuTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x2f, which is 47, reads InAppPurchaseBundleItemTO entries for
                // instance.inAppPurchaseBundleItems. These are kept apart from the bundles of
                // field 49; this method does not link the two lists.
                case 0x2f:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO> inAppPurchaseBundleItems = instance.inAppPurchaseBundleItems;
                    if (inAppPurchaseBundleItems == null) {
                        inAppPurchaseBundleItems = new List<global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO> list = inAppPurchaseBundleItems;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO item = Read((global::com.torvinex.wolf.config.InAppPurchaseBundleItemTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x30, which is 48, reads BuildingInfoTemplateTO entries for
                // instance.buildingInfoTemplates, a list separate from the buildings of field 1.
                case 0x30:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BuildingInfoTemplateTO> buildingInfoTemplates = instance.buildingInfoTemplates;
                    if (buildingInfoTemplates == null) {
                        buildingInfoTemplates = new List<global::com.torvinex.wolf.config.BuildingInfoTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BuildingInfoTemplateTO> list = buildingInfoTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BuildingInfoTemplateTO item = Read((global::com.torvinex.wolf.config.BuildingInfoTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x31, which is 49, reads InAppPurchaseBundleTO entries for
                // instance.inAppPurchaseBundles. As in every list case, a bundle whose sub-item is
                // not closed cleanly by EndSubItem stops the whole config read.
                case 0x31:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.InAppPurchaseBundleTO> inAppPurchaseBundles = instance.inAppPurchaseBundles;
                    if (inAppPurchaseBundles == null) {
                        inAppPurchaseBundles = new List<global::com.torvinex.wolf.config.InAppPurchaseBundleTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.InAppPurchaseBundleTO> list = inAppPurchaseBundles;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.InAppPurchaseBundleTO item = Read((global::com.torvinex.wolf.config.InAppPurchaseBundleTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 50 reads InAppPurchaseTimelineTO entries into
                // instance.inAppPurchaseBundleTimelines. The field name and the element type name
                // differ, so match them by this case when changing either.
                case 50:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.InAppPurchaseTimelineTO> inAppPurchaseBundleTimelines = instance.inAppPurchaseBundleTimelines;
                    if (inAppPurchaseBundleTimelines == null) {
                        inAppPurchaseBundleTimelines = new List<global::com.torvinex.wolf.config.InAppPurchaseTimelineTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.InAppPurchaseTimelineTO> list = inAppPurchaseBundleTimelines;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.InAppPurchaseTimelineTO item = Read((global::com.torvinex.wolf.config.InAppPurchaseTimelineTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x33, which is 51, reads PVPBattleConfigTO entries into
                // instance.pvpBattleConfig. The name is singular, but the field is a list and may
                // hold any number of entries.
                case 0x33:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PVPBattleConfigTO> pvpBattleConfig = instance.pvpBattleConfig;
                    if (pvpBattleConfig == null) {
                        pvpBattleConfig = new List<global::com.torvinex.wolf.config.PVPBattleConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PVPBattleConfigTO> list = pvpBattleConfig;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PVPBattleConfigTO item = Read((global::com.torvinex.wolf.config.PVPBattleConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x34, which is 52, reads ClientChestTemplateTO entries for
                // instance.clientChests, separate from the shop chests of field 41.
                case 0x34:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ClientChestTemplateTO> clientChests = instance.clientChests;
                    if (clientChests == null) {
                        clientChests = new List<global::com.torvinex.wolf.config.ClientChestTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ClientChestTemplateTO> list = clientChests;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ClientChestTemplateTO item = Read((global::com.torvinex.wolf.config.ClientChestTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x35, which is 53, reads CampaignGroupTO entries for
                // instance.campaignGroups, separate from the campaign levels of field 9. This
                // method does not link groups to levels.
                case 0x35:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.CampaignGroupTO> campaignGroups = instance.campaignGroups;
                    if (campaignGroups == null) {
                        campaignGroups = new List<global::com.torvinex.wolf.config.CampaignGroupTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.CampaignGroupTO> list = campaignGroups;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CampaignGroupTO item = Read((global::com.torvinex.wolf.config.CampaignGroupTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x36, which is 54, reads InAppPurchaseTimelineStepTO entries into
                // instance.inAppPurchaseBundleTimelineSteps, separate from the timelines of field
                // 50.
                case 0x36:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.InAppPurchaseTimelineStepTO> inAppPurchaseBundleTimelineSteps = instance.inAppPurchaseBundleTimelineSteps;
                    if (inAppPurchaseBundleTimelineSteps == null) {
                        inAppPurchaseBundleTimelineSteps = new List<global::com.torvinex.wolf.config.InAppPurchaseTimelineStepTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.InAppPurchaseTimelineStepTO> list = inAppPurchaseBundleTimelineSteps;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.InAppPurchaseTimelineStepTO item = Read((global::com.torvinex.wolf.config.InAppPurchaseTimelineStepTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x37, which is 55, reads RarityTO entries for instance.rarities. Number 56
                // has no case, so after this one the switch resumes at 57.
                case 0x37:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.RarityTO> rarities = instance.rarities;
                    if (rarities == null) {
                        rarities = new List<global::com.torvinex.wolf.config.RarityTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.RarityTO> list = rarities;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.RarityTO item = Read((global::com.torvinex.wolf.config.RarityTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x39, which is 57, reads UnityAssetBundleTO entries for
                // instance.unityAssetBundles, separate from the single assets of field 32.
                case 0x39:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.UnityAssetBundleTO> unityAssetBundles = instance.unityAssetBundles;
                    if (unityAssetBundles == null) {
                        unityAssetBundles = new List<global::com.torvinex.wolf.config.UnityAssetBundleTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.UnityAssetBundleTO> list = unityAssetBundles;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.UnityAssetBundleTO item = Read((global::com.torvinex.wolf.config.UnityAssetBundleTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x3a, which is 58, reads AvatarTemplateTO entries into instance.avatars.
                case 0x3a:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AvatarTemplateTO> avatars = instance.avatars;
                    if (avatars == null) {
                        avatars = new List<global::com.torvinex.wolf.config.AvatarTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AvatarTemplateTO> list = avatars;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AvatarTemplateTO item = Read((global::com.torvinex.wolf.config.AvatarTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x3b, which is 59, reads AlliancePortalTemplateTO entries for
                // instance.alliancePortals. Like the other alliance lists at 22 and 24, it is
                // filled independently.
                case 0x3b:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AlliancePortalTemplateTO> alliancePortals = instance.alliancePortals;
                    if (alliancePortals == null) {
                        alliancePortals = new List<global::com.torvinex.wolf.config.AlliancePortalTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AlliancePortalTemplateTO> list = alliancePortals;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AlliancePortalTemplateTO item = Read((global::com.torvinex.wolf.config.AlliancePortalTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 60, written in decimal among hex labels, reads FontConfigTO entries into
                // instance.fonts.
                case 60:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FontConfigTO> fonts = instance.fonts;
                    if (fonts == null) {
                        fonts = new List<global::com.torvinex.wolf.config.FontConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FontConfigTO> list = fonts;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FontConfigTO item = Read((global::com.torvinex.wolf.config.FontConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x3d, which is 61, reads CanvasConfigTO entries into instance.canvases,
                // separate from the canvas layouts of field 78.
                case 0x3d:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.CanvasConfigTO> canvases = instance.canvases;
                    if (canvases == null) {
                        canvases = new List<global::com.torvinex.wolf.config.CanvasConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.CanvasConfigTO> list = canvases;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CanvasConfigTO item = Read((global::com.torvinex.wolf.config.CanvasConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x3e, which is 62, reads FaqCategoryTO entries for instance.faqCategories.
                // A repeated run of categories is read within one visit to this case, and the run
                // ends at the first header with another number.
                case 0x3e:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FaqCategoryTO> faqCategories = instance.faqCategories;
                    if (faqCategories == null) {
                        faqCategories = new List<global::com.torvinex.wolf.config.FaqCategoryTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FaqCategoryTO> list = faqCategories;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FaqCategoryTO item = Read((global::com.torvinex.wolf.config.FaqCategoryTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x3f, which is 63, reads TutorialSlideTO entries for
                // instance.tutorialSlides. Slide order in the list follows stream order exactly,
                // because elements are only ever appended.
                case 0x3f:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TutorialSlideTO> tutorialSlides = instance.tutorialSlides;
                    if (tutorialSlides == null) {
                        tutorialSlides = new List<global::com.torvinex.wolf.config.TutorialSlideTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TutorialSlideTO> list = tutorialSlides;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TutorialSlideTO item = Read((global::com.torvinex.wolf.config.TutorialSlideTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x40, which is 64, reads AssetPoolConfigTO entries into instance.pools.
                case 0x40:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AssetPoolConfigTO> pools = instance.pools;
                    if (pools == null) {
                        pools = new List<global::com.torvinex.wolf.config.AssetPoolConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AssetPoolConfigTO> list = pools;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AssetPoolConfigTO item = Read((global::com.torvinex.wolf.config.AssetPoolConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x41, which is 65, reads DialogTemplateTO entries into instance.dialogs.
                // This list is separate from the dialogue action types of field 90.
                case 0x41:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.DialogTemplateTO> dialogs = instance.dialogs;
                    if (dialogs == null) {
                        dialogs = new List<global::com.torvinex.wolf.config.DialogTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.DialogTemplateTO> list = dialogs;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.DialogTemplateTO item = Read((global::com.torvinex.wolf.config.DialogTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x42, which is 66, reads FactionConfigTO entries for
                // instance.factionConfigs.
                case 0x42:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FactionConfigTO> factionConfigs = instance.factionConfigs;
                    if (factionConfigs == null) {
                        factionConfigs = new List<global::com.torvinex.wolf.config.FactionConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FactionConfigTO> list = factionConfigs;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FactionConfigTO item = Read((global::com.torvinex.wolf.config.FactionConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x43, which is 67, reads PrototypeConfigTO entries into
                // instance.prototypeConfig. The name is singular, but the field is a list.
                case 0x43:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PrototypeConfigTO> prototypeConfig = instance.prototypeConfig;
                    if (prototypeConfig == null) {
                        prototypeConfig = new List<global::com.torvinex.wolf.config.PrototypeConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PrototypeConfigTO> list = prototypeConfig;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PrototypeConfigTO item = Read((global::com.torvinex.wolf.config.PrototypeConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x44, which is 68, reads TechniqueTemplateTO entries into
                // instance.techniques.
                case 0x44:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TechniqueTemplateTO> techniques = instance.techniques;
                    if (techniques == null) {
                        techniques = new List<global::com.torvinex.wolf.config.TechniqueTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TechniqueTemplateTO> list = techniques;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TechniqueTemplateTO item = Read((global::com.torvinex.wolf.config.TechniqueTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x45, which is 69, reads FormChangeTemplateTO entries into
                // instance.formChanges.
                case 0x45:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FormChangeTemplateTO> formChanges = instance.formChanges;
                    if (formChanges == null) {
                        formChanges = new List<global::com.torvinex.wolf.config.FormChangeTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FormChangeTemplateTO> list = formChanges;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FormChangeTemplateTO item = Read((global::com.torvinex.wolf.config.FormChangeTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 70, in decimal, reads TroopAnimationTemplateTO entries into
                // instance.troopAnimations. The animation groups of field 71 land in their own
                // list, and this method does not link them.
                case 70:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopAnimationTemplateTO> troopAnimations = instance.troopAnimations;
                    if (troopAnimations == null) {
                        troopAnimations = new List<global::com.torvinex.wolf.config.TroopAnimationTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopAnimationTemplateTO> list = troopAnimations;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopAnimationTemplateTO item = Read((global::com.torvinex.wolf.config.TroopAnimationTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x47, which is 71, reads TroopAnimationGroupTO entries for
                // instance.troopAnimationGroups.
                case 0x47:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopAnimationGroupTO> troopAnimationGroups = instance.troopAnimationGroups;
                    if (troopAnimationGroups == null) {
                        troopAnimationGroups = new List<global::com.torvinex.wolf.config.TroopAnimationGroupTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopAnimationGroupTO> list = troopAnimationGroups;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopAnimationGroupTO item = Read((global::com.torvinex.wolf.config.TroopAnimationGroupTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x48, which is 72, reads ShuttleTemplateTO entries for
                // instance.shuttleTemplates.
                case 0x48:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ShuttleTemplateTO> shuttleTemplates = instance.shuttleTemplates;
                    if (shuttleTemplates == null) {
                        shuttleTemplates = new List<global::com.torvinex.wolf.config.ShuttleTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ShuttleTemplateTO> list = shuttleTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ShuttleTemplateTO item = Read((global::com.torvinex.wolf.config.ShuttleTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x49, which is 73, reads EntranceTemplateTO entries for
                // instance.entranceTemplates. As in every list case, StartSubItem precedes the
                // nested Read and EndSubItem follows it; reordering them would make the nested
                // reader start at the length prefix instead of the element's fields.
                case 0x49:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.EntranceTemplateTO> entranceTemplates = instance.entranceTemplates;
                    if (entranceTemplates == null) {
                        entranceTemplates = new List<global::com.torvinex.wolf.config.EntranceTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.EntranceTemplateTO> list = entranceTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.EntranceTemplateTO item = Read((global::com.torvinex.wolf.config.EntranceTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x4a, which is 74, reads SpaceshipRoomTO entries for
                // instance.spaceshipRooms.
                case 0x4a:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.SpaceshipRoomTO> spaceshipRooms = instance.spaceshipRooms;
                    if (spaceshipRooms == null) {
                        spaceshipRooms = new List<global::com.torvinex.wolf.config.SpaceshipRoomTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.SpaceshipRoomTO> list = spaceshipRooms;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.SpaceshipRoomTO item = Read((global::com.torvinex.wolf.config.SpaceshipRoomTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x4b, which is 75, reads TroopClassTO entries for instance.troopClasses.
                // This list is independent of the troop templates of field 2 as far as this reader
                // is concerned.
                case 0x4b:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopClassTO> troopClasses = instance.troopClasses;
                    if (troopClasses == null) {
                        troopClasses = new List<global::com.torvinex.wolf.config.TroopClassTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopClassTO> list = troopClasses;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopClassTO item = Read((global::com.torvinex.wolf.config.TroopClassTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x4c, which is 76, reads TroopUpgradeLimitTO entries for
                // instance.troopUpgradeLimits.
                case 0x4c:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopUpgradeLimitTO> troopUpgradeLimits = instance.troopUpgradeLimits;
                    if (troopUpgradeLimits == null) {
                        troopUpgradeLimits = new List<global::com.torvinex.wolf.config.TroopUpgradeLimitTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopUpgradeLimitTO> list = troopUpgradeLimits;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopUpgradeLimitTO item = Read((global::com.torvinex.wolf.config.TroopUpgradeLimitTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x4d, which is 77, reads PlayerLevelTO entries for instance.playerLevels.
                // Levels are stored in the order they were written; this method neither sorts nor
                // checks them.
                case 0x4d:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.PlayerLevelTO> playerLevels = instance.playerLevels;
                    if (playerLevels == null) {
                        playerLevels = new List<global::com.torvinex.wolf.config.PlayerLevelTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.PlayerLevelTO> list = playerLevels;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.PlayerLevelTO item = Read((global::com.torvinex.wolf.config.PlayerLevelTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x4e, which is 78, reads CanvasLayoutConfigTO entries into
                // instance.canvasLayouts.
                case 0x4e:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.CanvasLayoutConfigTO> canvasLayouts = instance.canvasLayouts;
                    if (canvasLayouts == null) {
                        canvasLayouts = new List<global::com.torvinex.wolf.config.CanvasLayoutConfigTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.CanvasLayoutConfigTO> list = canvasLayouts;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CanvasLayoutConfigTO item = Read((global::com.torvinex.wolf.config.CanvasLayoutConfigTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x4f, which is 79, reads FlightPathTemplateTO entries into
                // instance.flightPaths.
                case 0x4f:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.FlightPathTemplateTO> flightPaths = instance.flightPaths;
                    if (flightPaths == null) {
                        flightPaths = new List<global::com.torvinex.wolf.config.FlightPathTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.FlightPathTemplateTO> list = flightPaths;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.FlightPathTemplateTO item = Read((global::com.torvinex.wolf.config.FlightPathTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 80, in decimal, reads BuildingBaseplateTO entries for
                // instance.buildingBaseplates.
                case 80:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BuildingBaseplateTO> buildingBaseplates = instance.buildingBaseplates;
                    if (buildingBaseplates == null) {
                        buildingBaseplates = new List<global::com.torvinex.wolf.config.BuildingBaseplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BuildingBaseplateTO> list = buildingBaseplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BuildingBaseplateTO item = Read((global::com.torvinex.wolf.config.BuildingBaseplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x51, which is 81, reads VFXSetTemplateTO entries for
                // instance.vfxSetTemplates, separate from the single vfxNodeConfig object read by
                // field 107.
                case 0x51:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.VFXSetTemplateTO> vfxSetTemplates = instance.vfxSetTemplates;
                    if (vfxSetTemplates == null) {
                        vfxSetTemplates = new List<global::com.torvinex.wolf.config.VFXSetTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.VFXSetTemplateTO> list = vfxSetTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.VFXSetTemplateTO item = Read((global::com.torvinex.wolf.config.VFXSetTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x52, which is 82, reads TroopReactionAnimationTO entries for
                // instance.troopReactionAnimations. Field 83 right after reads their groups into a
                // separate list.
                case 0x52:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopReactionAnimationTO> troopReactionAnimations = instance.troopReactionAnimations;
                    if (troopReactionAnimations == null) {
                        troopReactionAnimations = new List<global::com.torvinex.wolf.config.TroopReactionAnimationTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopReactionAnimationTO> list = troopReactionAnimations;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopReactionAnimationTO item = Read((global::com.torvinex.wolf.config.TroopReactionAnimationTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x53, which is 83, reads TroopReactionAnimationGroupTO entries for
                // instance.troopReactionAnimationGroups.
                case 0x53:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO> troopReactionAnimationGroups = instance.troopReactionAnimationGroups;
                    if (troopReactionAnimationGroups == null) {
                        troopReactionAnimationGroups = new List<global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO> list = troopReactionAnimationGroups;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO item = Read((global::com.torvinex.wolf.config.TroopReactionAnimationGroupTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x54, which is 84, reads DispatchMissionTO entries into
                // instance.dispatchMission. The name is singular, but every entry tagged 84
                // becomes one more element.
                case 0x54:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.DispatchMissionTO> dispatchMission = instance.dispatchMission;
                    if (dispatchMission == null) {
                        dispatchMission = new List<global::com.torvinex.wolf.config.DispatchMissionTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.DispatchMissionTO> list = dispatchMission;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.DispatchMissionTO item = Read((global::com.torvinex.wolf.config.DispatchMissionTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x55, which is 85, reads DispatchMissionSlotTO entries into
                // instance.dispatchMissionSlot. Like field 84, it has a singular name and list
                // semantics.
                case 0x55:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.DispatchMissionSlotTO> dispatchMissionSlot = instance.dispatchMissionSlot;
                    if (dispatchMissionSlot == null) {
                        dispatchMissionSlot = new List<global::com.torvinex.wolf.config.DispatchMissionSlotTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.DispatchMissionSlotTO> list = dispatchMissionSlot;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.DispatchMissionSlotTO item = Read((global::com.torvinex.wolf.config.DispatchMissionSlotTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x56, which is 86, reads BattleZoneTemplateTO entries into
                // instance.battleZoneConfig, a list despite the Config suffix.
                case 0x56:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BattleZoneTemplateTO> battleZoneConfig = instance.battleZoneConfig;
                    if (battleZoneConfig == null) {
                        battleZoneConfig = new List<global::com.torvinex.wolf.config.BattleZoneTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BattleZoneTemplateTO> list = battleZoneConfig;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BattleZoneTemplateTO item = Read((global::com.torvinex.wolf.config.BattleZoneTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x57, which is 87, reads AttachmentTemplateTO entries into
                // instance.attachments.
                case 0x57:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.AttachmentTemplateTO> attachments = instance.attachments;
                    if (attachments == null) {
                        attachments = new List<global::com.torvinex.wolf.config.AttachmentTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.AttachmentTemplateTO> list = attachments;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.AttachmentTemplateTO item = Read((global::com.torvinex.wolf.config.AttachmentTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x58, which is 88, reads BattleDifficultyTemplateTO entries into
                // instance.battleDifficultyConfig. This list is distinct from the single
                // battleConfig object read by field 103.
                case 0x58:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BattleDifficultyTemplateTO> battleDifficultyConfig = instance.battleDifficultyConfig;
                    if (battleDifficultyConfig == null) {
                        battleDifficultyConfig = new List<global::com.torvinex.wolf.config.BattleDifficultyTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BattleDifficultyTemplateTO> list = battleDifficultyConfig;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BattleDifficultyTemplateTO item = Read((global::com.torvinex.wolf.config.BattleDifficultyTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x59, which is 89, reads CharacterTemplateTO entries for
                // instance.characterTemplates.
                case 0x59:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.CharacterTemplateTO> characterTemplates = instance.characterTemplates;
                    if (characterTemplates == null) {
                        characterTemplates = new List<global::com.torvinex.wolf.config.CharacterTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.CharacterTemplateTO> list = characterTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CharacterTemplateTO item = Read((global::com.torvinex.wolf.config.CharacterTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 90, in decimal, reads DialogueActionTypeTO entries for
                // instance.dialogueActionTypes.
                case 90:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.DialogueActionTypeTO> dialogueActionTypes = instance.dialogueActionTypes;
                    if (dialogueActionTypes == null) {
                        dialogueActionTypes = new List<global::com.torvinex.wolf.config.DialogueActionTypeTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.DialogueActionTypeTO> list = dialogueActionTypes;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.DialogueActionTypeTO item = Read((global::com.torvinex.wolf.config.DialogueActionTypeTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x5b, which is 91, reads TroopIdentityTemplateTO entries into
                // instance.troopIdentities.
                case 0x5b:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopIdentityTemplateTO> troopIdentities = instance.troopIdentities;
                    if (troopIdentities == null) {
                        troopIdentities = new List<global::com.torvinex.wolf.config.TroopIdentityTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopIdentityTemplateTO> list = troopIdentities;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopIdentityTemplateTO item = Read((global::com.torvinex.wolf.config.TroopIdentityTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x5c, which is 92, reads ResourceTemplateTO entries for
                // instance.resourceTemplates, separate from the resource bundles of field 17.
                case 0x5c:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.ResourceTemplateTO> resourceTemplates = instance.resourceTemplates;
                    if (resourceTemplates == null) {
                        resourceTemplates = new List<global::com.torvinex.wolf.config.ResourceTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.ResourceTemplateTO> list = resourceTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.ResourceTemplateTO item = Read((global::com.torvinex.wolf.config.ResourceTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x5d, which is 93, reads CanvasVehicleFormTemplateTO entries into
                // instance.canvasVehicleTemplates. The element type carries an extra Form in its
                // name that the field lacks.
                case 0x5d:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO> canvasVehicleTemplates = instance.canvasVehicleTemplates;
                    if (canvasVehicleTemplates == null) {
                        canvasVehicleTemplates = new List<global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO> list = canvasVehicleTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO item = Read((global::com.torvinex.wolf.config.CanvasVehicleFormTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x5e, which is 94, reads TroopPersonalityTemplateTO entries into
                // instance.troopPersonalities.
                case 0x5e:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.TroopPersonalityTemplateTO> troopPersonalities = instance.troopPersonalities;
                    if (troopPersonalities == null) {
                        troopPersonalities = new List<global::com.torvinex.wolf.config.TroopPersonalityTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.TroopPersonalityTemplateTO> list = troopPersonalities;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.TroopPersonalityTemplateTO item = Read((global::com.torvinex.wolf.config.TroopPersonalityTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x5f, which is 95, reads SpeechBubbleGroupTemplateTO entries into
                // instance.speechBubbleGroups. The triggers of field 96 go to their own list.
                case 0x5f:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO> speechBubbleGroups = instance.speechBubbleGroups;
                    if (speechBubbleGroups == null) {
                        speechBubbleGroups = new List<global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO> list = speechBubbleGroups;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO item = Read((global::com.torvinex.wolf.config.SpeechBubbleGroupTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x60, which is 96, reads SpeechBubbleTriggerTemplateTO entries into
                // instance.speechBubbleTriggers.
                case 0x60:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO> speechBubbleTriggers = instance.speechBubbleTriggers;
                    if (speechBubbleTriggers == null) {
                        speechBubbleTriggers = new List<global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO> list = speechBubbleTriggers;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO item = Read((global::com.torvinex.wolf.config.SpeechBubbleTriggerTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 0x61, which is 97, is the last list field. It reads BeamTemplateTO entries
                // for instance.beamTemplates. Numbers 98 and 99 have no case; from 100 upward the
                // fields are single values rather than lists.
                case 0x61:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::com.torvinex.wolf.config.BeamTemplateTO> beamTemplates = instance.beamTemplates;
                    if (beamTemplates == null) {
                        beamTemplates = new List<global::com.torvinex.wolf.config.BeamTemplateTO>();
                    }
                    newFieldNumber = source.FieldNumber;
                    do {
                        List<global::com.torvinex.wolf.config.BeamTemplateTO> list = beamTemplates;
                        token = ProtoReader.StartSubItem(source);
                        global::com.torvinex.wolf.config.BeamTemplateTO item = Read((global::com.torvinex.wolf.config.BeamTemplateTO)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(newFieldNumber));
                    continue;

                // Field 100 is a length-delimited string read directly, with no sub-item bracket,
                // because it carries no nested message. If the stream repeats field 100, each
                // later read replaces the earlier value, so the last occurrence wins.
                case 100:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string version = source.ReadString();
                    // The assignment is guarded so a null read leaves any version already on a
                    // caller-supplied instance in place.
                    if (version != null) {
                        instance.version = version;
                    }
                    continue;

                // Field 0x65, which is 101, is a single nested GlobalsTO rather than a list. Its
                // current value on the instance is handed to the nested reader instead of null,
                // unlike the list elements above.
                case 0x65:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The sub-item bracket is needed here too: the globals message is
                    // length-delimited, and the limit it sets keeps the nested read from consuming
                    // the fields that follow.
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.GlobalsTO globals = Read(instance.globals, source);
                    ProtoReader.EndSubItem(token, source);
                    // Only a non-null result replaces instance.globals, so a null result from the
                    // nested reader keeps the previous value. If field 101 appears twice, the
                    // object from the first occurrence is passed into the second read.
                    if (globals != null) {
                        instance.globals = globals;
                    }
                    continue;

                // Field 0x66, which is 102, reads a single UIConfigTO for instance.uiConfig. The
                // existing value goes in and the result is stored only when non-null, as for
                // globals.
                case 0x66:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.UIConfigTO uiConfig = Read(instance.uiConfig, source);
                    ProtoReader.EndSubItem(token, source);
                    if (uiConfig != null) {
                        instance.uiConfig = uiConfig;
                    }
                    continue;

                // Field 0x67, which is 103, reads a single BattleConfigTO for
                // instance.battleConfig, handing in the current value. A null result leaves the
                // field unchanged.
                case 0x67:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.BattleConfigTO battleConfig = Read(instance.battleConfig, source);
                    ProtoReader.EndSubItem(token, source);
                    if (battleConfig != null) {
                        instance.battleConfig = battleConfig;
                    }
                    continue;

                // Field 0x68, which is 104, reads a single LeaderboardsDashboardConfigTO into
                // instance.leaderboardConfig. The field name is shorter than the type name, and
                // the same merge-and-guard steps apply.
                case 0x68:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.LeaderboardsDashboardConfigTO leaderboardConfig = Read(instance.leaderboardConfig, source);
                    ProtoReader.EndSubItem(token, source);
                    if (leaderboardConfig != null) {
                        instance.leaderboardConfig = leaderboardConfig;
                    }
                    continue;

                // Field 0x69, which is 105, reads a single VillagerConfigTO for
                // instance.villagerConfig. This is separate from the villager path nodes list of
                // field 29.
                case 0x69:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.VillagerConfigTO villagerConfig = Read(instance.villagerConfig, source);
                    ProtoReader.EndSubItem(token, source);
                    if (villagerConfig != null) {
                        instance.villagerConfig = villagerConfig;
                    }
                    continue;

                // Field 0x6a, which is 106, reads a single FeatureConfigTO into instance.feature.
                // The existing value is passed to the nested reader, and a null result leaves it
                // unchanged.
                case 0x6a:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.FeatureConfigTO feature = Read(instance.feature, source);
                    ProtoReader.EndSubItem(token, source);
                    if (feature != null) {
                        instance.feature = feature;
                    }
                    continue;

                // Field 0x6b, which is 107, reads a single VFXNodeConfigTO for
                // instance.vfxNodeConfig, bracketed by its own sub-item token.
                case 0x6b:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.VFXNodeConfigTO vfxNodeConfig = Read(instance.vfxNodeConfig, source);
                    ProtoReader.EndSubItem(token, source);
                    if (vfxNodeConfig != null) {
                        instance.vfxNodeConfig = vfxNodeConfig;
                    }
                    continue;

                // Field 0x6c, which is 108, is the highest handled number. It reads a single
                // SpaceBridgeTemplateTO into instance.spaceBridge; any number above it goes to
                // extension data.
                case 0x6c:
                    if (instance == null) {
                        instance = new global::com.torvinex.wolf.config.GameConfigTO();
                        ProtoReader.NoteObject(instance, source);
                    }
                    token = ProtoReader.StartSubItem(source);
                    global::com.torvinex.wolf.config.SpaceBridgeTemplateTO spaceBridge = Read(instance.spaceBridge, source);
                    ProtoReader.EndSubItem(token, source);
                    if (spaceBridge != null) {
                        instance.spaceBridge = spaceBridge;
                    }
                    continue;
            }
            // Only numbers without a case get here, for example 6, 8, 10, 11, 12, 15, 19, 21, 43,
            // 44, 56, 98, 99 or anything above 108. The instance is created here as well, so a
            // message made up only of unknown fields still yields an object to hold them.
            if (instance == null) {
                instance = new global::com.torvinex.wolf.config.GameConfigTO();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData consumes the unrecognised field and stores its raw bytes in the
            // instance's extension storage, so the data is kept rather than dropped. Because the
            // field is consumed, the next ReadFieldHeader moves on instead of seeing the same
            // field again.
            source.AppendExtensionData(instance);
        }
        // Reached when the loop ran zero times, meaning an empty message, and the caller passed
        // null. Creating the object here means callers receive a default GameConfigTO rather than
        // null.
        if (instance == null) {
            instance = new global::com.torvinex.wolf.config.GameConfigTO();
            ProtoReader.NoteObject(instance, source);
        }
        // Returns the caller's object when one was supplied; otherwise it returns the object
        // created on the first field or by the empty-message branch above.
        return instance;
    }
}
