/*
 * Converts layout entities, leaderboard dashboard entries, the dashboard container that lists
 * them, and the two enums they use to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each message Write first rejects subclasses, then emits only
 * non-default fields under fixed field numbers, nests child messages as length-prefixed sub-items,
 * and finally replays unknown fields kept on the object. Each message Read loops over field
 * headers until the reader reports none left, creates its target lazily, merges into any object
 * passed in, and keeps unrecognised fields as extension data so the next Write emits them again.
 * Enum values go through explicit switches in both directions, so an integer or enum value with no
 * case throws instead of being cast.
 */
using System;

using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel{
  /// <summary>
  /// Emits a LayoutEntityTO as fields 1 to 7; a field left at its default (zero, null, empty or
  /// UnknownEntityType) produces no bytes at all.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.LayoutEntityTO obj, ProtoWriter writer){
    // The field layout covers only this exact class, so a derived instance is refused instead of
    // having its extra state silently dropped.
    if(obj.GetType() != typeof(com.torvinex.wolf.config.LayoutEntityTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.LayoutEntityTO), obj.GetType());
    com.torvinex.wolf.config.LayoutEntityType val = obj.type;
    // UnknownEntityType is treated as the default and omitted; on Read the missing field leaves
    // type at whatever the target object already holds.
    if(val != com.torvinex.wolf.config.LayoutEntityType.UnknownEntityType) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Maps each enum member to its fixed wire number; a value outside the three members, such as
      // (LayoutEntityType)5, throws instead of writing an arbitrary integer.
      switch(val){
        case com.torvinex.wolf.config.LayoutEntityType.UnknownEntityType : ProtoWriter.WriteInt32((int)0, writer); break;
        case com.torvinex.wolf.config.LayoutEntityType.Building : ProtoWriter.WriteInt32((int)1, writer); break;
        case com.torvinex.wolf.config.LayoutEntityType.Troop : ProtoWriter.WriteInt32((int)2, writer); break;
        default: ProtoWriter.ThrowEnumException(writer, val); break;
      }
    }
    string val2 = obj.entityId;
    // Both null and "" are skipped, so after a round trip the reader cannot tell them apart and
    // entityId keeps the target's existing value.
    if(val2 != null && val2 != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(val2, writer);
    }
    float val3 = obj.x;
    // Negative zero compares equal to 0 and is skipped as well; any other value, NaN included, is
    // written as four fixed bytes.
    if(val3 != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(val3, writer);
    }
    float val4 = obj.y;
    if(val4 != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(val4, writer);
    }
    int val5 = obj.owner;
    if(val5 != 0) {
      // SignedVariant uses zigzag encoding, mapping -1 to 1, 1 to 2 and -2 to 3, so small negative
      // owners stay one byte; Read must give the same hint.
      ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(val5, writer);
    }
    uint val6 = obj.id;
    if(val6 != 0) {
      // Plain unsigned varint, seven bits per byte: an id of 300 takes two bytes.
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteUInt32(val6, writer);
    }
    com.torvinex.wolf.config.BuildingStateTO val7 = obj.building;
    if(val7 != null) {
      // The nested building is length-delimited; StartSubItem opens the frame and its token must
      // be passed to EndSubItem so the length can be written, and the two calls must pair.
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(val7, writer);
      // Resolves to the BuildingStateTO overload of Write in this partial class, which writes the
      // nested fields inside the open sub-item.
      Write(val7, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // Writes back any unknown fields captured by Read's default branch, so data from a newer
    // layout survives a read and write cycle.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Merges fields from the current message into obj, or into a new instance if obj is null, and
  /// returns the instance that received them.
  /// </summary>
  private static com.torvinex.wolf.config.LayoutEntityTO Read(com.torvinex.wolf.config.LayoutEntityTO obj, ProtoReader reader){
    // Holds the decoded enum across the switch; it is only assigned to the object after a
    // successful mapping.
    com.torvinex.wolf.config.LayoutEntityType n2 = default(com.torvinex.wolf.config.LayoutEntityType);
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop; fields may come in any order and a repeated scalar field overwrites the earlier value.
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num){
      case 1: {
        // The target is created only when the first field arrives and is registered with the
        // reader through NoteObject before any value is stored in it.
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LayoutEntityTO saveTo = obj;
        int tmp = reader.ReadInt32();
        switch(tmp){
          case 0 : n2 = com.torvinex.wolf.config.LayoutEntityType.UnknownEntityType; break;
          case 1 : n2 = com.torvinex.wolf.config.LayoutEntityType.Building; break;
          case 2 : n2 = com.torvinex.wolf.config.LayoutEntityType.Troop; break;
          // A wire value such as 3 that has no member throws here, so type is never set to an
          // unmapped integer.
          default : reader.ThrowEnumException(typeof(com.torvinex.wolf.config.LayoutEntityType), tmp); break;
        }
        saveTo.type = n2;
        break;
      }
      case 2: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LayoutEntityTO saveTo = obj;
        string tmp = reader.ReadString();
        // Only a non-null result replaces entityId; an explicit empty string on the wire still
        // overwrites it.
        if((object)tmp != null) saveTo.entityId = tmp;
        break;
      }
      case 3: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        obj.x = reader.ReadSingle();
        break;
      }
      case 4: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        obj.y = reader.ReadSingle();
        break;
      }
      case 5: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LayoutEntityTO saveTo = obj;
        // Tells the reader that field 5 is zigzag-encoded, matching the SignedVariant header used
        // in Write; without it, -1 would be read back as 1.
        reader.Hint(WireType.SignedVariant);
        saveTo.owner = reader.ReadInt32();
        break;
      }
      case 6: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        obj.id = reader.ReadUInt32();
        break;
      }
      case 7: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LayoutEntityTO saveTo = obj;
        // The existing building is passed down so its fields are merged rather than replaced, and
        // a second occurrence of field 7 merges into the same object.
        com.torvinex.wolf.config.BuildingStateTO tmp1 = obj.building;
        var tmp = ProtoReader.StartSubItem(reader);
        com.torvinex.wolf.config.BuildingStateTO tmp2 = Read(tmp1, reader);
        ProtoReader.EndSubItem(tmp, reader);
        // The nested Read returns a non-null instance, so building is assigned here on each field
        // 7 occurrence.
        if((object)tmp2 != null) saveTo.building = tmp2;
        break;
      }
      default : {
        // Field numbers with no case here, for example 8, are stored on the object as extension
        // data instead of being discarded.
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    // An empty payload still produces a fresh, registered instance rather than null.
    if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LayoutEntityTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
    return obj;
  }
  /// <summary>
  /// Writes a bare LayoutEntityType wrapped as field 1; unlike the embedded field,
  /// UnknownEntityType is written here as 0 rather than skipped.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.LayoutEntityType obj, ProtoWriter writer){
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj){
      case com.torvinex.wolf.config.LayoutEntityType.UnknownEntityType : ProtoWriter.WriteInt32((int)0, writer); break;
      case com.torvinex.wolf.config.LayoutEntityType.Building : ProtoWriter.WriteInt32((int)1, writer); break;
      case com.torvinex.wolf.config.LayoutEntityType.Troop : ProtoWriter.WriteInt32((int)2, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
  /// <summary>
  /// Reads the raw varint with no field header and maps it back to a member; the incoming obj value
  /// is not consulted and an unmapped number throws.
  /// </summary>
  private static com.torvinex.wolf.config.LayoutEntityType Read(com.torvinex.wolf.config.LayoutEntityType obj, ProtoReader reader){
    com.torvinex.wolf.config.LayoutEntityType n2 = default(com.torvinex.wolf.config.LayoutEntityType);
    var tmp = reader.ReadInt32();
    switch(tmp){
      case 0 : n2 = com.torvinex.wolf.config.LayoutEntityType.UnknownEntityType; break;
      case 1 : n2 = com.torvinex.wolf.config.LayoutEntityType.Building; break;
      case 2 : n2 = com.torvinex.wolf.config.LayoutEntityType.Troop; break;
      default : reader.ThrowEnumException(typeof(com.torvinex.wolf.config.LayoutEntityType), tmp); break;
    }
    return n2;
  }
  /// <summary>
  /// Emits a LeaderboardDashboardConfigTO; its type field is always written, UnknownLeaderboard
  /// included, while the other fields are skipped at their defaults.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.LeaderboardDashboardConfigTO obj, ProtoWriter writer){
    if(obj.GetType() != typeof(com.torvinex.wolf.config.LeaderboardDashboardConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.LeaderboardDashboardConfigTO), obj.GetType());
    com.torvinex.wolf.config.LeaderboardType val = obj.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(val){
      case com.torvinex.wolf.config.LeaderboardType.UnknownLeaderboard : ProtoWriter.WriteInt32((int)0, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.PlayerHonour : ProtoWriter.WriteInt32((int)1, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.AllianceRank : ProtoWriter.WriteInt32((int)2, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.DailyPlatinum : ProtoWriter.WriteInt32((int)3, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.DailyPlatinumYesterday : ProtoWriter.WriteInt32((int)4, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.AllianceWarsWon : ProtoWriter.WriteInt32((int)5, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.PlayerTitanMastery : ProtoWriter.WriteInt32((int)6, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboard : ProtoWriter.WriteInt32((int)7, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreak : ProtoWriter.WriteInt32((int)8, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardAllTime : ProtoWriter.WriteInt32((int)9, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreakAllTime : ProtoWriter.WriteInt32((int)10, writer); break;
      // No member maps to 11; AllianceTitanMastery is stored as 12, so the mapping in Read must
      // match these numbers exactly.
      case com.torvinex.wolf.config.LeaderboardType.AllianceTitanMastery : ProtoWriter.WriteInt32((int)12, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard13 : ProtoWriter.WriteInt32((int)13, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard14 : ProtoWriter.WriteInt32((int)14, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard15 : ProtoWriter.WriteInt32((int)15, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard16 : ProtoWriter.WriteInt32((int)16, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard17 : ProtoWriter.WriteInt32((int)17, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard18 : ProtoWriter.WriteInt32((int)18, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard19 : ProtoWriter.WriteInt32((int)19, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard20 : ProtoWriter.WriteInt32((int)20, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, val); break;
    }
    int val2 = obj.numberOfEntries;
    if(val2 != 0) {
      // numberOfEntries is zigzag-encoded like owner above; a count of 0 is omitted and Read then
      // keeps the target's value.
      ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(val2, writer);
    }
    bool val3 = obj.showMyPosition;
    // Only true is written; false produces no field, so Read leaves showMyPosition as the target
    // already holds it.
    if(val3) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(val3, writer);
    }
    string val4 = obj.DashboardItemPrefab;
    // The prefab name and, below, the title are both skipped when null or empty.
    if(val4 != null && val4 != "") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(val4, writer);
    }
    string val5 = obj.title;
    if(val5 != null && val5 != "") {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(val5, writer);
    }
    bool val6 = obj.enabled;
    if(val6) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(val6, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Merges a dashboard entry into obj, or into a new instance, using the same lazy creation and
  /// extension-data handling as the layout entity Read.
  /// </summary>
  private static com.torvinex.wolf.config.LeaderboardDashboardConfigTO Read(com.torvinex.wolf.config.LeaderboardDashboardConfigTO obj, ProtoReader reader){
    com.torvinex.wolf.config.LeaderboardType n2 = default(com.torvinex.wolf.config.LeaderboardType);
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num){
      case 1: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LeaderboardDashboardConfigTO saveTo = obj;
        int tmp = reader.ReadInt32();
        switch(tmp){
          case 0 : n2 = com.torvinex.wolf.config.LeaderboardType.UnknownLeaderboard; break;
          case 1 : n2 = com.torvinex.wolf.config.LeaderboardType.PlayerHonour; break;
          case 2 : n2 = com.torvinex.wolf.config.LeaderboardType.AllianceRank; break;
          case 3 : n2 = com.torvinex.wolf.config.LeaderboardType.DailyPlatinum; break;
          case 4 : n2 = com.torvinex.wolf.config.LeaderboardType.DailyPlatinumYesterday; break;
          case 5 : n2 = com.torvinex.wolf.config.LeaderboardType.AllianceWarsWon; break;
          case 6 : n2 = com.torvinex.wolf.config.LeaderboardType.PlayerTitanMastery; break;
          case 7 : n2 = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboard; break;
          case 8 : n2 = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreak; break;
          case 9 : n2 = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardAllTime; break;
          case 10 : n2 = com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreakAllTime; break;
          // Wire value 12 decodes to AllianceTitanMastery; 11 has no case and falls to the default
          // branch below.
          case 12 : n2 = com.torvinex.wolf.config.LeaderboardType.AllianceTitanMastery; break;
          case 13 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard13; break;
          case 14 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard14; break;
          case 15 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard15; break;
          case 16 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard16; break;
          case 17 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard17; break;
          case 18 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard18; break;
          case 19 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard19; break;
          case 20 : n2 = com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard20; break;
          // Any number outside the listed cases, such as 11 or 21, throws, leaving type untouched.
          default : reader.ThrowEnumException(typeof(com.torvinex.wolf.config.LeaderboardType), tmp); break;
        }
        saveTo.type = n2;
        break;
      }
      case 2: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        var tmp = obj;
        // Decodes zigzag to match the SignedVariant header in Write.
        reader.Hint(WireType.SignedVariant);
        tmp.numberOfEntries = reader.ReadInt32();
        break;
      }
      case 3: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        obj.showMyPosition = reader.ReadBoolean();
        break;
      }
      case 4: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LeaderboardDashboardConfigTO saveTo = obj;
        var tmp = reader.ReadString();
        if((object)tmp != null) saveTo.DashboardItemPrefab = tmp;
        break;
      }
      case 5: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        com.torvinex.wolf.config.LeaderboardDashboardConfigTO saveTo = obj;
        var tmp = reader.ReadString();
        if((object)tmp != null) saveTo.title = tmp;
        break;
      }
      case 6: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        obj.enabled = reader.ReadBoolean();
        break;
      }
      default : {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
    return obj;
  }
  /// <summary>
  /// Emits the container: each dashboard entry becomes its own field 1 sub-message and each
  /// extension pair its own field 1000 sub-message, so a null or empty list writes nothing.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.LeaderboardsDashboardConfigTO obj, ProtoWriter writer){
    if(obj.GetType() != typeof(com.torvinex.wolf.config.LeaderboardsDashboardConfigTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.LeaderboardsDashboardConfigTO), obj.GetType());
    List<com.torvinex.wolf.config.LeaderboardDashboardConfigTO> list = obj.leaderboards;
    if(list != null){
      // Entries are written one after another in list order, and Read appends them in the same
      // order.
      using(var en = ((IEnumerable<com.torvinex.wolf.config.LeaderboardDashboardConfigTO>)list).GetEnumerator()) {while(en.MoveNext()){
        com.torvinex.wolf.config.LeaderboardDashboardConfigTO val = en.Current;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
        Write(val, writer);
        ProtoWriter.EndSubItem(token, writer);
      }}
    }
    List<com.torvinex.wolf.config.StringKeyStringValuePairTO> val2 = obj.extensions;
    if(val2 != null){
      using(var en = ((IEnumerable<com.torvinex.wolf.config.StringKeyStringValuePairTO>)val2).GetEnumerator()) {while(en.MoveNext()){
        com.torvinex.wolf.config.StringKeyStringValuePairTO val = en.Current;
        // Field 1000 carries the key and value pairs, each nested through the
        // StringKeyStringValuePairTO overload of Write.
        ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(val, writer);
        Write(val, writer);
        ProtoWriter.EndSubItem(token, writer);
      }}
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads runs of repeated field 1 and field 1000 entries and appends each decoded element;
  /// unknown fields become extension data.
  /// </summary>
  private static com.torvinex.wolf.config.LeaderboardsDashboardConfigTO Read(com.torvinex.wolf.config.LeaderboardsDashboardConfigTO obj, ProtoReader reader){
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    switch(num){
      case 1: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardsDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        var tmp = obj.leaderboards;
        if(tmp == null) tmp = new List<com.torvinex.wolf.config.LeaderboardDashboardConfigTO>();
        // Remembers the current field number so TryReadFieldHeader only consumes the next header
        // when it repeats that number; a run of entries is read in this one loop, and later
        // non-adjacent entries enter the case again.
        int prevField4 = reader.FieldNumber;
        do {
          var tmp2 = tmp;
          var token = ProtoReader.StartSubItem(reader);
          // Passing null makes each element a fresh instance instead of merging consecutive
          // entries into one object.
          var tmp1 = Read((com.torvinex.wolf.config.LeaderboardDashboardConfigTO)null, reader);
          ProtoReader.EndSubItem(token, reader);
          tmp2.Add(tmp1);
        }while(reader.TryReadFieldHeader(prevField4));
        break;
      }
      case 1000: {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardsDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        var tmp = obj.extensions;
        if(tmp == null) tmp = new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
        // Same run-reading pattern as field 1, using the current field number 1000.
        int prevField11 = reader.FieldNumber;
        do {
          var tmp2 = tmp;
          var token = ProtoReader.StartSubItem(reader);
          var tmp1 = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader);
          ProtoReader.EndSubItem(token, reader);
          tmp2.Add(tmp1);
        }while(reader.TryReadFieldHeader(prevField11));
        break;
      }
      default : {
        if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardsDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    if(obj == null) { var tmp_obj = new com.torvinex.wolf.config.LeaderboardsDashboardConfigTO(); ProtoReader.NoteObject(tmp_obj, reader); obj = tmp_obj; }
    return obj;
  }
  /// <summary>
  /// Writes a bare LeaderboardType as field 1 with the same wire numbers as the embedded field, so
  /// 11 never appears and an unmapped value throws.
  /// </summary>
  private static void Write(com.torvinex.wolf.config.LeaderboardType obj, ProtoWriter writer){
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch(obj){
      case com.torvinex.wolf.config.LeaderboardType.UnknownLeaderboard : ProtoWriter.WriteInt32((int)0, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.PlayerHonour : ProtoWriter.WriteInt32((int)1, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.AllianceRank : ProtoWriter.WriteInt32((int)2, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.DailyPlatinum : ProtoWriter.WriteInt32((int)3, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.DailyPlatinumYesterday : ProtoWriter.WriteInt32((int)4, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.AllianceWarsWon : ProtoWriter.WriteInt32((int)5, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.PlayerTitanMastery : ProtoWriter.WriteInt32((int)6, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboard : ProtoWriter.WriteInt32((int)7, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreak : ProtoWriter.WriteInt32((int)8, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardAllTime : ProtoWriter.WriteInt32((int)9, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.EliteLeaderboardByStreakAllTime : ProtoWriter.WriteInt32((int)10, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.AllianceTitanMastery : ProtoWriter.WriteInt32((int)12, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard13 : ProtoWriter.WriteInt32((int)13, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard14 : ProtoWriter.WriteInt32((int)14, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard15 : ProtoWriter.WriteInt32((int)15, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard16 : ProtoWriter.WriteInt32((int)16, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard17 : ProtoWriter.WriteInt32((int)17, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard18 : ProtoWriter.WriteInt32((int)18, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard19 : ProtoWriter.WriteInt32((int)19, writer); break;
      case com.torvinex.wolf.config.LeaderboardType.UnusedLeaderboard20 : ProtoWriter.WriteInt32((int)20, writer); break;
      default: ProtoWriter.ThrowEnumException(writer, obj); break;
    }
  }
}
