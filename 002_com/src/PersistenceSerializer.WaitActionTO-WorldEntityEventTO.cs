/*
 * Serializes and deserializes a group of config objects in the protobuf format, with one Write and
 * one Read overload per type, all on the same TypeModel subclass. Each Write first rejects any
 * runtime type other than the exact declared one. It then emits only fields that differ from their
 * default, each preceded by a field header that carries its number and wire type, and ends by
 * appending any preserved extension data. Each Read loops over field headers, creates the target
 * object on the first header when none was passed in, and routes unrecognised field numbers into
 * extension data so they survive a later Write. Nested objects are framed with
 * StartSubItem/EndSubItem around a call to the matching Write or Read overload for the nested
 * type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fills a WaitActionTO from the reader: field 1 goes to seconds and field 3 goes to worldBound. A
/// field 2, if present, is not a known field here and lands in extension data. If instance is null
/// on entry, a new object is created the first time any header arrives.
/// </summary>
private static global::com.torvinex.wolf.config.WaitActionTO Read(global::com.torvinex.wolf.config.WaitActionTO instance, global::ProtoBuf.ProtoReader source) {
while(true) {
// The loop ends when this returns 0 or -1, which the switch below treats as the end of the current
// message or sub-item.
int num = source.ReadFieldHeader();
switch (num) {
case 1:
// The object is created lazily and registered with the reader through NoteObject before any member
// is set. The same three-line block recurs in every case so that whichever field comes first gets
// a live instance.
if(instance == null) {
	global::com.torvinex.wolf.config.WaitActionTO __newInstance = new global::com.torvinex.wolf.config.WaitActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
// Field 1 is read as a 32-bit float, which matches the Fixed32 wire type a writer would use for a
// single.
instance.seconds = source.ReadSingle();
continue;
case 3:
if(instance == null) {
	global::com.torvinex.wolf.config.WaitActionTO __newInstance = new global::com.torvinex.wolf.config.WaitActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
instance.worldBound = source.ReadBoolean();
continue;
// Although it sits above the terminating case, a C# switch matches by value and not by position,
// so only field numbers other than 1, 3, 0 and -1 reach this branch. AppendExtensionData keeps
// their raw bytes on the instance.
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WaitActionTO __newInstance = new global::com.torvinex.wolf.config.WaitActionTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
// The break here only leaves the switch, and the break after it leaves the while loop. Every
// handled field instead uses continue to fetch the next header.
case -1: case 0:
break;
}
break;
}
// When the message has no fields at all, the loop exits with instance still null, so a fresh empty
// object is created here. This means Read never returns null.
if(instance == null) {
	global::com.torvinex.wolf.config.WaitActionTO __newInstance = new global::com.torvinex.wolf.config.WaitActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// WarMapContextTO has no mapped fields, so the only output is whatever extension data was kept
/// from an earlier read. A subclass instance causes ThrowUnexpectedSubtype instead of being written
/// as the base type.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WarMapContextTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WarMapContextTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WarMapContextTO), ((object)record).GetType());
	global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
/// <summary>
/// Every field number other than 0 and -1 falls into the default branch. All content is therefore
/// kept as extension data, and an empty message still produces a new object.
/// </summary>
private static global::com.torvinex.wolf.config.WarMapContextTO Read(global::com.torvinex.wolf.config.WarMapContextTO instance, global::ProtoBuf.ProtoReader source) {
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case -1: case 0:
break;
default:
if(instance == null) {
	global::com.torvinex.wolf.config.WarMapContextTO __newInstance = new global::com.torvinex.wolf.config.WarMapContextTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
source.AppendExtensionData(instance);
continue;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WarMapContextTO __newInstance = new global::com.torvinex.wolf.config.WarMapContextTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// Writes a WorldAbilityActionTO in this order: caster (field 1), x (field 2), y (field 3), then
/// each ability string as field 5, and finally the extension data.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldAbilityActionTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldAbilityActionTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldAbilityActionTO), ((object)record).GetType());
global::com.torvinex.wolf.config.AbilityTargets val1 = record.caster;
// Enemy is treated as the default and is omitted. Any other value is written as a varint through
// an explicit mapping of Enemy to 0, Friendly to 1 and Self to 2. For example, caster = Self
// writes header 1/Variant followed by the value 2.
if(val1 != global::com.torvinex.wolf.config.AbilityTargets.Enemy) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::com.torvinex.wolf.config.AbilityTargets tmp = val1;
	switch (tmp) {
	case global::com.torvinex.wolf.config.AbilityTargets.Enemy:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
		break;
	case global::com.torvinex.wolf.config.AbilityTargets.Friendly:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
		break;
	case global::com.torvinex.wolf.config.AbilityTargets.Self:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
		break;
	// A caster value outside the three named members is not cast through. It reaches
	// ThrowEnumException, and the field header has already been written by then.
	default:
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val1);
		break;
	}

}
float val2 = record.x;
// The test uses float equality, so both 0f and -0f are skipped, while NaN compares unequal to 0
// and is written. Fixed32 is the 4-byte wire type used for singles.
if(val2 != 0f) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
	global::ProtoBuf.ProtoWriter.WriteSingle(val2, dest);
}
float val3 = record.y;
if(val3 != 0f) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
	global::ProtoBuf.ProtoWriter.WriteSingle(val3, dest);
}
// A null list writes nothing, and so does an empty one. Each element gets its own field-5 header
// with the String (length-delimited) wire type, so the elements are not packed and their list
// order is kept on the wire.
System.Collections.Generic.List<string> val4 = record.abilities;
if(val4 != null) {
	System.Collections.Generic.List<string> __pending_list = val4;
	using(System.Collections.Generic.List<string>.Enumerator __builtin_pending_iter = __pending_list.GetEnumerator()) {
	while(__builtin_pending_iter.MoveNext()) {
	string __pendingitem = __builtin_pending_iter.Current;
	string val5 = __pendingitem;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
}
}}
// Extension data is appended after all known fields, so unknown fields from an earlier read are
// emitted last.
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
private static global::com.torvinex.wolf.config.WorldAbilityActionTO Read(global::com.torvinex.wolf.config.WorldAbilityActionTO instance, global::ProtoBuf.ProtoReader source) {
// This holder is shared by the enum case below. It is always assigned by the switch before being
// stored, unless ThrowEnumException fires.
global::com.torvinex.wolf.config.AbilityTargets val110 = default(global::com.torvinex.wolf.config.AbilityTargets);
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case 1:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbilityActionTO __newInstance = new global::com.torvinex.wolf.config.WorldAbilityActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldAbilityActionTO obj112 = instance;
// The raw varint is cast first and then checked against the three named members. An unknown number
// such as 7 goes to ThrowEnumException rather than being stored as an unnamed enum value.
global::com.torvinex.wolf.config.AbilityTargets tmp115 = (global::com.torvinex.wolf.config.AbilityTargets)source.ReadInt32();
switch (tmp115) {
case global::com.torvinex.wolf.config.AbilityTargets.Enemy:
	val110 = global::com.torvinex.wolf.config.AbilityTargets.Enemy;
	break;
case global::com.torvinex.wolf.config.AbilityTargets.Friendly:
	val110 = global::com.torvinex.wolf.config.AbilityTargets.Friendly;
	break;
case global::com.torvinex.wolf.config.AbilityTargets.Self:
	val110 = global::com.torvinex.wolf.config.AbilityTargets.Self;
	break;
default:
	source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.AbilityTargets), (int)tmp115);
	break;
}
obj112.caster = val110;
continue;
case 2:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbilityActionTO __newInstance = new global::com.torvinex.wolf.config.WorldAbilityActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
// Fields 2 and 3 are read as 4-byte singles, matching the Fixed32 headers written by Write.
instance.x = source.ReadSingle();
continue;
case 3:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbilityActionTO __newInstance = new global::com.torvinex.wolf.config.WorldAbilityActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
instance.y = source.ReadSingle();
continue;
case 5:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbilityActionTO __newInstance = new global::com.torvinex.wolf.config.WorldAbilityActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
// Strings are added to the list already held by the instance when there is one. Reading into an
// existing object therefore appends to its abilities instead of replacing them.
System.Collections.Generic.List<string> tmp165 = instance.abilities;
if(tmp165 == null) {
	tmp165 = new System.Collections.Generic.List<string>();
}
// The current field number is saved so that TryReadFieldHeader consumes only consecutive headers
// with that same number. For example, headers 5, 5, 2, 5 read the first two strings in this
// do/while. Field 2 is then handled by the outer switch, and the last 5 re-enters this case.
int num167 = source.FieldNumber;
do {
	tmp165.Add(source.ReadString());
} while(source.TryReadFieldHeader(num167));
continue;
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WorldAbilityActionTO __newInstance = new global::com.torvinex.wolf.config.WorldAbilityActionTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
case -1: case 0:
break;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbilityActionTO __newInstance = new global::com.torvinex.wolf.config.WorldAbilityActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// The optional position is written as a length-delimited sub-message under field 1. The
/// StartSubItem token must be passed to the matching EndSubItem, which finishes the framing of the
/// nested object written by the PositionTO overload.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO), ((object)record).GetType());
global::com.torvinex.wolf.config.PositionTO val1 = record.position;
if(val1 != null) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
	Write(val1, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
private static global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO Read(global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO instance, global::ProtoBuf.ProtoReader source) {
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case 1:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO __newInstance = new global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO obj100 = instance;
// The existing position is passed into the nested Read, so incoming fields are merged into that
// object. A new PositionTO is built only when the member was null.
global::com.torvinex.wolf.config.PositionTO __field100 = instance.position;
// StartSubItem limits the reader to the nested message's length. This makes the nested Read stop
// at that boundary, and EndSubItem restores the outer scope.
global::ProtoBuf.SubItemToken val100 = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::com.torvinex.wolf.config.PositionTO __read100 = Read(__field100, source);
global::ProtoBuf.ProtoReader.EndSubItem(val100, source);
// The member is replaced only by a non-null result, so an existing position is never cleared by
// this path.
if(__read100 != null) {
	obj100.position = __read100;
}
continue;
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO __newInstance = new global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
case -1: case 0:
break;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO __newInstance = new global::com.torvinex.wolf.config.WorldAbsoluteDragPointTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// Only a true value of won is written. False is the default, so it is omitted and produces an
/// empty message apart from extension data.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldBackFromBattleEventTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldBackFromBattleEventTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldBackFromBattleEventTO), ((object)record).GetType());
bool val1 = record.won;
if(val1) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteBoolean(val1, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
/// <summary>
/// Field 1 sets won. All other numbers go to extension data, and a message with no fields still
/// yields a new object whose won stays at its constructed value.
/// </summary>
private static global::com.torvinex.wolf.config.WorldBackFromBattleEventTO Read(global::com.torvinex.wolf.config.WorldBackFromBattleEventTO instance, global::ProtoBuf.ProtoReader source) {
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case 1:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBackFromBattleEventTO __newInstance = new global::com.torvinex.wolf.config.WorldBackFromBattleEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
instance.won = source.ReadBoolean();
continue;
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WorldBackFromBattleEventTO __newInstance = new global::com.torvinex.wolf.config.WorldBackFromBattleEventTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
case -1: case 0:
break;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBackFromBattleEventTO __newInstance = new global::com.torvinex.wolf.config.WorldBackFromBattleEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// Writes three tri-state fields: loseIfNoTroopsLeft (1), showResultScreen (2) and
/// winFromCastleDestroy (3). For each one, DontCare is the default and is omitted, and the values
/// are mapped as False to 0 and True to 1. For example, showResultScreen = False writes header
/// 2/Variant with the value 0.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldBattleParamsActionTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldBattleParamsActionTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldBattleParamsActionTO), ((object)record).GetType());
global::com.torvinex.wolf.config.BooleanOrDontCare val1 = record.loseIfNoTroopsLeft;
if(val1 != global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::com.torvinex.wolf.config.BooleanOrDontCare tmp = val1;
	switch (tmp) {
	case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
		break;
	// This branch is unreachable through the guard above, because DontCare is filtered out before
	// the switch. It is kept so the mapping lists all three members.
	case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
		break;
	default:
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val1);
		break;
	}

}
global::com.torvinex.wolf.config.BooleanOrDontCare val2 = record.showResultScreen;
if(val2 != global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	global::com.torvinex.wolf.config.BooleanOrDontCare tmp183 = val2;
	switch (tmp183) {
	case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
		break;
	default:
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val2);
		break;
	}

}
global::com.torvinex.wolf.config.BooleanOrDontCare val3 = record.winFromCastleDestroy;
if(val3 != global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::com.torvinex.wolf.config.BooleanOrDontCare tmp235 = val3;
	switch (tmp235) {
	case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
		break;
	default:
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val3);
		break;
	}

}
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
private static global::com.torvinex.wolf.config.WorldBattleParamsActionTO Read(global::com.torvinex.wolf.config.WorldBattleParamsActionTO instance, global::ProtoBuf.ProtoReader source) {
// One holder serves all three enum cases. Each case assigns it inside its own switch before
// copying it to its member, so no value carries over from a previous field.
global::com.torvinex.wolf.config.BooleanOrDontCare val20 = default(global::com.torvinex.wolf.config.BooleanOrDontCare);
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case 1:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBattleParamsActionTO __newInstance = new global::com.torvinex.wolf.config.WorldBattleParamsActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldBattleParamsActionTO obj22 = instance;
// The number read is validated against False (0), True (1) and DontCare (2). Any other number goes
// to ThrowEnumException before loseIfNoTroopsLeft is touched.
global::com.torvinex.wolf.config.BooleanOrDontCare tmp25 = (global::com.torvinex.wolf.config.BooleanOrDontCare)source.ReadInt32();
switch (tmp25) {
case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.False;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.True;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare;
	break;
default:
	source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BooleanOrDontCare), (int)tmp25);
	break;
}
obj22.loseIfNoTroopsLeft = val20;
continue;
case 2:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBattleParamsActionTO __newInstance = new global::com.torvinex.wolf.config.WorldBattleParamsActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldBattleParamsActionTO obj47 = instance;
global::com.torvinex.wolf.config.BooleanOrDontCare tmp50 = (global::com.torvinex.wolf.config.BooleanOrDontCare)source.ReadInt32();
switch (tmp50) {
case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.False;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.True;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare;
	break;
default:
	source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BooleanOrDontCare), (int)tmp50);
	break;
}
obj47.showResultScreen = val20;
continue;
case 3:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBattleParamsActionTO __newInstance = new global::com.torvinex.wolf.config.WorldBattleParamsActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldBattleParamsActionTO obj72 = instance;
global::com.torvinex.wolf.config.BooleanOrDontCare tmp75 = (global::com.torvinex.wolf.config.BooleanOrDontCare)source.ReadInt32();
switch (tmp75) {
case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.False;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.True;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
	val20 = global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare;
	break;
default:
	source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BooleanOrDontCare), (int)tmp75);
	break;
}
obj72.winFromCastleDestroy = val20;
continue;
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WorldBattleParamsActionTO __newInstance = new global::com.torvinex.wolf.config.WorldBattleParamsActionTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
case -1: case 0:
break;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBattleParamsActionTO __newInstance = new global::com.torvinex.wolf.config.WorldBattleParamsActionTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// WorldBuildingCompleteEventTO has no mapped fields. Its Write emits only preserved extension data
/// after the exact-type check.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO), ((object)record).GetType());
	global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
/// <summary>
/// Everything other than the end marker is stored as extension data, and the method always returns
/// a non-null object.
/// </summary>
private static global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO Read(global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO instance, global::ProtoBuf.ProtoReader source) {
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case -1: case 0:
break;
default:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO __newInstance = new global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
source.AppendExtensionData(instance);
continue;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO __newInstance = new global::com.torvinex.wolf.config.WorldBuildingCompleteEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// The optional selector is written as a length-delimited sub-message under field 1, using the
/// BuildingSelectorTO Write overload between StartSubItem and EndSubItem. A null selector writes
/// nothing.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldBuildingDragPointTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldBuildingDragPointTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldBuildingDragPointTO), ((object)record).GetType());
global::com.torvinex.wolf.config.BuildingSelectorTO val1 = record.selector;
if(val1 != null) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
	Write(val1, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
private static global::com.torvinex.wolf.config.WorldBuildingDragPointTO Read(global::com.torvinex.wolf.config.WorldBuildingDragPointTO instance, global::ProtoBuf.ProtoReader source) {
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case 1:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBuildingDragPointTO __newInstance = new global::com.torvinex.wolf.config.WorldBuildingDragPointTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldBuildingDragPointTO obj101 = instance;
// The current selector is handed to the nested Read, so a repeated field 1 merges into the same
// selector object instead of building a new one each time.
global::com.torvinex.wolf.config.BuildingSelectorTO __field101 = instance.selector;
global::ProtoBuf.SubItemToken val101 = global::ProtoBuf.ProtoReader.StartSubItem(source);
global::com.torvinex.wolf.config.BuildingSelectorTO __read101 = Read(__field101, source);
global::ProtoBuf.ProtoReader.EndSubItem(val101, source);
if(__read101 != null) {
	obj101.selector = __read101;
}
continue;
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WorldBuildingDragPointTO __newInstance = new global::com.torvinex.wolf.config.WorldBuildingDragPointTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
case -1: case 0:
break;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldBuildingDragPointTO __newInstance = new global::com.torvinex.wolf.config.WorldBuildingDragPointTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// In this type the default for isSpell is False, unlike the battle-parameter fields where DontCare
/// is the default. Here DontCare is therefore written: isSpell = DontCare emits header 1/Variant
/// with the value 2, while False emits nothing.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldDeployEventTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldDeployEventTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldDeployEventTO), ((object)record).GetType());
global::com.torvinex.wolf.config.BooleanOrDontCare val1 = record.isSpell;
if(val1 != global::com.torvinex.wolf.config.BooleanOrDontCare.False) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::com.torvinex.wolf.config.BooleanOrDontCare tmp = val1;
	switch (tmp) {
	case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
		break;
	case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
		break;
	default:
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val1);
		break;
	}

}
string val2 = record.deployId;
// Both null and the empty string are skipped. A deployId of "" is therefore not written, and on
// read the member keeps whatever the instance already held.
if(val2 != null && !val2.Equals("")) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
}
// worldBound is written only when true, under field 3 as a varint boolean.
bool val3 = record.worldBound;
if(val3) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
private static global::com.torvinex.wolf.config.WorldDeployEventTO Read(global::com.torvinex.wolf.config.WorldDeployEventTO instance, global::ProtoBuf.ProtoReader source) {
// This holder is filled by the field-1 switch before each assignment to isSpell, so it never
// carries a stale value.
global::com.torvinex.wolf.config.BooleanOrDontCare val110 = default(global::com.torvinex.wolf.config.BooleanOrDontCare);
while(true) {
int num = source.ReadFieldHeader();
switch (num) {
case 1:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldDeployEventTO __newInstance = new global::com.torvinex.wolf.config.WorldDeployEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldDeployEventTO obj112 = instance;
global::com.torvinex.wolf.config.BooleanOrDontCare tmp115 = (global::com.torvinex.wolf.config.BooleanOrDontCare)source.ReadInt32();
switch (tmp115) {
case global::com.torvinex.wolf.config.BooleanOrDontCare.False:
	val110 = global::com.torvinex.wolf.config.BooleanOrDontCare.False;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.True:
	val110 = global::com.torvinex.wolf.config.BooleanOrDontCare.True;
	break;
case global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare:
	val110 = global::com.torvinex.wolf.config.BooleanOrDontCare.DontCare;
	break;
default:
	source.ThrowEnumException(typeof(global::com.torvinex.wolf.config.BooleanOrDontCare), (int)tmp115);
	break;
}
obj112.isSpell = val110;
continue;
case 2:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldDeployEventTO __newInstance = new global::com.torvinex.wolf.config.WorldDeployEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
global::com.torvinex.wolf.config.WorldDeployEventTO obj158 = instance;
// The string is assigned only when ReadString returns non-null, leaving the existing deployId in
// place otherwise.
string __read = source.ReadString();
if(__read != null) {
	obj158.deployId = __read;
}
continue;
case 3:
if(instance == null) {
	global::com.torvinex.wolf.config.WorldDeployEventTO __newInstance = new global::com.torvinex.wolf.config.WorldDeployEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
// Field 3 overwrites worldBound directly, and a later repeat of field 3 in the stream replaces an
// earlier one.
instance.worldBound = source.ReadBoolean();
continue;
default:
	if(instance == null) {
		global::com.torvinex.wolf.config.WorldDeployEventTO __newInstance = new global::com.torvinex.wolf.config.WorldDeployEventTO();
		global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
		instance = __newInstance;
	}
	source.AppendExtensionData(instance);
continue;
case -1: case 0:
break;
}
break;
}
if(instance == null) {
	global::com.torvinex.wolf.config.WorldDeployEventTO __newInstance = new global::com.torvinex.wolf.config.WorldDeployEventTO();
	global::ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
	instance = __newInstance;
}
return instance;}
/// <summary>
/// Writes the entity event type under field 1, omitting Killed as the default, and then an optional
/// nested selector under field 2. Killed maps to 0, Selected to 1 and SpawnedFromOutpost to 2. For
/// example, type = Selected writes header 1/Variant with the value 1.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.WorldEntityEventTO record, global::ProtoBuf.ProtoWriter dest) {
if(((object)record).GetType() != typeof(global::com.torvinex.wolf.config.WorldEntityEventTO))
	global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.WorldEntityEventTO), ((object)record).GetType());
global::com.torvinex.wolf.config.EntityEventType val1 = record.type;
if(val1 != global::com.torvinex.wolf.config.EntityEventType.Killed) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::com.torvinex.wolf.config.EntityEventType tmp = val1;
	switch (tmp) {
	case global::com.torvinex.wolf.config.EntityEventType.Killed:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
		break;
	case global::com.torvinex.wolf.config.EntityEventType.Selected:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
		break;
	case global::com.torvinex.wolf.config.EntityEventType.SpawnedFromOutpost:
		global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
		break;
	// Any other type value raises ThrowEnumException after the field-1 header has already been
	// emitted.
	default:
		global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val1);
		break;
	}

}
// A non-null selector is framed as a length-delimited sub-message. The EntitySelectorTO Write
// overload runs between StartSubItem and EndSubItem, and a null selector skips field 2 entirely.
global::com.torvinex.wolf.config.EntitySelectorTO val2 = record.selector;
if(val2 != null) {
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
	global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
}
// Extension data is appended after the selector, so preserved unknown fields follow all known ones
// on the wire.
global::ProtoBuf.ProtoWriter.AppendExtensionData(record, dest);
}
}
