/*
 * Writes and reads the war-progress model types in the protobuf binary format, with one Write and
 * one Read overload per type that C# picks by the declared parameter type. A parent type nests its
 * children by calling the child's overload between StartSubItem and EndSubItem, so a WarProgressTO
 * holds WarProgressItemTO entries, which hold WarNodeTO and WarPlayerProgressTO entries, and the
 * update type holds one WarPlayerProgressTO. Write leaves out empty strings, zero numbers and null
 * members. Read fills an instance field by field until its message ends, and any field number it
 * does not know is kept as extension data on the instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class PersistenceSerializer : TypeModel {
	/// <summary>
	/// Emits the node fields in ascending field-number order (1 to 5, 7, 8, 10 to 12); each value
	/// goes out as a field header followed by its payload.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.WarNodeTO obj, ProtoWriter writer) {
		// Only the exact WarNodeTO type is accepted; a subclass instance throws here instead of
		// being written with only its base fields.
		if(obj.GetType() != typeof(com.torvinex.wolf.model.WarNodeTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.WarNodeTO), obj.GetType());
		string _nodeId = obj.nodeId;
		// Null and "" are both left out, so a reader cannot tell them apart: an absent field
		// leaves whatever value the new instance already holds.
		if(_nodeId != null && _nodeId != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(_nodeId,writer);
		}
		string _playerName = obj.playerName;
		if(_playerName != null && _playerName != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(_playerName,writer);
		}
		string _clide = obj.clide;
		if(_clide != null && _clide != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(_clide,writer);
		}
		long _snapshotTimestamp = obj.snapshotTimestamp;
		// A zero timestamp writes nothing; a reader then keeps the constructor's value for
		// snapshotTimestamp, so zero only round-trips if that value is also zero.
		if(_snapshotTimestamp != default(long)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(_snapshotTimestamp,writer);
		}
		int _rewardPoints = obj.rewardPoints;
		// Int32 values go out as plain varints, not zigzag, so a negative rewardPoints is
		// sign-extended and takes ten bytes on the wire.
		if(_rewardPoints != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_rewardPoints,writer);
		}
		// Each id is written as its own field-7 entry (unpacked), so a list of three ids produces
		// three header-plus-string pairs; a null or empty list writes nothing.
		var tmp_defenderPerkIds = obj.defenderPerkIds;
		if(tmp_defenderPerkIds != null) {
		using(var tmp_enum = tmp_defenderPerkIds.GetEnumerator()) {
			while(tmp_enum.MoveNext()) {
				ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
				ProtoWriter.WriteString(tmp_enum.Current,writer);
			}
		}
		}
		int _defenderPower = obj.defenderPower;
		if(_defenderPower != default(int)) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_defenderPower,writer);
		}
		string _participantId = obj.participantId;
		if(_participantId != null && _participantId != "") {
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(_participantId,writer);
		}
		string _role = obj.role;
		if(_role != null && _role != "") {
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(_role,writer);
		}
		int _castleLevel = obj.castleLevel;
		if(_castleLevel != default(int)) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_castleLevel,writer);
		}
		// Appends any unknown fields that a previous Read stored on this object, so fields this
		// code does not model survive a read-then-write cycle.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields until the reader reports the end of the current message and returns obj, or a
	/// new instance if obj was null; a non-null obj is updated in place.
	/// </summary>
	private static com.torvinex.wolf.model.WarNodeTO Read(com.torvinex.wolf.model.WarNodeTO obj, ProtoReader reader) {
		int num;
		// ReadFieldHeader returns zero or less at the end of the message or sub-item, which ends
		// the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num) {
			case 1: {
				// The instance is created lazily on the first field and registered with NoteObject
				// before any member is set; each case repeats this because the first field can be
				// any of them.
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				string tmp = reader.ReadString();
				// A null result from ReadString leaves the existing value in place rather than
				// overwriting it with null.
				if(tmp != null) obj.nodeId = tmp; // String
				break;
			}
			case 2: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.playerName = tmp; // String
				break;
			}
			case 3: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.clide = tmp; // String
				break;
			}
			case 4: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				obj.snapshotTimestamp = reader.ReadInt64(); // Int64
				break;
			}
			case 5: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				obj.rewardPoints = reader.ReadInt32(); // Int32
				break;
			}
			case 7: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				var tmp_defenderPerkIds = obj.defenderPerkIds;
				if(tmp_defenderPerkIds == null) tmp_defenderPerkIds = new System.Collections.Generic.List<string>();
				// The current field number is captured so the loop can take every directly
				// following entry with the same number in one pass; entries split by another field
				// re-enter this case later.
				int tmp_defenderPerkIds_fieldNumber = reader.FieldNumber;
				do { tmp_defenderPerkIds.Add(reader.ReadString()); // String
				} while (reader.TryReadFieldHeader(tmp_defenderPerkIds_fieldNumber));
				break;
			}
			case 8: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				obj.defenderPower = reader.ReadInt32(); // Int32
				break;
			}
			case 10: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.participantId = tmp; // String
				break;
			}
			case 11: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.role = tmp; // String
				break;
			}
			case 12: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				obj.castleLevel = reader.ReadInt32(); // Int32
				break;
			}
			// Field numbers with no case (here 6, 9 and anything above 12) are not discarded but
			// stored on the object, which Write then appends again.
			default: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A message with no fields at all still yields a new instance instead of null.
		if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarNodeTO(), reader);
		return obj;
	}
	/// <summary>
	/// Writes a player's progress; field 2 repeats one sub-message per progress entry and field 9
	/// is a single nested flag object.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.WarPlayerProgressTO obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(com.torvinex.wolf.model.WarPlayerProgressTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.WarPlayerProgressTO), obj.GetType());
		string _clide = obj.clide;
		if(_clide != null && _clide != "") {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(_clide,writer);
		}
		var tmp_progress = obj.progress;
		if(tmp_progress != null) {
		using(var tmp_enum = tmp_progress.GetEnumerator()) {
			while(tmp_enum.MoveNext()) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem opens a length-delimited section and returns a token; the matching
				// EndSubItem must follow the nested Write so the section length can be completed.
				var tmp_token = ProtoWriter.StartSubItem(tmp_enum.Current, writer);
				// Overload resolution on the element type picks the Write for WarNodeProgressTO; a
				// null element is not checked for here.
				Write(tmp_enum.Current, writer);
				ProtoWriter.EndSubItem(tmp_token, writer);
			}
		}
		}
		int _wins = obj.wins;
		if(_wins != default(int)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_wins,writer);
		}
		int _losses = obj.losses;
		if(_losses != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_losses,writer);
		}
		int _points = obj.points;
		if(_points != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_points,writer);
		}
		int _morale = obj.morale;
		if(_morale != default(int)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_morale,writer);
		}
		string _name = obj.name;
		if(_name != null && _name != "") {
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(_name,writer);
		}
		string _role = obj.role;
		if(_role != null && _role != "") {
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(_role,writer);
		}
		var tmp_flag = obj.flag;
		// A null flag writes no field 9 at all; a non-null one is always framed, even if all of
		// its own fields are empty.
		if(tmp_flag != null) {
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
			var tmp_token = ProtoWriter.StartSubItem(tmp_flag, writer);
			Write(tmp_flag, writer);
			ProtoWriter.EndSubItem(tmp_token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a player's progress; nested messages are entered with StartSubItem and must be closed
	/// with EndSubItem before the next header is read.
	/// </summary>
	private static com.torvinex.wolf.model.WarPlayerProgressTO Read(com.torvinex.wolf.model.WarPlayerProgressTO obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num) {
			case 1: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.clide = tmp; // String
				break;
			}
			case 2: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				var tmp_progress = obj.progress;
				if(tmp_progress == null) tmp_progress = new System.Collections.Generic.List<com.torvinex.wolf.model.WarNodeProgressTO>();
				int tmp_progress_fieldNumber = reader.FieldNumber;
				do { var tmp2 = ProtoReader.StartSubItem(reader);
				// Each list element starts from null, so every repeated entry becomes a separate
				// new WarNodeProgressTO.
				var tmp3 = Read((com.torvinex.wolf.model.WarNodeProgressTO)null, reader);
				ProtoReader.EndSubItem(tmp2, reader);
				tmp_progress.Add(tmp3);
				} while (reader.TryReadFieldHeader(tmp_progress_fieldNumber));
				break;
			}
			case 3: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				obj.wins = reader.ReadInt32(); // Int32
				break;
			}
			case 4: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				obj.losses = reader.ReadInt32(); // Int32
				break;
			}
			case 5: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				obj.points = reader.ReadInt32(); // Int32
				break;
			}
			case 6: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				obj.morale = reader.ReadInt32(); // Int32
				break;
			}
			case 7: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.name = tmp; // String
				break;
			}
			case 8: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.role = tmp; // String
				break;
			}
			case 9: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				var tmp = obj.flag;
				var tmp2 = ProtoReader.StartSubItem(reader);
				// The current flag is passed in so a second field-9 entry merges its fields into
				// the existing object instead of replacing it.
				var tmp3 = Read(tmp, reader);
				ProtoReader.EndSubItem(tmp2, reader);
				// A null result keeps the previous flag.
				if (tmp3 != null) obj.flag = tmp3;
				break;
			}
			default: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressTO(), reader);
		return obj;
	}
	/// <summary>
	/// Writes a progress update using field numbers 1, 3 and 4; a reader would route a field 2 from
	/// other data to extension data.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.WarPlayerProgressUpdateTO obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(com.torvinex.wolf.model.WarPlayerProgressUpdateTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.WarPlayerProgressUpdateTO), obj.GetType());
		var tmp_playerProgress = obj.playerProgress;
		if(tmp_playerProgress != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			var tmp_token = ProtoWriter.StartSubItem(tmp_playerProgress, writer);
			Write(tmp_playerProgress, writer);
			ProtoWriter.EndSubItem(tmp_token, writer);
		}
		int _pointsTotal = obj.pointsTotal;
		if(_pointsTotal != default(int)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_pointsTotal,writer);
		}
		string _participantId = obj.participantId;
		if(_participantId != null && _participantId != "") {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(_participantId,writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static com.torvinex.wolf.model.WarPlayerProgressUpdateTO Read(com.torvinex.wolf.model.WarPlayerProgressUpdateTO obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num) {
			case 1: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressUpdateTO(), reader);
				var tmp = obj.playerProgress;
				var tmp2 = ProtoReader.StartSubItem(reader);
				// As with flag, an existing playerProgress is filled in place, so repeated field-1
				// entries merge into one object.
				var tmp3 = Read(tmp, reader);
				ProtoReader.EndSubItem(tmp2, reader);
				if (tmp3 != null) obj.playerProgress = tmp3;
				break;
			}
			case 3: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressUpdateTO(), reader);
				obj.pointsTotal = reader.ReadInt32(); // Int32
				break;
			}
			case 4: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressUpdateTO(), reader);
				string tmp = reader.ReadString();
				if(tmp != null) obj.participantId = tmp; // String
				break;
			}
			default: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressUpdateTO(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarPlayerProgressUpdateTO(), reader);
		return obj;
	}
	/// <summary>
	/// Writes one progress item: repeated node and player sub-messages, a nested alliance, the
	/// points and a last-change timestamp.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.WarProgressItemTO obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(com.torvinex.wolf.model.WarProgressItemTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.WarProgressItemTO), obj.GetType());
		var tmp_nodes = obj.nodes;
		if(tmp_nodes != null) {
		using(var tmp_enum = tmp_nodes.GetEnumerator()) {
			while(tmp_enum.MoveNext()) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				var tmp_token = ProtoWriter.StartSubItem(tmp_enum.Current, writer);
				Write(tmp_enum.Current, writer);
				ProtoWriter.EndSubItem(tmp_token, writer);
			}
		}
		}
		var tmp_playerProgress = obj.playerProgress;
		if(tmp_playerProgress != null) {
		using(var tmp_enum = tmp_playerProgress.GetEnumerator()) {
			while(tmp_enum.MoveNext()) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				var tmp_token = ProtoWriter.StartSubItem(tmp_enum.Current, writer);
				Write(tmp_enum.Current, writer);
				ProtoWriter.EndSubItem(tmp_token, writer);
			}
		}
		}
		var tmp_alliance = obj.alliance;
		if(tmp_alliance != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			var tmp_token = ProtoWriter.StartSubItem(tmp_alliance, writer);
			Write(tmp_alliance, writer);
			ProtoWriter.EndSubItem(tmp_token, writer);
		}
		// Unlike the other integers in this file, points is written even when it is zero, so a
		// zero score is always present on the wire.
		int _points = obj.points;
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(_points,writer);
		}
		long _lastScoreChangeTS = obj.lastScoreChangeTS;
		// A zero lastScoreChangeTS is left out, and a reader then keeps the instance's initial
		// value.
		if(_lastScoreChangeTS != default(long)) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt64(_lastScoreChangeTS,writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static com.torvinex.wolf.model.WarProgressItemTO Read(com.torvinex.wolf.model.WarProgressItemTO obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		switch (num) {
			case 2: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
				var tmp_nodes = obj.nodes;
				if(tmp_nodes == null) tmp_nodes = new System.Collections.Generic.List<com.torvinex.wolf.model.WarNodeTO>();
				int tmp_nodes_fieldNumber = reader.FieldNumber;
				do { var tmp2 = ProtoReader.StartSubItem(reader);
				// Each node entry is read into a fresh WarNodeTO through the Read overload above,
				// inside its own length-delimited section.
				var tmp3 = Read((com.torvinex.wolf.model.WarNodeTO)null, reader);
				ProtoReader.EndSubItem(tmp2, reader);
				tmp_nodes.Add(tmp3);
				} while (reader.TryReadFieldHeader(tmp_nodes_fieldNumber));
				break;
			}
			case 3: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
				var tmp_playerProgress = obj.playerProgress;
				if(tmp_playerProgress == null) tmp_playerProgress = new System.Collections.Generic.List<com.torvinex.wolf.model.WarPlayerProgressTO>();
				int tmp_playerProgress_fieldNumber = reader.FieldNumber;
				do { var tmp2 = ProtoReader.StartSubItem(reader);
				var tmp3 = Read((com.torvinex.wolf.model.WarPlayerProgressTO)null, reader);
				ProtoReader.EndSubItem(tmp2, reader);
				tmp_playerProgress.Add(tmp3);
				} while (reader.TryReadFieldHeader(tmp_playerProgress_fieldNumber));
				break;
			}
			case 4: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
				var tmp = obj.alliance;
				var tmp2 = ProtoReader.StartSubItem(reader);
				// Passing the current alliance lets repeated field-4 entries merge; the Read
				// overload used depends on the declared type of alliance.
				var tmp3 = Read(tmp, reader);
				ProtoReader.EndSubItem(tmp2, reader);
				if (tmp3 != null) obj.alliance = tmp3;
				break;
			}
			case 5: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
				obj.points = reader.ReadInt32(); // Int32
				break;
			}
			case 6: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
				obj.lastScoreChangeTS = reader.ReadInt64(); // Int64
				break;
			}
			default: {
				if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) ProtoReader.NoteObject(obj = new com.torvinex.wolf.model.WarProgressItemTO(), reader);
		return obj;
	}
	/// <summary>
	/// Writes the top-level progress: every item as its own field-1 sub-message in list order, then
	/// the contest id as field 2 when it is non-empty.
	/// </summary>
	private static void Write(com.torvinex.wolf.model.WarProgressTO obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(com.torvinex.wolf.model.WarProgressTO)) TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.model.WarProgressTO), obj.GetType());
		var tmp_warProgressItems = obj.warProgressItems;
		if(tmp_warProgressItems != null) {
		using(var tmp_enum = tmp_warProgressItems.GetEnumerator()) {
			while(tmp_enum.MoveNext()) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				var tmp_token = ProtoWriter.StartSubItem(tmp_enum.Current, writer);
				Write(tmp_enum.Current, writer);
				ProtoWriter.EndSubItem(tmp_token, writer);
			}
		}
		}
		string _associatedContestId = obj.associatedContestId;
		if(_associatedContestId != null && _associatedContestId != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(_associatedContestId,writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
