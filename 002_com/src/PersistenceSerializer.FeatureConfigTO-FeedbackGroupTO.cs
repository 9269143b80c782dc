/*
 * Decodes and encodes protobuf-net messages for two configuration transfer objects, inside a
 * TypeModel subclass that is split across partial files. Reading a FeatureConfigTO goes through
 * the stream one header at a time. Each known field number is routed to a list of nested
 * EnvironmentBoolTO or StringKeyStringValuePairTO sub-messages, and every other field is kept as
 * extension data. FeedbackGroupTO has a matching Write and Read: Write emits the id string, then
 * each feedback item, then each extension pair, then stored extension data, and Read accepts those
 * fields back. Nested elements go through other Read and Write overloads of this class, each
 * wrapped in a sub-item start and end so the element's length is handled. The target object is
 * created on demand, so callers may pass null and must use the returned instance.
 */
using  System;
using  System.Collections.Generic;
using  ProtoBuf;
using  ProtoBuf.Meta;
using  TypeModel = ProtoBuf.Meta.TypeModel;
using  ProtoBuf.Serializers;
using  global::com.torvinex.wolf.config;
public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fills obj from the reader, or builds a new FeatureConfigTO when obj is null, and returns
/// whichever instance was filled. Every field this method decodes is a repeated length-delimited
/// sub-message, so all cases share one shape: take the list, then read a run of elements. They
/// differ only in the target field and, for field 200, in the element type.
/// </summary>
private static global::com.torvinex.wolf.config.FeatureConfigTO Read(global::com.torvinex.wolf.config.FeatureConfigTO obj, ProtoReader reader) {
int key;
// ReadFieldHeader yields the next field number, and 0 once the current message ends. When a caller
// opened a sub-item before calling this method, that end is the sub-item's length limit, so the
// loop stops at the nested message's boundary rather than at the end of the whole stream.
while((key = reader.ReadFieldHeader()) > 0) {
switch(key) {
 case 30: {
// facebookLoginIos
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
// When obj already holds a list, entries are appended to it, so reading into an existing object
// adds to its earlier elements rather than replacing them.
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.facebookLoginIos;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
// The current field number is kept so the do-while can go on consuming back-to-back repeats of
// this same field. For example, three consecutive field-30 entries are read in one pass of this
// case, one element per entry.
int field = reader.FieldNumber;
// A do-while is used because the outer loop has already consumed the first header, so its element
// must be read before any further header is tried.
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
// StartSubItem reads the element's length prefix and limits the reader to it. The returned token
// must go to the matching EndSubItem after the element is read, or the reader's position and
// nesting will not line up for the next field.
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
// Passing null asks the nested Read to build a new element for each entry instead of filling an
// existing one.
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
// EndSubItem closes the element's length window and brings back the enclosing message's limit
// before the next header is looked at.
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
// continue returns to the outer while to handle the header that ended the run. That header is
// still unread, because TryReadFieldHeader only consumes a header whose number matches.
continue;
}
 // A field-30 header that shows up again after this field re-enters case 30 for another run, so
 // repeated entries do not have to be adjacent in the input.
 case 31: {
// facebookLoginAndroid
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.facebookLoginAndroid;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 32: {
// googlePlayLoginIos
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.googlePlayLoginIos;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 33: {
// googlePlayLoginAndroid
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.googlePlayLoginAndroid;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 34: {
// eliteMode
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.eliteMode;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 35: {
// gameCenterLoginIos
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.gameCenterLoginIos;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 36: {
// bundleTimelines
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.bundleTimelines;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 37: {
// adxIos
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.adxIos;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 // There is no case for field 38, so a field 38 in the input falls to default and is kept as
 // extension data instead of being decoded.
 case 39: {
// allianceProjectContributionsCooldown
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.allianceProjectContributionsCooldown;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 40: {
// battleCameraTracking
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.battleCameraTracking;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 41: {
// notificationPrefs
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.notificationPrefs;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 42: {
// userFingerprinting
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.userFingerprinting;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 // The switch dispatches by value, so input fields may arrive in any order; the ascending order of
 // the cases has no effect on decoding.
 case 43: {
// goldHarvestBonusPerk
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.goldHarvestBonusPerk;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 44: {
// avatarsEnabled
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.avatarsEnabled;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 45: {
// delphineHonourTransfer
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.delphineHonourTransfer;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 46: {
// recordOngoingBattle
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.recordOngoingBattle;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 // Each case creates obj before touching its field because the first header seen may be any field,
 // and whichever case runs first builds the instance.
 case 47: {
// restoreOngoingBattle
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.restoreOngoingBattle;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 48: {
// leagueHoppingSimpleRules
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.leagueHoppingSimpleRules;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 49: {
// noahPassAndroid
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.noahPassAndroid;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 50: {
// noahPassIos
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.noahPassIos;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 51: {
// framptInputValidation
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.framptInputValidation;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 // Field 52 likewise has no case and goes to default.
 case 53: {
// shareReplay
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.shareReplay;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 54: {
// adjustTracking
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.adjustTracking;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 // Field 55 is the last EnvironmentBoolTO field; numbers 56 to 199 have no case and are kept as
 // extension data.
 case 55: {
// disableIAPs
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> list = obj.disableIAPs;
if(list == null) list = new List<global::com.torvinex.wolf.config.EnvironmentBoolTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.EnvironmentBoolTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.EnvironmentBoolTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 // Field 200 is the only case here whose elements are StringKeyStringValuePairTO. Its header takes
 // two varint bytes, since (200 << 3) | 2 = 1602, which is more than 127.
 case 200: {
// extensions
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = obj.extensions;
if(list == null) list = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
// Any field number without a case lands here. The object is created first because the extension
// data has to be stored on an instance.
default: {
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
// AppendExtensionData copies the unhandled field's data onto obj so it is not lost. break only
// leaves the switch, and the while loop then reads the next header, the same effect as continue in
// the other cases.
reader.AppendExtensionData(obj); break;}
}
}
// Reached when the input had no fields at all, such as a sub-message of length 0. The loop exits
// on the first header, and an empty FeatureConfigTO is still returned instead of null.
if(obj == null) {global::com.torvinex.wolf.config.FeatureConfigTO __newItem = new global::com.torvinex.wolf.config.FeatureConfigTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
return obj;
}
/// <summary>
/// Writes fields in ascending number order (1, 2, 10) and then any extension data held on obj, so
/// unknown fields captured by Read are written back out after the known ones.
/// </summary>
private static void Write(global::com.torvinex.wolf.config.FeedbackGroupTO obj, ProtoWriter writer) {
// Only the exact FeedbackGroupTO type is accepted. A derived instance makes ThrowUnexpectedSubtype
// throw, because this method writes only the base type's fields.
if(((object)obj).GetType() != typeof(global::com.torvinex.wolf.config.FeedbackGroupTO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.FeedbackGroupTO), ((object)obj).GetType());
string tmp = obj.id;
// A null or an empty id is not written at all. When read back, id keeps whatever value a new
// FeedbackGroupTO starts with, so an empty string and null look the same on the wire.
if(tmp != null) {
if(((string)tmp).Length != 0) {
// The header for field 1 with the length-delimited wire type is the single byte (1 << 3) | 2 = 10.
// WriteString then emits the UTF-8 byte length followed by the bytes.
ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
ProtoWriter.WriteString((string)tmp, writer);
}
}
// feedbacks
List<global::com.torvinex.wolf.config.FeedbackItemTO> list = obj.feedbacks;
// A null list and an empty list both write nothing, so a reader cannot tell them apart.
if(list != null) {
List<global::com.torvinex.wolf.config.FeedbackItemTO> elems = (List<global::com.torvinex.wolf.config.FeedbackItemTO>)list;
// The count is read once before the loop, so the list must not change size while it is being
// written.
for(int i = 0, count = elems.Count; i < count; i++) {
// A header is emitted for each element, so repeated items appear as separate field-2 entries, each
// with header byte (2 << 3) | 2 = 18. This is the layout that Read's TryReadFieldHeader run
// consumes.
ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
// StartSubItem lets EndSubItem write the element's length once the nested Write has emitted the
// element's fields. The token links the two calls, so they must stay paired around exactly one
// element.
SubItemToken __token_item = ProtoWriter.StartSubItem(elems[i], writer);
global::PersistenceSerializer.Write((global::com.torvinex.wolf.config.FeedbackItemTO)elems[i], writer);
ProtoWriter.EndSubItem(__token_item, writer);
}
}
// extensions
List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list0 = obj.extensions;
if(list0 != null) {
List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> elems = (List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>)list0;
for(int i = 0, count = elems.Count; i < count; i++) {
// Extensions use field 10 here, with header byte (10 << 3) | 2 = 82, whereas FeatureConfigTO's
// Read above takes its extension pairs at field 200.
ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
SubItemToken __token_item = ProtoWriter.StartSubItem(elems[i], writer);
global::PersistenceSerializer.Write((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)elems[i], writer);
ProtoWriter.EndSubItem(__token_item, writer);
}
}
// Written last, so stored unknown fields follow fields 1, 2 and 10 in the output.
ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Mirrors the Write above. It accepts fields 1, 2 and 10 in any order and any number of times,
/// creates the group on demand when obj is null, and returns the instance that was filled.
/// </summary>
private static global::com.torvinex.wolf.config.FeedbackGroupTO Read(global::com.torvinex.wolf.config.FeedbackGroupTO obj, ProtoReader reader) {
int key;
while((key = reader.ReadFieldHeader()) > 0) {
switch(key) {
 case 1: {
// id
if(obj == null) {global::com.torvinex.wolf.config.FeedbackGroupTO __newItem = new global::com.torvinex.wolf.config.FeedbackGroupTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
global::com.torvinex.wolf.config.FeedbackGroupTO __last = obj;
// ReadString decodes the length-prefixed UTF-8 value. If field 1 appears more than once, each read
// overwrites id, so the last occurrence wins.
string nextid = reader.ReadString();
if(nextid != null) __last.id = nextid;
continue;
}
 case 2: {
// feedbacks
if(obj == null) {global::com.torvinex.wolf.config.FeedbackGroupTO __newItem = new global::com.torvinex.wolf.config.FeedbackGroupTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
// Feedback items are appended to obj's existing list when it has one, so reading into an object
// that already holds items adds to them.
List<global::com.torvinex.wolf.config.FeedbackItemTO> list = obj.feedbacks;
if(list == null) list = new List<global::com.torvinex.wolf.config.FeedbackItemTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.FeedbackItemTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
// Each field-2 entry becomes its own FeedbackItemTO, matching the one-sub-item-per-element layout
// that Write produces.
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.FeedbackItemTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
 case 10: {
// extensions
if(obj == null) {global::com.torvinex.wolf.config.FeedbackGroupTO __newItem = new global::com.torvinex.wolf.config.FeedbackGroupTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
// Field 10 pairs are gathered the same way. A field 200, which FeatureConfigTO uses for its pairs,
// would fall to default here and be kept as extension data.
List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = obj.extensions;
if(list == null) list = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
int field = reader.FieldNumber;
do {
List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> __tmp = list;
SubItemToken __token_item = ProtoReader.StartSubItem(reader);
__tmp.Add(global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, reader));
ProtoReader.EndSubItem(__token_item, reader);
} while (reader.TryReadFieldHeader(field));
continue;
}
default: {
if(obj == null) {global::com.torvinex.wolf.config.FeedbackGroupTO __newItem = new global::com.torvinex.wolf.config.FeedbackGroupTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
// Unknown fields, for example a field 3, are kept on obj, and Write's AppendExtensionData emits
// them again after the known fields.
reader.AppendExtensionData(obj); break;}
}
}
// Makes sure an empty input still yields a non-null FeedbackGroupTO.
if(obj == null) {global::com.torvinex.wolf.config.FeedbackGroupTO __newItem = new global::com.torvinex.wolf.config.FeedbackGroupTO(); ProtoReader.NoteObject(__newItem, reader); obj = __newItem;}
return obj;
}
}
