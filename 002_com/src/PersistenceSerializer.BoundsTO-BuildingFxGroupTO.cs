/*
 * Serialization routines for several config objects, using the protobuf-net wire format, as
 * overloads inside one partial TypeModel class. Each Write checks the exact runtime type and then
 * emits every member that differs from its default, tagged with a fixed field number and wire
 * type. Nested objects and list elements go through the matching Write or Read overload, framed by
 * a StartSubItem/EndSubItem token pair. Each Read loops over field headers, creates its target
 * only when it first needs one, and merges nested messages into values that are already present.
 * Unknown field numbers are stored on the object as extension data, and each Write ends by
 * appending that data.
 */
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one BoundsTO until ReadFieldHeader returns zero or less, which ends this message or
	/// sub-item. If obj is passed in, fields are merged into it instead of into a fresh instance.
	/// </summary>
	private static global::com.torvinex.wolf.config.BoundsTO Read(global::com.torvinex.wolf.config.BoundsTO obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		// Field headers can arrive in any order, and each branch below handles one field number.
		while (0 < (field = reader.ReadFieldHeader())) {
			if (1 == field) {
				// The object is created only when the first field appears, so this lazy-create
				// step is repeated in every branch. NoteObject registers the new instance with the
				// reader right after construction.
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BoundsTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::com.torvinex.wolf.config.BoundsTO target = obj;
				// Passing the current min lets the nested Read merge into an existing Vector2fTO
				// instead of replacing it. This follows protobuf's rule for a message field that
				// appears more than once.
				global::com.torvinex.wolf.config.Vector2fTO current = obj.min;
				// StartSubItem limits the reader to the length-delimited nested message.
				// EndSubItem must be called with the same token so that reading resumes at the
				// parent's next field.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::com.torvinex.wolf.config.Vector2fTO result = global::PersistenceSerializer.Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// A null result leaves min as it was.
				if (null != (object) result) {
					target.min = result;
					continue;
				}
			} else if (2 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BoundsTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::com.torvinex.wolf.config.BoundsTO target = obj;
				// The same merge as for field 1, applied to size.
				global::com.torvinex.wolf.config.Vector2fTO current = obj.size;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::com.torvinex.wolf.config.Vector2fTO result = global::PersistenceSerializer.Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != (object) result) {
					target.size = result;
					continue;
				}
			} else {
				// Field numbers other than 1 and 2 are stored as extension data on obj instead of
				// being dropped, so Write can emit them again.
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BoundsTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		// A message with no fields still yields a new BoundsTO, so this method never returns null.
		if (null == (object) obj) {
			obj = new global::com.torvinex.wolf.config.BoundsTO();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a BuildingBaseplateTO in the order of fields 1, 2, 3 and 1000, then any stored
	/// extension data. The field-1000 header takes two varint bytes because (1000 &lt;&lt; 3) | 2 =
	/// 8002, which is more than the 127 that fit in one byte.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.config.BuildingBaseplateTO obj, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted, and an instance of a subclass is rejected here instead
		// of being written as its base type.
		if (typeof(global::com.torvinex.wolf.config.BuildingBaseplateTO) != obj.GetType()) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BuildingBaseplateTO), obj.GetType());
		}
		string id = obj.id;
		// Null and empty strings are both omitted, and "" != id compares string values, not
		// references.
		if (null != (object) id && "" != id) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		string destroyedPrefab = obj.destroyedPrefab;
		if (null != (object) destroyedPrefab && "" != destroyedPrefab) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(destroyedPrefab, writer);
		}
		// Each element is written as its own field-3 entry, length-delimited (WireType.String),
		// with the nested message between StartSubItem and EndSubItem. A null list and an empty
		// list both write nothing.
		global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO> factionPrefabs = obj.baseplateFactionPrefab;
		if (null != (object) factionPrefabs) {
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO> list = factionPrefabs;
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				global::com.torvinex.wolf.config.FactionPrefabTO item = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				global::PersistenceSerializer.Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (null != (object) extensions) {
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = extensions;
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				global::com.torvinex.wolf.config.StringKeyStringValuePairTO item = enumerator.Current;
				// For example, three extension pairs produce three separate field-1000 entries in
				// list order.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1000, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				global::PersistenceSerializer.Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Emits the unknown fields that a Read stored on this object, after all the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 and 2 are strings, fields 3 and 1000 are repeated nested messages, and any other
	/// field goes to extension data.
	/// </summary>
	private static global::com.torvinex.wolf.config.BuildingBaseplateTO Read(global::com.torvinex.wolf.config.BuildingBaseplateTO obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while (0 < (field = reader.ReadFieldHeader())) {
			if (1 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingBaseplateTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::com.torvinex.wolf.config.BuildingBaseplateTO target = obj;
				string value = reader.ReadString();
				// A null string from ReadString leaves the existing id untouched.
				if (null != value) {
					target.id = value;
				}
			} else if (2 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingBaseplateTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::com.torvinex.wolf.config.BuildingBaseplateTO target = obj;
				string value = reader.ReadString();
				// As with id, a null read value does not overwrite destroyedPrefab.
				if (null != value) {
					target.destroyedPrefab = value;
				}
			} else if (3 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingBaseplateTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO> factionPrefabs = obj.baseplateFactionPrefab;
				// When the object has no list yet, a new list is created to collect this run of
				// entries.
				if (null == (object) factionPrefabs) {
					factionPrefabs = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO>();
				}
				// FieldNumber is captured so the do/while keeps consuming entries while the next
				// header repeats the same number. A header with a different number is left for the
				// outer loop.
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO> list = factionPrefabs;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Null is passed, so each element is read into a fresh FactionPrefabTO with no
					// merge and then appended. For example, two consecutive field-3 entries add
					// two items in stream order.
					global::com.torvinex.wolf.config.FactionPrefabTO item = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.FactionPrefabTO) null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else if (1000 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingBaseplateTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
				if (null == (object) extensions) {
					extensions = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = extensions;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Follows the same pattern as field 3, applied to extension pairs under field
					// 1000.
					global::com.torvinex.wolf.config.StringKeyStringValuePairTO item = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO) null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingBaseplateTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (null == (object) obj) {
			obj = new global::com.torvinex.wolf.config.BuildingBaseplateTO();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes two repeated string fields, effects as field 1 and targetableFlags as field 2, with
	/// one header per element. Unlike the single string members elsewhere here, list elements are
	/// not filtered for emptiness.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO obj, global::ProtoBuf.ProtoWriter writer) {
		if (typeof(global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO) != obj.GetType()) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO), obj.GetType());
		}
		global::System.Collections.Generic.List<string> effects = obj.effects;
		if (null != (object) effects) {
			global::System.Collections.Generic.List<string> list = effects;
			global::System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				string item = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
		}
		global::System.Collections.Generic.List<string> targetableFlags = obj.targetableFlags;
		if (null != (object) targetableFlags) {
			global::System.Collections.Generic.List<string> list = targetableFlags;
			global::System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				string item = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(item, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each run of consecutive headers with the same number is read in one do/while. If the two
	/// fields are interleaved, the outer loop enters the branch again.
	/// </summary>
	private static global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO Read(global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while (0 < (field = reader.ReadFieldHeader())) {
			if (1 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::System.Collections.Generic.List<string> effects = obj.effects;
				if (null == (object) effects) {
					effects = new global::System.Collections.Generic.List<string>();
				}
				// For example, the headers 1, 1, 2, 1 lead the field-1 branch to read two strings,
				// the field-2 branch to read one, and the field-1 branch to run again for the last
				// one.
				int fieldNumber = reader.FieldNumber;
				do {
					effects.Add(reader.ReadString());
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else if (2 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::System.Collections.Generic.List<string> targetableFlags = obj.targetableFlags;
				if (null == (object) targetableFlags) {
					targetableFlags = new global::System.Collections.Generic.List<string>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					targetableFlags.Add(reader.ReadString());
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (null == (object) obj) {
			obj = new global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes durationSeconds (field 1, varint), costs (field 2, repeated nested ResourceTO) and
	/// the adjacent effect (field 5, nested message), in that order.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.config.BuildingChargeTO obj, global::ProtoBuf.ProtoWriter writer) {
		if (typeof(global::com.torvinex.wolf.config.BuildingChargeTO) != obj.GetType()) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BuildingChargeTO), obj.GetType());
		}
		int durationSeconds = obj.durationSeconds;
		// Zero is the default and is skipped. For example, durationSeconds = 30 writes the header
		// byte 8, which is (1 << 3) | 0, followed by the varint 30, while 0 writes nothing.
		if (0 != durationSeconds) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(durationSeconds, writer);
		}
		global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ResourceTO> costs = obj.costs;
		if (null != (object) costs) {
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ResourceTO> list = costs;
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ResourceTO>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				global::com.torvinex.wolf.config.ResourceTO item = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				global::PersistenceSerializer.Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO adjacentEffect = obj.BuildingChargeAdjacentEffect;
		// A null adjacent effect is omitted, and a present one is framed as a length-delimited
		// sub-item.
		if (null != (object) adjacentEffect) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(adjacentEffect, writer);
			global::PersistenceSerializer.Write(adjacentEffect, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::com.torvinex.wolf.config.BuildingChargeTO Read(global::com.torvinex.wolf.config.BuildingChargeTO obj, global::ProtoBuf.ProtoReader reader) {
		int field;
		while (0 < (field = reader.ReadFieldHeader())) {
			if (1 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::com.torvinex.wolf.config.BuildingChargeTO target = obj;
				// Assigned directly because an int has no null case; if field 1 is absent, the
				// object keeps its initial durationSeconds.
				target.durationSeconds = reader.ReadInt32();
			} else if (2 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ResourceTO> costs = obj.costs;
				if (null == (object) costs) {
					costs = new global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ResourceTO>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					global::System.Collections.Generic.List<global::com.torvinex.wolf.config.ResourceTO> list = costs;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::com.torvinex.wolf.config.ResourceTO item = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.ResourceTO) null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else if (5 == field) {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				global::com.torvinex.wolf.config.BuildingChargeTO target = obj;
				// The existing adjacent effect is handed to the nested Read, so repeated field-5
				// entries merge into one object instead of each one replacing the last.
				global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO current = obj.BuildingChargeAdjacentEffect;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::com.torvinex.wolf.config.BuildingChargeAdjacentEffectTO result = global::PersistenceSerializer.Read(current, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != (object) result) {
					target.BuildingChargeAdjacentEffect = result;
				}
			} else {
				if (null == (object) obj) {
					obj = new global::com.torvinex.wolf.config.BuildingChargeTO();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (null == (object) obj) {
			obj = new global::com.torvinex.wolf.config.BuildingChargeTO();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes a BuildingFxGroupTO: strings under fields 1, 2 and 4 to 8, the shake enum under field
	/// 9, more strings under fields 10 to 12, extension pairs under 15 and construction prefabs
	/// under 16, then the stored extension data.
	/// </summary>
	private static void Write(global::com.torvinex.wolf.config.BuildingFxGroupTO obj, global::ProtoBuf.ProtoWriter writer) {
		if (typeof(global::com.torvinex.wolf.config.BuildingFxGroupTO) != obj.GetType()) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.BuildingFxGroupTO), obj.GetType());
		}
		string id = obj.id;
		// Each string member below follows the same rule, so a null or empty value produces no
		// bytes at all.
		if (null != (object) id && "" != id) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		string baseplateSprite = obj.baseplateSprite;
		if (null != (object) baseplateSprite && "" != baseplateSprite) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(baseplateSprite, writer);
		}
		string onDamage = obj.onDamage;
		if (null != (object) onDamage && "" != onDamage) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(onDamage, writer);
		}
		string damagedLow = obj.damagedLow;
		if (null != (object) damagedLow && "" != damagedLow) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(damagedLow, writer);
		}
		string damagedHigh = obj.damagedHigh;
		if (null != (object) damagedHigh && "" != damagedHigh) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(damagedHigh, writer);
		}
		string onDeath = obj.onDeath;
		if (null != (object) onDeath && "" != onDeath) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(onDeath, writer);
		}
		string destroyed = obj.destroyed;
		if (null != (object) destroyed && "" != destroyed) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(destroyed, writer);
		}
		global::com.torvinex.wolf.config.ScreenShakeScale destroyedShake = obj.destroyedShake;
		// AutoShake is treated as the default and omitted, and every other value gets a field-9
		// varint.
		if (global::com.torvinex.wolf.config.ScreenShakeScale.AutoShake != destroyedShake) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			// Each enum member maps to a fixed wire number from 0 to 4. For example, MidShake
			// writes the header 72, which is (9 << 3) | 0, followed by 3. A value outside the
			// listed members reaches ThrowEnumException instead of being written.
			switch (destroyedShake) {
				case global::com.torvinex.wolf.config.ScreenShakeScale.NoScreenShake:
					ProtoBuf.ProtoWriter.WriteInt32(0, writer);
					break;
				case global::com.torvinex.wolf.config.ScreenShakeScale.AutoShake:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::com.torvinex.wolf.config.ScreenShakeScale.LowShake:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::com.torvinex.wolf.config.ScreenShakeScale.MidShake:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				case global::com.torvinex.wolf.config.ScreenShakeScale.HighShake:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, destroyedShake);
					break;
			}
		}
		string onConstructed = obj.onConstructed;
		if (null != (object) onConstructed && "" != onConstructed) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(onConstructed, writer);
		}
		string repairing = obj.repairing;
		if (null != (object) repairing && "" != repairing) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(repairing, writer);
		}
		string onDamagePool = obj.onDamagePool;
		if (null != (object) onDamagePool && "" != onDamagePool) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(onDamagePool, writer);
		}
		global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (null != (object) extensions) {
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = extensions;
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				global::com.torvinex.wolf.config.StringKeyStringValuePairTO item = enumerator.Current;
				// Extension pairs use field 15 here but field 1000 in BuildingBaseplateTO, so the
				// two types lay out the same kind of list differently on the wire.
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				global::PersistenceSerializer.Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO> construction = obj.construction;
		if (null != (object) construction) {
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO> list = construction;
			global::System.Collections.Generic.List<global::com.torvinex.wolf.config.FactionPrefabTO>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext()) {
				global::com.torvinex.wolf.config.FactionPrefabTO item = enumerator.Current;
				// Construction prefabs are written after the extension pairs, each as one
				// length-delimited field-16 entry.
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				global::PersistenceSerializer.Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Unknown fields captured by a Read are appended last.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
