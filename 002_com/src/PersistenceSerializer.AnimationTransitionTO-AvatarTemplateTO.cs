/*
 * Reads and writes configuration transfer objects in protobuf wire format, as type-specific
 * overloads inside a TypeModel subclass. Each Write first rejects derived types, then emits known
 * fields in field-number order, skipping null or empty strings, zero numbers and false booleans.
 * Nested messages are written and read between a paired StartSubItem and EndSubItem call, using
 * the Read or Write overload for the nested type. Each Read loops over field headers until the
 * current message ends and creates its target only when the first field arrives. Unknown fields go
 * to extension data, and an empty message still yields a new instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer: TypeModel
{
	/// <summary>
	/// Fills obj, or a new instance when obj is null, from the current message. Field 1 sets
	/// animationName. Field 2 adds each consecutive string to the list taken from validTransitions,
	/// or to a new list when that is null. Any other field goes to extension data.
	/// </summary>
	private static com.torvinex.wolf.config.AnimationTransitionTO Read(com.torvinex.wolf.config.AnimationTransitionTO obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// The target is created only once a field is actually present, and NoteObject
					// registers the new instance with the reader before any of its data is read.
					if (obj == null)
					{
						com.torvinex.wolf.config.AnimationTransitionTO created = new com.torvinex.wolf.config.AnimationTransitionTO();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// An unrecognised field number is kept on obj as extension data instead of
					// being dropped, so it can be written out again.
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						com.torvinex.wolf.config.AnimationTransitionTO created = new com.torvinex.wolf.config.AnimationTransitionTO();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					List<string> list = obj.validTransitions;
					if (list == null)
					{
						list = new List<string>();
					}
					// TryReadFieldHeader consumes the next header only if it has this same field
					// number. For headers 2, 2, 1, two strings are added here and field 1 is left
					// for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadString());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				com.torvinex.wolf.config.AnimationTransitionTO animationTransitionTO = obj;
				if (animationTransitionTO == null)
				{
					animationTransitionTO = new com.torvinex.wolf.config.AnimationTransitionTO();
					ProtoReader.NoteObject(animationTransitionTO, reader);
					obj = animationTransitionTO;
				}
				string text = reader.ReadString();
				// A null result leaves any existing animationName unchanged.
				if (text != null)
				{
					animationTransitionTO.animationName = text;
				}
			}
		}
		// A message with no fields still returns a fresh registered instance, so callers never get
		// null back.
		if (obj == null)
		{
			com.torvinex.wolf.config.AnimationTransitionTO created = new com.torvinex.wolf.config.AnimationTransitionTO();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes effect (1), range (2), targets (3) and targetableFlags (4), then any retained
	/// extension data.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.AreaEffectTO obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws instead of being written with
		// just this type's fields.
		if (obj.GetType() != typeof(com.torvinex.wolf.config.AreaEffectTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AreaEffectTO), obj.GetType());
		}
		List<string> effect = obj.effect;
		if (effect != null)
		{
			List<string> list = effect;
			// Each string gets its own field-1 header, so the list is unpacked. A null or empty
			// list writes nothing.
			foreach (string value in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		float range = obj.range;
		// A range of exactly 0 is not written, and the reader then leaves range as the new
		// instance holds it.
		if (range != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(range, writer);
		}
		List<com.torvinex.wolf.config.AbilityTargets> targets = obj.targets;
		if (targets != null)
		{
			List<com.torvinex.wolf.config.AbilityTargets> list2 = targets;
			foreach (com.torvinex.wolf.config.AbilityTargets item in list2)
			{
				// Each enum element is written unpacked as a varint under field 3. Underlying
				// values 0, 1 and 2 are written as those ints. Any other value, e.g.
				// (AbilityTargets)5, reaches ThrowEnumException after its header has already been
				// written.
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				if (item != (com.torvinex.wolf.config.AbilityTargets)0)
				{
					if (item != (com.torvinex.wolf.config.AbilityTargets)1)
					{
						if (item != (com.torvinex.wolf.config.AbilityTargets)2)
						{
							ProtoWriter.ThrowEnumException(writer, item);
						}
						else
						{
							ProtoWriter.WriteInt32(2, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(1, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(0, writer);
				}
			}
		}
		List<string> targetableFlags = obj.targetableFlags;
		if (targetableFlags != null)
		{
			List<string> list3 = targetableFlags;
			foreach (string value2 in list3)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(value2, writer);
			}
		}
		// Extension data kept from an earlier read always goes after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads effect, range, targets and targetableFlags by field number 1 to 4, and sends every
	/// other field to extension data.
	/// </summary>
	private static com.torvinex.wolf.config.AreaEffectTO Read(com.torvinex.wolf.config.AreaEffectTO obj, ProtoReader reader)
	{
		// Shared by both field-3 branches; it holds the last decoded enum value just before it is
		// added to the list.
		com.torvinex.wolf.config.AbilityTargets valueFrom = default(com.torvinex.wolf.config.AbilityTargets);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AreaEffectTO created = new com.torvinex.wolf.config.AreaEffectTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<string> list3 = obj.effect;
				if (list3 == null)
				{
					list3 = new List<string>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					list3.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AreaEffectTO created = new com.torvinex.wolf.config.AreaEffectTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Read as a 32-bit float, matching the Fixed32 wire type the writer uses for field
				// 2.
				obj.range = reader.ReadSingle();
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AreaEffectTO created = new com.torvinex.wolf.config.AreaEffectTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<com.torvinex.wolf.config.AbilityTargets> list2 = obj.targets;
				if (list2 == null)
				{
					list2 = new List<com.torvinex.wolf.config.AbilityTargets>();
				}
				// Field 3 is accepted in two encodings. In the unpacked form each value is a
				// varint with its own header, as the writer emits. A String wire type means the
				// packed form: one length-prefixed block of varints.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						// Only 0, 1 and 2 map to enum values. Any other number goes to
						// ThrowEnumException, which reports the target enum type and the bad
						// value.
						int num2 = reader.ReadInt32();
						if (num2 != 0)
						{
							if (num2 != 1)
							{
								if (num2 != 2)
								{
									reader.ThrowEnumException(typeof(com.torvinex.wolf.config.AbilityTargets), num2);
								}
								else
								{
									valueFrom = (com.torvinex.wolf.config.AbilityTargets)2;
								}
							}
							else
							{
								valueFrom = (com.torvinex.wolf.config.AbilityTargets)1;
							}
						}
						else
						{
							valueFrom = (com.torvinex.wolf.config.AbilityTargets)0;
						}
						list2.Add(valueFrom);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
					break;
				}
				// For the packed form, StartSubItem enters the length-prefixed block and
				// HasSubValue stays true while varints remain. A block holding 0 then 2 adds two
				// entries. EndSubItem with the same token must follow to leave the block.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				while (ProtoReader.HasSubValue(WireType.Variant, reader))
				{
					int num3 = reader.ReadInt32();
					if (num3 != 0)
					{
						if (num3 != 1)
						{
							if (num3 != 2)
							{
								reader.ThrowEnumException(typeof(com.torvinex.wolf.config.AbilityTargets), num3);
							}
							else
							{
								valueFrom = (com.torvinex.wolf.config.AbilityTargets)2;
							}
						}
						else
						{
							valueFrom = (com.torvinex.wolf.config.AbilityTargets)1;
						}
					}
					else
					{
						valueFrom = (com.torvinex.wolf.config.AbilityTargets)0;
					}
					list2.Add(valueFrom);
				}
				ProtoReader.EndSubItem(token, reader);
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AreaEffectTO created = new com.torvinex.wolf.config.AreaEffectTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<string> list = obj.targetableFlags;
				if (list == null)
				{
					list = new List<string>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					list.Add(reader.ReadString());
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AreaEffectTO created = new com.torvinex.wolf.config.AreaEffectTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Field numbers outside 1 to 4 are preserved as extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.config.AreaEffectTO created = new com.torvinex.wolf.config.AreaEffectTO();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// This type has no fields of its own, so after the exact-type check only retained extension
	/// data is written.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.AskForPushPermissionActionTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.config.AskForPushPermissionActionTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AskForPushPermissionActionTO), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field number is treated as unknown and stored as extension data. The result is a
	/// non-null instance even for an empty message.
	/// </summary>
	private static com.torvinex.wolf.config.AskForPushPermissionActionTO Read(com.torvinex.wolf.config.AskForPushPermissionActionTO obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.config.AskForPushPermissionActionTO created = new com.torvinex.wolf.config.AskForPushPermissionActionTO();
				ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.config.AskForPushPermissionActionTO created = new com.torvinex.wolf.config.AskForPushPermissionActionTO();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	private static void Write(com.torvinex.wolf.config.AssetPoolConfigTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.config.AssetPoolConfigTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AssetPoolConfigTO), obj.GetType());
		}
		string id = obj.id;
		if (id != null)
		{
			// Both a null and an empty id are left out, so a reader leaves id untouched in either
			// case.
			if (!(id == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		int sizeHighLOD = obj.sizeHighLOD;
		if (sizeHighLOD != 0)
		{
			// A value of 0 is left out and reads back as the field default.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sizeHighLOD, writer);
		}
		int sizeLowLOD = obj.sizeLowLOD;
		// Same zero-skip rule as sizeHighLOD, under field 3.
		if (sizeLowLOD != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sizeLowLOD, writer);
		}
		List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = extensions;
			foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO item in list)
			{
				// Extension pairs use field 1000. Each is a nested message: StartSubItem opens it,
				// the StringKeyStringValuePairTO overload writes its body, and EndSubItem closes
				// it with the same token. All three must stay in this order.
				ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Dispatches on fields 1, 2, 3 and 1000 through nested comparisons. Anything else becomes
	/// extension data.
	/// </summary>
	private static com.torvinex.wolf.config.AssetPoolConfigTO Read(com.torvinex.wolf.config.AssetPoolConfigTO obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 1000)
						{
							if (obj == null)
							{
								com.torvinex.wolf.config.AssetPoolConfigTO created = new com.torvinex.wolf.config.AssetPoolConfigTO();
								ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								com.torvinex.wolf.config.AssetPoolConfigTO created = new com.torvinex.wolf.config.AssetPoolConfigTO();
								ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = obj.extensions;
							if (list == null)
							{
								list = new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
							}
							int fieldNumber = reader.FieldNumber;
							do
							{
								// Each entry is read inside its own sub-item. Passing default(...)
								// means no existing entry is reused, and EndSubItem must be called
								// before the next header is tried.
								SubItemToken token = ProtoReader.StartSubItem(reader);
								com.torvinex.wolf.config.StringKeyStringValuePairTO item = Read(default(com.torvinex.wolf.config.StringKeyStringValuePairTO), reader);
								ProtoReader.EndSubItem(token, reader);
								list.Add(item);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						com.torvinex.wolf.config.AssetPoolConfigTO assetPoolConfigTO = obj;
						if (assetPoolConfigTO == null)
						{
							assetPoolConfigTO = new com.torvinex.wolf.config.AssetPoolConfigTO();
							ProtoReader.NoteObject(assetPoolConfigTO, reader);
							obj = assetPoolConfigTO;
						}
						// sizeLowLOD and sizeHighLOD are read as varint int32 values, matching
						// WireType.Variant on the write side.
						assetPoolConfigTO.sizeLowLOD = reader.ReadInt32();
					}
				}
				else
				{
					com.torvinex.wolf.config.AssetPoolConfigTO assetPoolConfigTO2 = obj;
					if (assetPoolConfigTO2 == null)
					{
						assetPoolConfigTO2 = new com.torvinex.wolf.config.AssetPoolConfigTO();
						ProtoReader.NoteObject(assetPoolConfigTO2, reader);
						obj = assetPoolConfigTO2;
					}
					assetPoolConfigTO2.sizeHighLOD = reader.ReadInt32();
				}
			}
			else
			{
				com.torvinex.wolf.config.AssetPoolConfigTO assetPoolConfigTO3 = obj;
				if (assetPoolConfigTO3 == null)
				{
					assetPoolConfigTO3 = new com.torvinex.wolf.config.AssetPoolConfigTO();
					ProtoReader.NoteObject(assetPoolConfigTO3, reader);
					obj = assetPoolConfigTO3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					assetPoolConfigTO3.id = text;
				}
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.config.AssetPoolConfigTO created = new com.torvinex.wolf.config.AssetPoolConfigTO();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes attachment as field 1 and socketName as field 2, leaving out either one when it is
	/// null or empty.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.AttachmentSocketTemplateTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.config.AttachmentSocketTemplateTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AttachmentSocketTemplateTO), obj.GetType());
		}
		string attachment = obj.attachment;
		if (attachment != null)
		{
			if (!(attachment == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(attachment, writer);
			}
		}
		string socketName = obj.socketName;
		if (socketName != null)
		{
			if (!(socketName == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(socketName, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 sets attachment and field 2 sets socketName. Any other field is kept as extension
	/// data.
	/// </summary>
	private static com.torvinex.wolf.config.AttachmentSocketTemplateTO Read(com.torvinex.wolf.config.AttachmentSocketTemplateTO obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						com.torvinex.wolf.config.AttachmentSocketTemplateTO created = new com.torvinex.wolf.config.AttachmentSocketTemplateTO();
						ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					com.torvinex.wolf.config.AttachmentSocketTemplateTO attachmentSocketTemplateTO = obj;
					if (attachmentSocketTemplateTO == null)
					{
						attachmentSocketTemplateTO = new com.torvinex.wolf.config.AttachmentSocketTemplateTO();
						ProtoReader.NoteObject(attachmentSocketTemplateTO, reader);
						obj = attachmentSocketTemplateTO;
					}
					string text = reader.ReadString();
					// A null string does not overwrite socketName.
					if (text != null)
					{
						attachmentSocketTemplateTO.socketName = text;
					}
				}
			}
			else
			{
				com.torvinex.wolf.config.AttachmentSocketTemplateTO attachmentSocketTemplateTO2 = obj;
				if (attachmentSocketTemplateTO2 == null)
				{
					attachmentSocketTemplateTO2 = new com.torvinex.wolf.config.AttachmentSocketTemplateTO();
					ProtoReader.NoteObject(attachmentSocketTemplateTO2, reader);
					obj = attachmentSocketTemplateTO2;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					attachmentSocketTemplateTO2.attachment = text2;
				}
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.config.AttachmentSocketTemplateTO created = new com.torvinex.wolf.config.AttachmentSocketTemplateTO();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes id (1), factionPrefab entries (2), animationAliases entries (3) and extension pairs
	/// (100). The extension pairs here use field 100, not 1000 as in AssetPoolConfigTO and
	/// AvatarTemplateTO.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.AttachmentTemplateTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.config.AttachmentTemplateTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AttachmentTemplateTO), obj.GetType());
		}
		string id = obj.id;
		if (id != null)
		{
			if (!(id == ""))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		List<com.torvinex.wolf.config.FactionPrefabTO> factionPrefab = obj.factionPrefab;
		if (factionPrefab != null)
		{
			List<com.torvinex.wolf.config.FactionPrefabTO> list = factionPrefab;
			foreach (com.torvinex.wolf.config.FactionPrefabTO item in list)
			{
				// Each factionPrefab item is written as its own length-prefixed sub-message
				// through the FactionPrefabTO overload.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<com.torvinex.wolf.config.KeyValuePairTO> animationAliases = obj.animationAliases;
		if (animationAliases != null)
		{
			List<com.torvinex.wolf.config.KeyValuePairTO> list2 = animationAliases;
			foreach (com.torvinex.wolf.config.KeyValuePairTO item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, writer);
				Write(item2, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list3 = extensions;
			foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO item3 in list3)
			{
				// Extension pairs for this type go under field 100, and its Read matches on 100
				// too.
				ProtoWriter.WriteFieldHeader(100, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, writer);
				Write(item3, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads id, factionPrefab, animationAliases and extension pairs by field number. Each nested
	/// item is decoded with its own type's Read overload.
	/// </summary>
	private static com.torvinex.wolf.config.AttachmentTemplateTO Read(com.torvinex.wolf.config.AttachmentTemplateTO obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				com.torvinex.wolf.config.AttachmentTemplateTO attachmentTemplateTO2 = obj;
				if (attachmentTemplateTO2 == null)
				{
					attachmentTemplateTO2 = new com.torvinex.wolf.config.AttachmentTemplateTO();
					ProtoReader.NoteObject(attachmentTemplateTO2, reader);
					obj = attachmentTemplateTO2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					attachmentTemplateTO2.id = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AttachmentTemplateTO created = new com.torvinex.wolf.config.AttachmentTemplateTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<com.torvinex.wolf.config.FactionPrefabTO> list3 = obj.factionPrefab;
				if (list3 == null)
				{
					list3 = new List<com.torvinex.wolf.config.FactionPrefabTO>();
				}
				int fieldNumber3 = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The nested message is read between StartSubItem and EndSubItem. The reader
					// then sits after the item, ready for TryReadFieldHeader.
					com.torvinex.wolf.config.FactionPrefabTO prefab = Read(default(com.torvinex.wolf.config.FactionPrefabTO), reader);
					ProtoReader.EndSubItem(token, reader);
					list3.Add(prefab);
				}
				while (reader.TryReadFieldHeader(fieldNumber3));
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AttachmentTemplateTO created = new com.torvinex.wolf.config.AttachmentTemplateTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<com.torvinex.wolf.config.KeyValuePairTO> list2 = obj.animationAliases;
				if (list2 == null)
				{
					list2 = new List<com.torvinex.wolf.config.KeyValuePairTO>();
				}
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					com.torvinex.wolf.config.KeyValuePairTO alias = Read(default(com.torvinex.wolf.config.KeyValuePairTO), reader);
					ProtoReader.EndSubItem(token2, reader);
					list2.Add(alias);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				break;
			}
			// Only field 100 is decoded as an extension pair here. An entry sent under 1000 falls
			// through to default and is kept as raw extension data.
			case 100:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AttachmentTemplateTO created = new com.torvinex.wolf.config.AttachmentTemplateTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = obj.extensions;
				if (list == null)
				{
					list = new List<com.torvinex.wolf.config.StringKeyStringValuePairTO>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					com.torvinex.wolf.config.StringKeyStringValuePairTO extension = Read(default(com.torvinex.wolf.config.StringKeyStringValuePairTO), reader);
					ProtoReader.EndSubItem(token3, reader);
					list.Add(extension);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (obj == null)
				{
					com.torvinex.wolf.config.AttachmentTemplateTO created = new com.torvinex.wolf.config.AttachmentTemplateTO();
					ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			com.torvinex.wolf.config.AttachmentTemplateTO created = new com.torvinex.wolf.config.AttachmentTemplateTO();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes id (1), image (2), hidden (3), female (4), faction (5) and extension pairs (1000),
	/// then retained extension data.
	/// </summary>
	private static void Write(com.torvinex.wolf.config.AvatarTemplateTO obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.config.AvatarTemplateTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.AvatarTemplateTO), obj.GetType());
		}
		string id = obj.id;
		// Unlike the other id fields in this class, only null is skipped here. An empty id is
		// still written as a header with a zero-length string.
		if (id != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(id, writer);
		}
		string image = obj.image;
		if (image != null)
		{
			if (!(image == ""))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(image, writer);
			}
		}
		bool hidden = obj.hidden;
		// Booleans are written only when true. False is left out, as 0 is for the numeric fields.
		if (hidden)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(hidden, writer);
		}
		bool female = obj.female;
		if (female)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(female, writer);
		}
		string faction = obj.faction;
		if (faction != null)
		{
			if (!(faction == ""))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(faction, writer);
			}
		}
		List<com.torvinex.wolf.config.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			List<com.torvinex.wolf.config.StringKeyStringValuePairTO> list = extensions;
			foreach (com.torvinex.wolf.config.StringKeyStringValuePairTO item in list)
			{
				// Extension pairs here use field 1000, the same number as AssetPoolConfigTO, each
				// as a length-prefixed sub-message.
				ProtoWriter.WriteFieldHeader(1000, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
