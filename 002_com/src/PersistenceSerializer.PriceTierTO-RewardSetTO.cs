/*
 * Reads price tiers, and both writes and reads promo-code rewards, recommended league levels,
 * resource scaling lookups and reward sets, using protobuf-net's low-level ProtoReader and
 * ProtoWriter. Each Write rejects subclasses, emits only fields that differ from their defaults,
 * wraps nested objects in StartSubItem/EndSubItem and ends with any preserved unknown fields. Each
 * Read loops over field headers and dispatches on the field number, creating its target only when
 * first needed. Fields it does not recognize go into the object's extension data, so a later Write
 * emits them again. Nested objects and list elements go to other Read and Write overloads of this
 * partial class, which are chosen by the argument's static type.
 */
using System;
using ProtoBuf;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes a PriceTierTO: field 1 is id, 2 is tier, 3 is price and 100 is repeated key/value
	/// pairs. A non-null obj is filled in place, so fields missing from the input keep the values
	/// it already had.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.PriceTierTO Read(com.torvinex.wolf.serverconfig.PriceTierTO obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
		// the loop, so the same code serves both top-level and nested messages.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 100)
						{
							// Any other field number, for example 7, is kept as raw extension data
							// rather than dropped. The cast requires the type to implement
							// IExtensible.
							if (obj == null) { 
								// The instance is created only when the first field arrives and is
								// registered with the reader through NoteObject before any field
								// is set on it.
								com.torvinex.wolf.serverconfig.PriceTierTO tmp = new com.torvinex.wolf.serverconfig.PriceTierTO(); 
								ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
								obj = tmp; 
							} 
							reader.AppendExtensionData((IExtensible)obj);
						}
						else
						{
							if (obj == null) { 
								com.torvinex.wolf.serverconfig.PriceTierTO tmp = new com.torvinex.wolf.serverconfig.PriceTierTO(); 
								ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
								obj = tmp; 
							} 
							System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = obj.extensions;
							if (extensions == null)
							{
								System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> tmp = new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>(); 
								extensions = tmp;
							}
							// The current field number is saved so that the do/while keeps
							// consuming elements only while the next header repeats field 100. A
							// different number falls back to the outer loop.
							int fieldNumber = reader.FieldNumber;
							do
							{
								// Each pair is a length-delimited sub-message. StartSubItem limits
								// the reader to that length, so the nested Read's header loop
								// stops at the element's end, and EndSubItem restores the outer
								// limit.
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								extensions.Add(item);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
					else
					{
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.PriceTierTO tmp = new com.torvinex.wolf.serverconfig.PriceTierTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						// Field 3 is read as a 32-bit float.
						obj.price = reader.ReadSingle();
					}
				}
				else
				{
					if (obj == null) { 
						com.torvinex.wolf.serverconfig.PriceTierTO tmp = new com.torvinex.wolf.serverconfig.PriceTierTO(); 
						ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
						obj = tmp; 
					} 
					// Field 2 is read as an unsigned 32-bit integer.
					obj.tier = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null) { 
					com.torvinex.wolf.serverconfig.PriceTierTO tmp = new com.torvinex.wolf.serverconfig.PriceTierTO(); 
					ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
					obj = tmp; 
				} 
				com.torvinex.wolf.serverconfig.PriceTierTO target = obj;
				string text = reader.ReadString();
				// The id is assigned only when ReadString yields a non-null string, so an existing
				// id is never replaced with null.
				if (text != null)
				{
					target.id = text;
				}
			}
		}
		// A message with no fields at all still produces a new default instance, so callers never
		// receive null.
		if (obj == null) { 
			com.torvinex.wolf.serverconfig.PriceTierTO tmp = new com.torvinex.wolf.serverconfig.PriceTierTO(); 
			ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
			obj = tmp; 
		}
		return obj;
	}
	/// <summary>
	/// Encodes a PromoCodeRewardTO as id (field 1), reward (field 2, nested), key/value pairs
	/// (field 100, repeated) and then any preserved unknown fields.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.PromoCodeRewardTO obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws, because this method would
		// write only the base fields and lose its identity.
		if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.PromoCodeRewardTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.PromoCodeRewardTO), obj.GetType());
		}
		string tmp = obj.id;
		// A null or empty id writes nothing, so on reading the id keeps whatever value the target
		// already holds.
		if (tmp != null && tmp != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(tmp, writer);
		}
		com.torvinex.wolf.config.BaseRewardTO reward = obj.reward;
		if (reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			// The nested reward is written as a length-prefixed sub-message. StartSubItem and
			// EndSubItem must be paired so that the length covers exactly what the inner Write
			// emitted.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
			// The BaseRewardTO overload of Write, not this one, encodes the reward's contents.
			Write(reward, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list = extensions;
			int i = 0;
			// Each element is written under its own field 100 header, unpacked and in list order.
			// A list with three pairs gives three headers, and an empty list writes the same
			// nothing as a null one.
			while (i < list.Count)
			{
				com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO value = list[i];
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				i++;
			}
		}
		// Unknown fields captured by an earlier Read are appended last, so data from fields this
		// code does not know survives a read-then-write cycle.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes a PromoCodeRewardTO: field 1 is id, field 2 is a nested reward and field 100 holds
	/// repeated pairs. All other fields are kept as extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.PromoCodeRewardTO Read(com.torvinex.wolf.serverconfig.PromoCodeRewardTO obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 100)
					{
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.PromoCodeRewardTO tmp = new com.torvinex.wolf.serverconfig.PromoCodeRewardTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.PromoCodeRewardTO tmp = new com.torvinex.wolf.serverconfig.PromoCodeRewardTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = obj.extensions;
						if (extensions == null)
						{
							System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> tmp = new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>(); 
							extensions = tmp;
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							extensions.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (obj == null) { 
						com.torvinex.wolf.serverconfig.PromoCodeRewardTO tmp = new com.torvinex.wolf.serverconfig.PromoCodeRewardTO(); 
						ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
						obj = tmp; 
					} 
					com.torvinex.wolf.serverconfig.PromoCodeRewardTO target = obj;
					// The existing reward is passed to the nested Read so that a second field 2 in
					// the input merges into it instead of replacing it. The result is assigned
					// only when non-null.
					com.torvinex.wolf.config.BaseRewardTO existingReward = obj.reward;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					com.torvinex.wolf.config.BaseRewardTO readReward = Read(existingReward, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					com.torvinex.wolf.config.BaseRewardTO reward = readReward;
					if (reward != null)
					{
						target.reward = reward;
					}
				}
			}
			else
			{
				if (obj == null) { 
					com.torvinex.wolf.serverconfig.PromoCodeRewardTO tmp = new com.torvinex.wolf.serverconfig.PromoCodeRewardTO(); 
					ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
					obj = tmp; 
				} 
				com.torvinex.wolf.serverconfig.PromoCodeRewardTO target = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					target.id = text;
				}
			}
		}
		if (obj == null) { 
			com.torvinex.wolf.serverconfig.PromoCodeRewardTO tmp = new com.torvinex.wolf.serverconfig.PromoCodeRewardTO(); 
			ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
			obj = tmp; 
		}
		return obj;
	}
	/// <summary>
	/// Encodes a RecommendedLeagueLevelTO as a nested player power range (field 1) and the alliance
	/// league (field 2, varint), followed by preserved unknown fields.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO), obj.GetType());
		}
		com.torvinex.wolf.serverconfig.IntRangeTO playerPowerRange = obj.playerPowerRange;
		if (playerPowerRange != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// The range is framed as a length-prefixed sub-message, and the IntRangeTO overload of
			// Write encodes its contents.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(playerPowerRange, writer);
			Write(playerPowerRange, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		uint tmp = obj.allianceLeague;
		// A league of 0 is omitted entirely, so zero and "absent" look the same on the wire.
		if (tmp != 0u)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(tmp, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes a RecommendedLeagueLevelTO: field 1 is the nested range, field 2 is the league, and
	/// any other field goes to extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO Read(com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null) { 
						com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO tmp = new com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO(); 
						ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
						obj = tmp; 
					} 
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if (obj == null) { 
						com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO tmp = new com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO(); 
						ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
						obj = tmp; 
					} 
					obj.allianceLeague = reader.ReadUInt32();
				}
			}
			else
			{
				if (obj == null) { 
					com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO tmp = new com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO(); 
					ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
					obj = tmp; 
				} 
				com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO target = obj;
				// The current range is handed to the nested Read so that repeated occurrences of
				// field 1 merge into one IntRangeTO.
				com.torvinex.wolf.serverconfig.IntRangeTO existingRange = obj.playerPowerRange;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				com.torvinex.wolf.serverconfig.IntRangeTO readRange = Read(existingRange, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				com.torvinex.wolf.serverconfig.IntRangeTO range = readRange;
				if (range != null)
				{
					target.playerPowerRange = range;
				}
			}
		}
		if (obj == null) { 
			com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO tmp = new com.torvinex.wolf.serverconfig.RecommendedLeagueLevelTO(); 
			ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
			obj = tmp; 
		}
		return obj;
	}
	/// <summary>
	/// Encodes a ResourceScalingLookupTO as id (field 1), a signed distance (field 2, zigzag) and a
	/// scale (field 3, fixed 32-bit), each written only when it is not its default.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.ResourceScalingLookupTO obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.ResourceScalingLookupTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.ResourceScalingLookupTO), obj.GetType());
		}
		string tmp = obj.id;
		if (tmp != null && tmp != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(tmp, writer);
		}
		int num = obj.distanceFromIdealBattleZone;
		if (num != 0)
		{
			// SignedVariant uses zigzag encoding, which keeps small negative numbers short: -1
			// becomes 1, 1 becomes 2 and -2 becomes 3. Without it, a plain varint would spend ten
			// bytes on any negative value.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		float tmp2 = obj.resourceScale;
		// The scale's default here is 1, not 0. A value of 1.0 writes nothing, while 0.5 writes a
		// header plus four fixed bytes. A reader must therefore not expect field 3 for a scale of
		// 1.
		if (tmp2 != 1f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(tmp2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes a ResourceScalingLookupTO, reading the fields in the same encodings the matching
	/// Write uses.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.ResourceScalingLookupTO Read(com.torvinex.wolf.serverconfig.ResourceScalingLookupTO obj, ProtoBuf.ProtoReader reader)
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
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.ResourceScalingLookupTO tmp = new com.torvinex.wolf.serverconfig.ResourceScalingLookupTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.ResourceScalingLookupTO tmp = new com.torvinex.wolf.serverconfig.ResourceScalingLookupTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						obj.resourceScale = reader.ReadSingle();
					}
				}
				else
				{
					if (obj == null) { 
						com.torvinex.wolf.serverconfig.ResourceScalingLookupTO tmp = new com.torvinex.wolf.serverconfig.ResourceScalingLookupTO(); 
						ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
						obj = tmp; 
					} 
					com.torvinex.wolf.serverconfig.ResourceScalingLookupTO target = obj;
					// The hint switches ReadInt32 to zigzag decoding to match the writer. Without
					// it, a stored -1 (encoded as 1) would be read back as 1.
					reader.Hint(ProtoBuf.WireType.SignedVariant);
					target.distanceFromIdealBattleZone = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null) { 
					com.torvinex.wolf.serverconfig.ResourceScalingLookupTO tmp = new com.torvinex.wolf.serverconfig.ResourceScalingLookupTO(); 
					ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
					obj = tmp; 
				} 
				com.torvinex.wolf.serverconfig.ResourceScalingLookupTO target = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					target.id = text;
				}
			}
		}
		if (obj == null) { 
			com.torvinex.wolf.serverconfig.ResourceScalingLookupTO tmp = new com.torvinex.wolf.serverconfig.ResourceScalingLookupTO(); 
			ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
			obj = tmp; 
		}
		return obj;
	}
	/// <summary>
	/// Encodes a RewardSetTO as id (field 1), each reward as a separate nested field 2, each
	/// key/value pair as a separate field 100, and then any preserved unknown fields.
	/// </summary>
	private static void Write(com.torvinex.wolf.serverconfig.RewardSetTO obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.serverconfig.RewardSetTO))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.serverconfig.RewardSetTO), obj.GetType());
		}
		string id = obj.id;
		if (id != null && id != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> rewards = obj.rewards;
		if (rewards != null)
		{
			System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> list = rewards;
			int i = 0;
			while (i < list.Count)
			{
				com.torvinex.wolf.config.BaseRewardTO value = list[i];
				// Rewards are not packed. A set of two rewards gives two field 2 headers, each
				// followed by a length-prefixed sub-message written by the BaseRewardTO overload.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
				Write(value, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				i++;
			}
		}
		System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = obj.extensions;
		if (extensions != null)
		{
			System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> list2 = extensions;
			int j = 0;
			while (j < list2.Count)
			{
				com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO value2 = list2[j];
				ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(value2, writer);
				Write(value2, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				j++;
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Decodes a RewardSetTO: field 1 is id, field 2 holds repeated rewards, field 100 holds
	/// repeated pairs, and other fields go to extension data.
	/// </summary>
	private static com.torvinex.wolf.serverconfig.RewardSetTO Read(com.torvinex.wolf.serverconfig.RewardSetTO obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 100)
					{
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.RewardSetTO tmp = new com.torvinex.wolf.serverconfig.RewardSetTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null) { 
							com.torvinex.wolf.serverconfig.RewardSetTO tmp = new com.torvinex.wolf.serverconfig.RewardSetTO(); 
							ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
							obj = tmp; 
						} 
						System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> extensions = obj.extensions;
						if (extensions == null)
						{
							System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO> tmp = new System.Collections.Generic.List<com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO>(); 
							extensions = tmp;
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO item = Read((com.torvinex.wolf.serverconfig.StringKeyStringValuePairTO)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							extensions.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (obj == null) { 
						com.torvinex.wolf.serverconfig.RewardSetTO tmp = new com.torvinex.wolf.serverconfig.RewardSetTO(); 
						ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
						obj = tmp; 
					} 
					System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> rewards = obj.rewards;
					if (rewards == null)
					{
						System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO> tmp = new System.Collections.Generic.List<com.torvinex.wolf.config.BaseRewardTO>(); 
						rewards = tmp;
					}
					// Consecutive field 2 entries are consumed in one pass. Entries separated by
					// another field re-enter this branch from the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// A null target is passed, so each reward element is built as a new
						// instance by the BaseRewardTO Read rather than merged into an existing
						// one.
						com.torvinex.wolf.config.BaseRewardTO item = Read((com.torvinex.wolf.config.BaseRewardTO)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						rewards.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null) { 
					com.torvinex.wolf.serverconfig.RewardSetTO tmp = new com.torvinex.wolf.serverconfig.RewardSetTO(); 
					ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
					obj = tmp; 
				} 
				com.torvinex.wolf.serverconfig.RewardSetTO target = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					target.id = text;
				}
			}
		}
		// With no fields read, an empty RewardSetTO is still created and returned.
		if (obj == null) { 
			com.torvinex.wolf.serverconfig.RewardSetTO tmp = new com.torvinex.wolf.serverconfig.RewardSetTO(); 
			ProtoBuf.ProtoReader.NoteObject(tmp, reader); 
			obj = tmp; 
		}
		return obj;
	}
}
