/*
 * Converts several config transfer objects to and from the protobuf wire format with
 * protobuf-net's ProtoReader and ProtoWriter: each type here has a Read method, and most also have
 * a Write method. Each Read takes an existing instance to merge into, or null, and loops over
 * field headers until the reader reports the end of the message. It creates the target object only
 * when the first field arrives or when the input turns out to be empty, so it never returns null.
 * Any field number a Read does not handle goes to AppendExtensionData, which keeps it on the
 * object; each Write emits those kept fields last. Nested messages and list entries are wrapped in
 * StartSubItem/EndSubItem, and each nested value is handled by the Read or Write overload for its
 * static type, so these overloads call into one another.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


    public sealed partial class PersistenceSerializer : TypeModel
    {
#pragma warning disable CS0169, CS0649, CS1572, CS1573, CS1591, IDE0025, IDE0034, IDE0060
		/// <summary>
		/// Merges fields into a, or into a new QuestTemplateTO when a is null, and returns that
		/// instance. The known field numbers are 1 to 16 and 100. Every case repeats the lazy
		/// creation because any field may be the first one in the stream, and no case can assume an
		/// earlier case has already run.
		/// </summary>
		private static com.torvinex.wolf.config.QuestTemplateTO Read(com.torvinex.wolf.config.QuestTemplateTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			// ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends
			// the loop; a positive value selects the case below.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO = new com.torvinex.wolf.config.QuestTemplateTO();
						// NoteObject registers the new instance with the reader before any of its
						// fields are read, so the reader knows which object this message is
						// producing.
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO, b);
						a = questTemplateTO;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO2 = a;
					string text2 = b.ReadString();
					// A null result leaves the current id untouched, so merging into an existing
					// object does not wipe it; an empty string does overwrite it.
					if (text2 != null)
					{
						questTemplateTO2.id = text2;
					}
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO3 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO3, b);
						a = questTemplateTO3;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO4 = a;
					string text3 = b.ReadString();
					if (text3 != null)
					{
						questTemplateTO4.name = text3;
					}
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO5 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO5, b);
						a = questTemplateTO5;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO6 = a;
					string text4 = b.ReadString();
					if (text4 != null)
					{
						questTemplateTO6.desc = text4;
					}
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO7 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO7, b);
						a = questTemplateTO7;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO8 = a;
					// The SignedVariant hint makes ReadInt32 decode the varint as zigzag. For
					// example, wire value 1 becomes -1, 2 becomes 1 and 3 becomes -2, so the
					// writer must use the same signed encoding or the sort order reads back wrong.
					b.Hint(global::ProtoBuf.WireType.SignedVariant);
					questTemplateTO8.sortOrder = b.ReadInt32();
					continue;
				}
				case 5:
				{
					if (a == null)
					{
						global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO9 = new global::com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO9, b);
						a = questTemplateTO9;
					}
					// A repeated message field: when rewards already holds a list, incoming
					// entries are added after its current items instead of replacing them.
					System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> list = a.rewards;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO>();
					}
					// The field number is remembered so the do/while can keep taking consecutive
					// entries with the same number. TryReadFieldHeader moves on only when the next
					// header matches this number; any other header is left for the outer loop.
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<global::com.torvinex.wolf.config.BaseRewardTO> list2 = list;
						// Each reward is length-prefixed. StartSubItem limits the nested Read to
						// that length, and EndSubItem returns the reader to the enclosing message
						// so the next header is read at the right place.
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						// Passing null makes the nested Read build a new BaseRewardTO for each
						// entry, so two entries never merge into one object.
						global::com.torvinex.wolf.config.BaseRewardTO baseRewardTO = Read((com.torvinex.wolf.config.BaseRewardTO)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list2.Add(baseRewardTO);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 6:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO10 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO10, b);
						a = questTemplateTO10;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO11 = a;
					string text5 = b.ReadString();
					if (text5 != null)
					{
						questTemplateTO11.tag = text5;
					}
					continue;
				}
				case 7:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO12 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO12, b);
						a = questTemplateTO12;
					}
					// A boolean has no null to guard against, so the field is overwritten whenever
					// it appears.
					a.hidden = b.ReadBoolean();
					continue;
				}
				case 8:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO13 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO13, b);
						a = questTemplateTO13;
					}
					// showActions follows the same repeated pattern as rewards, but each entry is
					// read by the BaseActionTO overload.
					System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> list3 = a.showActions;
					if (list3 == null)
					{
						list3 = new System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<com.torvinex.wolf.config.BaseActionTO> list4 = list3;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::com.torvinex.wolf.config.BaseActionTO baseActionTO = Read((com.torvinex.wolf.config.BaseActionTO)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list4.Add(baseActionTO);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 9:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO14 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO14, b);
						a = questTemplateTO14;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO15 = a;
					string text6 = b.ReadString();
					if (text6 != null)
					{
						questTemplateTO15.icon = text6;
					}
					continue;
				}
				case 10:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO16 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO16, b);
						a = questTemplateTO16;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO17 = a;
					// A singular nested message: the current RequirementQuest is passed to the
					// nested Read so that incoming fields merge into it rather than replacing the
					// whole object.
					global::com.torvinex.wolf.config.RequirementQuestTO requirementQuest = a.RequirementQuest;
					SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
					global::com.torvinex.wolf.config.RequirementQuestTO requirementQuestTO = Read(requirementQuest, b);
					global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					// The result is assigned only when it is non-null, so a null return keeps the
					// existing RequirementQuest.
					if (requirementQuestTO != null)
					{
						questTemplateTO17.RequirementQuest = requirementQuestTO;
					}
					continue;
				}
				case 11:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO18 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO18, b);
						a = questTemplateTO18;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO19 = a;
					string text7 = b.ReadString();
					if (text7 != null)
					{
						questTemplateTO19.upgradePath = text7;
					}
					continue;
				}
				case 12:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO20 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO20, b);
						a = questTemplateTO20;
					}
					// googlePlayId and gameCenterId (field 13 below) use the same repeated-message
					// loop, and each entry is a fresh EnvironmentStringTO.
					System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> list5 = a.googlePlayId;
					if (list5 == null)
					{
						list5 = new System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> list6 = list5;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::com.torvinex.wolf.config.EnvironmentStringTO environmentStringTO = Read((com.torvinex.wolf.config.EnvironmentStringTO)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list6.Add(environmentStringTO);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 13:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO21 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO21, b);
						a = questTemplateTO21;
					}
					System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> list7 = a.gameCenterId;
					if (list7 == null)
					{
						list7 = new System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<global::com.torvinex.wolf.config.EnvironmentStringTO> list8 = list7;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::com.torvinex.wolf.config.EnvironmentStringTO environmentStringTO2 = Read((com.torvinex.wolf.config.EnvironmentStringTO)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list8.Add(environmentStringTO2);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 14:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO22 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO22, b);
						a = questTemplateTO22;
					}
					System.Collections.Generic.List<uint> list9 = a.abGroups;
					if (list9 == null)
					{
						list9 = new System.Collections.Generic.List<uint>();
					}
					// abGroups accepts both protobuf encodings of a repeated integer. Wire type
					// String means packed: one length-delimited block of varints. Any other wire
					// type means one varint per field header.
					if (b.WireType != global::ProtoBuf.WireType.String)
					{
						int fieldNumber = b.FieldNumber;
						do
						{
							list9.Add(b.ReadUInt32());
						}
						while (b.TryReadFieldHeader(fieldNumber));
					}
					else
					{
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						// HasSubValue reports whether bytes remain in the packed block. For
						// example, a block holding the bytes 01 02 03 adds 1, 2 and 3 in that
						// order.
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, b))
						{
							list9.Add(b.ReadUInt32());
						}
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
					}
					continue;
				}
				case 15:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO23 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO23, b);
						a = questTemplateTO23;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO24 = a;
					string text8 = b.ReadString();
					if (text8 != null)
					{
						questTemplateTO24.showSwitch = text8;
					}
					continue;
				}
				case 16:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO25 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO25, b);
						a = questTemplateTO25;
					}
					global::com.torvinex.wolf.config.QuestTemplateTO questTemplateTO26 = a;
					string text9 = b.ReadString();
					if (text9 != null)
					{
						questTemplateTO26.showRequirement = text9;
					}
					continue;
				}
				case 100:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.QuestTemplateTO questTemplateTO27 = new com.torvinex.wolf.config.QuestTemplateTO();
						global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO27, b);
						a = questTemplateTO27;
					}
					// Field 100 carries extensions as key/value pair messages; RarityTO below uses
					// the same number for the same purpose.
					System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list10 = a.extensions;
					if (list10 == null)
					{
						list10 = new System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list11 = list10;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::com.torvinex.wolf.config.StringKeyStringValuePairTO stringKeyStringValuePairTO = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list11.Add(stringKeyStringValuePairTO);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				// This point is reached only for field numbers that no case handles, because every
				// case ends in continue. The object is still created first so that the raw field
				// has an object to be stored on.
				if (a == null)
				{
					com.torvinex.wolf.config.QuestTemplateTO questTemplateTO28 = new com.torvinex.wolf.config.QuestTemplateTO();
					global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO28, b);
					a = questTemplateTO28;
				}
				// AppendExtensionData consumes the unknown field and keeps it with the object, so
				// a later Write can emit it again and the data survives a read/write round trip.
				b.AppendExtensionData(a);
			}
			// With empty input no field created the object, so a default instance is made here;
			// callers can rely on a non-null result.
			if (a == null)
			{
				com.torvinex.wolf.config.QuestTemplateTO questTemplateTO29 = new com.torvinex.wolf.config.QuestTemplateTO();
				global::ProtoBuf.ProtoReader.NoteObject(questTemplateTO29, b);
				a = questTemplateTO29;
			}
			return a;
		}
		/// <summary>
		/// RandomNameActionTO has no fields of its own in this serializer, so only kept extension
		/// data is written. The exact-type check calls ThrowUnexpectedSubtype for a derived
		/// instance instead of writing it as the base type.
		/// </summary>
		private static void Write(com.torvinex.wolf.config.RandomNameActionTO a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.torvinex.wolf.config.RandomNameActionTO))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RandomNameActionTO), a.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Every incoming field is unknown to this reader, so each one goes straight into extension
		/// data; an empty message still yields a new instance.
		/// </summary>
		private static com.torvinex.wolf.config.RandomNameActionTO Read(com.torvinex.wolf.config.RandomNameActionTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					com.torvinex.wolf.config.RandomNameActionTO randomNameActionTO = new com.torvinex.wolf.config.RandomNameActionTO();
					global::ProtoBuf.ProtoReader.NoteObject(randomNameActionTO, b);
					a = randomNameActionTO;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				com.torvinex.wolf.config.RandomNameActionTO randomNameActionTO2 = new com.torvinex.wolf.config.RandomNameActionTO();
				global::ProtoBuf.ProtoReader.NoteObject(randomNameActionTO2, b);
				a = randomNameActionTO2;
			}
			return a;
		}
		/// <summary>
		/// Writes id, colour and name as fields 1, 3 and 4, then each extension as a nested field
		/// 100, then any kept unknown fields. Field number 2 is not used by this type.
		/// </summary>
		private static void Write(com.torvinex.wolf.config.RarityTO a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.torvinex.wolf.config.RarityTO))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RarityTO), a.GetType());
			}
			string id = a.id;
			// Null and empty strings are both left out. Writing an object whose id is "" therefore
			// emits no field 1, and a later Read keeps whatever id the target already had.
			if (id != null && id != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(id, b);
			}
			string colour = a.colour;
			if (colour != null && colour != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(colour, b);
			}
			string name = a.name;
			if (name != null && name != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(name, b);
			}
			System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = a.extensions;
			if (list != null)
			{
				// Each pair gets its own field 100 header. The sub-item token lets the writer fill
				// in the length prefix once the nested Write has finished.
				System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::com.torvinex.wolf.config.StringKeyStringValuePairTO stringKeyStringValuePairTO = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, b);
					SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(stringKeyStringValuePairTO, b);
					Write(stringKeyStringValuePairTO, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
				}
			}
			// Kept unknown fields are written after all known ones, whatever their position was in
			// the data they were read from.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Reverses the Write above: fields 1, 3 and 4 are strings and field 100 holds repeated
		/// pairs. Anything else, including a field numbered 2, is kept as extension data.
		/// </summary>
		private static com.torvinex.wolf.config.RarityTO Read(com.torvinex.wolf.config.RarityTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RarityTO rarityTO = new com.torvinex.wolf.config.RarityTO();
						global::ProtoBuf.ProtoReader.NoteObject(rarityTO, b);
						a = rarityTO;
					}
					global::com.torvinex.wolf.config.RarityTO rarityTO2 = a;
					string text2 = b.ReadString();
					if (text2 != null)
					{
						rarityTO2.id = text2;
					}
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RarityTO rarityTO3 = new com.torvinex.wolf.config.RarityTO();
						global::ProtoBuf.ProtoReader.NoteObject(rarityTO3, b);
						a = rarityTO3;
					}
					global::com.torvinex.wolf.config.RarityTO rarityTO4 = a;
					string text3 = b.ReadString();
					if (text3 != null)
					{
						rarityTO4.colour = text3;
					}
					continue;
				}
				case 4:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RarityTO rarityTO5 = new com.torvinex.wolf.config.RarityTO();
						global::ProtoBuf.ProtoReader.NoteObject(rarityTO5, b);
						a = rarityTO5;
					}
					global::com.torvinex.wolf.config.RarityTO rarityTO6 = a;
					string text4 = b.ReadString();
					if (text4 != null)
					{
						rarityTO6.name = text4;
					}
					continue;
				}
				case 100:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RarityTO rarityTO7 = new com.torvinex.wolf.config.RarityTO();
						global::ProtoBuf.ProtoReader.NoteObject(rarityTO7, b);
						a = rarityTO7;
					}
					System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = a.extensions;
					if (list == null)
					{
						list = new System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						System.Collections.Generic.List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list2 = list;
						SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::com.torvinex.wolf.config.StringKeyStringValuePairTO stringKeyStringValuePairTO = Read((com.torvinex.wolf.config.StringKeyStringValuePairTO)null, b);
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						list2.Add(stringKeyStringValuePairTO);
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				}
				if (a == null)
				{
					com.torvinex.wolf.config.RarityTO rarityTO8 = new com.torvinex.wolf.config.RarityTO();
					global::ProtoBuf.ProtoReader.NoteObject(rarityTO8, b);
					a = rarityTO8;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				com.torvinex.wolf.config.RarityTO rarityTO9 = new com.torvinex.wolf.config.RarityTO();
				global::ProtoBuf.ProtoReader.NoteObject(rarityTO9, b);
				a = rarityTO9;
			}
			return a;
		}
		/// <summary>
		/// RefillStonesRewardTO writes no fields of its own; only kept extension data is emitted,
		/// after the exact-type check.
		/// </summary>
		private static void Write(com.torvinex.wolf.config.RefillStonesRewardTO a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.torvinex.wolf.config.RefillStonesRewardTO))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RefillStonesRewardTO), a.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Stores every field as extension data and always returns an instance, even for an empty
		/// message.
		/// </summary>
		private static com.torvinex.wolf.config.RefillStonesRewardTO Read(com.torvinex.wolf.config.RefillStonesRewardTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (a == null)
				{
					com.torvinex.wolf.config.RefillStonesRewardTO refillStonesRewardTO = new com.torvinex.wolf.config.RefillStonesRewardTO();
					global::ProtoBuf.ProtoReader.NoteObject(refillStonesRewardTO, b);
					a = refillStonesRewardTO;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				com.torvinex.wolf.config.RefillStonesRewardTO refillStonesRewardTO2 = new com.torvinex.wolf.config.RefillStonesRewardTO();
				global::ProtoBuf.ProtoReader.NoteObject(refillStonesRewardTO2, b);
				a = refillStonesRewardTO2;
			}
			return a;
		}
		/// <summary>
		/// percentage and maxDistance are 32-bit floats written as Fixed32, four bytes each, and
		/// are skipped when they equal zero. -0f compares equal to 0f, so it is skipped as well,
		/// while NaN compares unequal and is written.
		/// </summary>
		private static void Write(com.torvinex.wolf.config.ReflectDmgEffectTO a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.torvinex.wolf.config.ReflectDmgEffectTO))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.ReflectDmgEffectTO), a.GetType());
			}
			float percentage = a.percentage;
			if (percentage != 0f)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, b);
				global::ProtoBuf.ProtoWriter.WriteSingle(percentage, b);
			}
			// Each damageTypes entry gets its own field 2 header rather than a packed block, and
			// entries are written in list order; a null list writes nothing.
			System.Collections.Generic.List<string> list = a.damageTypes;
			if (list != null)
			{
				System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string item = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteString(item, b);
				}
			}
			float maxDistance = a.maxDistance;
			if (maxDistance != 0f)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, b);
				global::ProtoBuf.ProtoWriter.WriteSingle(maxDistance, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Fields 1 and 3 are read as Fixed32 floats, and field 2 adds one string per repeated
		/// header. Unknown fields go to extension data, as elsewhere.
		/// </summary>
		private static com.torvinex.wolf.config.ReflectDmgEffectTO Read(com.torvinex.wolf.config.ReflectDmgEffectTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO = new com.torvinex.wolf.config.ReflectDmgEffectTO();
						global::ProtoBuf.ProtoReader.NoteObject(reflectDmgEffectTO, b);
						a = reflectDmgEffectTO;
					}
					a.percentage = b.ReadSingle();
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO2 = new com.torvinex.wolf.config.ReflectDmgEffectTO();
						global::ProtoBuf.ProtoReader.NoteObject(reflectDmgEffectTO2, b);
						a = reflectDmgEffectTO2;
					}
					// When damageTypes already exists, new strings are added after its current
					// entries, so merging two messages concatenates the lists.
					System.Collections.Generic.List<string> list = a.damageTypes;
					if (list == null)
					{
						list = new System.Collections.Generic.List<string>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadString());
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO3 = new com.torvinex.wolf.config.ReflectDmgEffectTO();
						global::ProtoBuf.ProtoReader.NoteObject(reflectDmgEffectTO3, b);
						a = reflectDmgEffectTO3;
					}
					a.maxDistance = b.ReadSingle();
					continue;
				}
				}
				if (a == null)
				{
					com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO4 = new com.torvinex.wolf.config.ReflectDmgEffectTO();
					global::ProtoBuf.ProtoReader.NoteObject(reflectDmgEffectTO4, b);
					a = reflectDmgEffectTO4;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO5 = new com.torvinex.wolf.config.ReflectDmgEffectTO();
				global::ProtoBuf.ProtoReader.NoteObject(reflectDmgEffectTO5, b);
				a = reflectDmgEffectTO5;
			}
			return a;
		}
		/// <summary>
		/// Only key, field 1, is written, and only when it is neither null nor empty.
		/// </summary>
		private static void Write(com.torvinex.wolf.config.RemoveUiPrefabActionTO a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.torvinex.wolf.config.RemoveUiPrefabActionTO))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RemoveUiPrefabActionTO), a.GetType());
			}
			string key = a.key;
			if (key != null && key != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(key, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// With a single known field this Read uses an if/else instead of a switch: field 1 sets
		/// key, and every other number is kept as extension data.
		/// </summary>
		private static com.torvinex.wolf.config.RemoveUiPrefabActionTO Read(com.torvinex.wolf.config.RemoveUiPrefabActionTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RemoveUiPrefabActionTO removeUiPrefabActionTO = new com.torvinex.wolf.config.RemoveUiPrefabActionTO();
						global::ProtoBuf.ProtoReader.NoteObject(removeUiPrefabActionTO, b);
						a = removeUiPrefabActionTO;
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RemoveUiPrefabActionTO removeUiPrefabActionTO2 = new com.torvinex.wolf.config.RemoveUiPrefabActionTO();
						global::ProtoBuf.ProtoReader.NoteObject(removeUiPrefabActionTO2, b);
						a = removeUiPrefabActionTO2;
					}
					global::com.torvinex.wolf.config.RemoveUiPrefabActionTO removeUiPrefabActionTO3 = a;
					string text2 = b.ReadString();
					if (text2 != null)
					{
						removeUiPrefabActionTO3.key = text2;
					}
				}
			}
			if (a == null)
			{
				com.torvinex.wolf.config.RemoveUiPrefabActionTO removeUiPrefabActionTO4 = new com.torvinex.wolf.config.RemoveUiPrefabActionTO();
				global::ProtoBuf.ProtoReader.NoteObject(removeUiPrefabActionTO4, b);
				a = removeUiPrefabActionTO4;
			}
			return a;
		}
		/// <summary>
		/// Unlike the string fields, Operator is written every time, even for And. The header is
		/// written before the value is checked, so an unmapped operator throws after that header is
		/// already in the output.
		/// </summary>
		private static void Write(com.torvinex.wolf.config.RequirementCombinatorTO a, global::ProtoBuf.ProtoWriter b)
		{
			if (a.GetType() != typeof(com.torvinex.wolf.config.RequirementCombinatorTO))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.config.RequirementCombinatorTO), a.GetType());
			}
			com.torvinex.wolf.config.RequirementOperator @operator = a.Operator;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			// The enum is mapped explicitly, And to 0, Or to 1 and Not to 2, so the wire values do
			// not depend on the enum's own numeric values. Any other value goes to
			// ThrowEnumException.
			switch (@operator)
			{
			case global::com.torvinex.wolf.config.RequirementOperator.And:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::com.torvinex.wolf.config.RequirementOperator.Or:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::com.torvinex.wolf.config.RequirementOperator.Not:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, @operator);
				break;
			}
			// Each requirement string is written under its own field 2 header, in list order; a
			// null list writes none.
			System.Collections.Generic.List<string> list = a.requirements;
			if (list != null)
			{
				System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string item = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.ProtoWriter.WriteString(item, b);
				}
			}
			string failText = a.failText;
			// failText is omitted when null or empty, so reading the output leaves the target's
			// failText as it was.
			if (failText != null && failText != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(failText, b);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
		}
		/// <summary>
		/// Reads Operator, requirements and failText as fields 1 to 3 and keeps any other field as
		/// extension data. The result is always non-null.
		/// </summary>
		private static com.torvinex.wolf.config.RequirementCombinatorTO Read(com.torvinex.wolf.config.RequirementCombinatorTO a, global::ProtoBuf.ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO = new com.torvinex.wolf.config.RequirementCombinatorTO();
						global::ProtoBuf.ProtoReader.NoteObject(requirementCombinatorTO, b);
						a = requirementCombinatorTO;
					}
					global::com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO2 = a;
					int num2 = b.ReadInt32();
					global::com.torvinex.wolf.config.RequirementOperator operator2 = default(global::com.torvinex.wolf.config.RequirementOperator);
					// Reverses the Write mapping: wire values 0, 1 and 2 become And, Or and Not.
					// Any other integer, for example 3, goes to ThrowEnumException.
					switch (num2)
					{
					case 0:
						operator2 = global::com.torvinex.wolf.config.RequirementOperator.And;
						break;
					case 1:
						operator2 = global::com.torvinex.wolf.config.RequirementOperator.Or;
						break;
					case 2:
						operator2 = global::com.torvinex.wolf.config.RequirementOperator.Not;
						break;
					default:
						b.ThrowEnumException(typeof(global::com.torvinex.wolf.config.RequirementOperator), num2);
						break;
					}
					requirementCombinatorTO2.Operator = operator2;
					continue;
				}
				case 2:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO3 = new com.torvinex.wolf.config.RequirementCombinatorTO();
						global::ProtoBuf.ProtoReader.NoteObject(requirementCombinatorTO3, b);
						a = requirementCombinatorTO3;
					}
					// When requirements already exists, incoming strings are added after its
					// current entries, so merging two messages concatenates their requirements.
					System.Collections.Generic.List<string> list = a.requirements;
					if (list == null)
					{
						list = new System.Collections.Generic.List<string>();
					}
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadString());
					}
					while (b.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 3:
				{
					if (a == null)
					{
						com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO4 = new com.torvinex.wolf.config.RequirementCombinatorTO();
						global::ProtoBuf.ProtoReader.NoteObject(requirementCombinatorTO4, b);
						a = requirementCombinatorTO4;
					}
					global::com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO5 = a;
					string text2 = b.ReadString();
					// Only a non-null string replaces failText; otherwise the previous value
					// stays.
					if (text2 != null)
					{
						requirementCombinatorTO5.failText = text2;
					}
					continue;
				}
				}
				// Unhandled field numbers reach this point. The object is created if needed, and
				// the raw field is kept for a later Write.
				if (a == null)
				{
					com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO6 = new com.torvinex.wolf.config.RequirementCombinatorTO();
					global::ProtoBuf.ProtoReader.NoteObject(requirementCombinatorTO6, b);
					a = requirementCombinatorTO6;
				}
				b.AppendExtensionData(a);
			}
			// Empty input yields a new RequirementCombinatorTO with every field at its default,
			// including Operator.
			if (a == null)
			{
				com.torvinex.wolf.config.RequirementCombinatorTO requirementCombinatorTO7 = new com.torvinex.wolf.config.RequirementCombinatorTO();
				global::ProtoBuf.ProtoReader.NoteObject(requirementCombinatorTO7, b);
				a = requirementCombinatorTO7;
			}
			return a;
		}
#pragma warning restore CS0169, CS0649, CS1572, CS1573, CS1591, IDE0025, IDE0034, IDE0060
    }
