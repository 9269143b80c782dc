/*
 * Converts in-app purchase bundles, SKUs, timeline steps and their nested step records between
 * objects and the protobuf wire format, using protobuf-net's ProtoReader and ProtoWriter. Each
 * Write method checks the exact runtime type and emits only non-default fields under fixed field
 * numbers. Nested records and list elements go out as length-prefixed sub-items through the
 * matching Write overload, and each Write ends by re-emitting retained unknown fields. Each Read
 * method loops over field headers until the message or sub-item ends, creates its object lazily,
 * dispatches on field number and stores unrecognised fields as extension data. Nested reads run
 * between StartSubItem and EndSubItem so the reader's limits stay paired, and a Write and its Read
 * must agree on field numbers and wire types for a round trip to hold.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Fills instance, or a new InAppPurchaseBundleTO when instance is null, from the current
	/// message. A non-null instance is updated in place, so fields absent from the input keep their
	/// previous values, and a scalar field that appears twice keeps the last value read.
	/// </summary>
	private static InAppPurchaseBundleTO Read(InAppPurchaseBundleTO instance, ProtoReader source)
	{
		// The outer loop body runs once: the inner loop drains the message and the method returns
		// straight after it.
		while (true)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
			// which ends the loop. It also records the wire type that the following ReadString or
			// nested read depends on.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					// The object is created only when the first field arrives, and NoteObject
					// registers it with the reader for reference tracking. The same lazy block
					// repeats in every case and in both fallback paths below, so whichever runs
					// first does the creation.
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO, source);
						instance = inAppPurchaseBundleTO;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO2 = instance;
					string text = source.ReadString();
					// A null result leaves id untouched rather than clearing it. A zero-length
					// string arrives as "" and is stored.
					if (text != null)
					{
						inAppPurchaseBundleTO2.id = text;
						continue;
					}
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO3 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO3, source);
						instance = inAppPurchaseBundleTO3;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO4 = instance;
					string text2 = source.ReadString();
					if (text2 != null)
					{
						inAppPurchaseBundleTO4.description = text2;
						continue;
					}
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO5 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO5, source);
						instance = inAppPurchaseBundleTO5;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO6 = instance;
					string text3 = source.ReadString();
					if (text3 != null)
					{
						inAppPurchaseBundleTO6.sku = text3;
						continue;
					}
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO7 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO7, source);
						instance = inAppPurchaseBundleTO7;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO8 = instance;
					string text4 = source.ReadString();
					if (text4 != null)
					{
						inAppPurchaseBundleTO8.requirement = text4;
						continue;
					}
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO9 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO9, source);
						instance = inAppPurchaseBundleTO9;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO10 = instance;
					string text5 = source.ReadString();
					if (text5 != null)
					{
						inAppPurchaseBundleTO10.uiImage = text5;
						continue;
					}
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO11 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO11, source);
						instance = inAppPurchaseBundleTO11;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO12 = instance;
					string text6 = source.ReadString();
					if (text6 != null)
					{
						inAppPurchaseBundleTO12.infoDescription = text6;
						continue;
					}
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO13 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO13, source);
						instance = inAppPurchaseBundleTO13;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO14 = instance;
					string text7 = source.ReadString();
					if (text7 != null)
					{
						inAppPurchaseBundleTO14.shopPrefab = text7;
						continue;
					}
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO15 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO15, source);
						instance = inAppPurchaseBundleTO15;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO16 = instance;
					string text8 = source.ReadString();
					if (text8 != null)
					{
						inAppPurchaseBundleTO16.buttonPortrait = text8;
						continue;
					}
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO17 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO17, source);
						instance = inAppPurchaseBundleTO17;
					}
					// Repeated strings here are not packed: each element has its own field 9
					// header.
					List<string> list = instance.items;
					if (list == null)
					{
						list = new List<string>();
					}
					// The captured number lets TryReadFieldHeader consume the next header only
					// when it is another field 9, so a consecutive run is read in one pass. If
					// another field interrupts the run, the remaining entries are handled when
					// case 9 is reached again.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						list.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				// No case exists for numbers 10 to 15, so such fields take the extension path
				// after the switch.
				case 16:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO18 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO18, source);
						instance = inAppPurchaseBundleTO18;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO19 = instance;
					string text9 = source.ReadString();
					if (text9 != null)
					{
						inAppPurchaseBundleTO19.dividerText = text9;
						continue;
					}
					continue;
				}
				case 17:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO20 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO20, source);
						instance = inAppPurchaseBundleTO20;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO21 = instance;
					string text10 = source.ReadString();
					if (text10 != null)
					{
						inAppPurchaseBundleTO21.tipText = text10;
						continue;
					}
					continue;
				}
				case 18:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO22 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO22, source);
						instance = inAppPurchaseBundleTO22;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO23 = instance;
					string text11 = source.ReadString();
					if (text11 != null)
					{
						inAppPurchaseBundleTO23.bundleName = text11;
						continue;
					}
					continue;
				}
				case 19:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO24 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO24, source);
						instance = inAppPurchaseBundleTO24;
					}
					InAppPurchaseBundleTO inAppPurchaseBundleTO25 = instance;
					string text12 = source.ReadString();
					if (text12 != null)
					{
						inAppPurchaseBundleTO25.calloutText = text12;
						continue;
					}
					continue;
				}
				// Each field 100 entry is a length-prefixed StringKeyStringValuePairTO.
				case 100:
				{
					if (instance == null)
					{
						InAppPurchaseBundleTO inAppPurchaseBundleTO26 = new InAppPurchaseBundleTO();
						ProtoReader.NoteObject(inAppPurchaseBundleTO26, source);
						instance = inAppPurchaseBundleTO26;
					}
					List<StringKeyStringValuePairTO> list2 = instance.extensions;
					if (list2 == null)
					{
						list2 = new List<StringKeyStringValuePairTO>();
					}
					// Consecutive field 100 entries are read in one run, the same way as the item
					// strings above.
					int fieldNumber3 = source.FieldNumber;
					do
					{
						List<StringKeyStringValuePairTO> list3 = list2;
						// StartSubItem limits the reader to this entry so the nested Read stops at
						// its end. EndSubItem must follow before the next header is read, to
						// restore the outer limit. Passing null to the nested Read makes each
						// entry a fresh object.
						SubItemToken token = ProtoReader.StartSubItem(source);
						StringKeyStringValuePairTO value = Read((StringKeyStringValuePairTO)null, source);
						ProtoReader.EndSubItem(token, source);
						list3.Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber3));
					continue;
				}
				}
				// Reached only for field numbers that no case handles. AppendExtensionData keeps
				// the raw field with the instance so a later Write can emit it again instead of
				// dropping it.
				if (instance == null)
				{
					InAppPurchaseBundleTO inAppPurchaseBundleTO27 = new InAppPurchaseBundleTO();
					ProtoReader.NoteObject(inAppPurchaseBundleTO27, source);
					instance = inAppPurchaseBundleTO27;
				}
				source.AppendExtensionData(instance);
			}
			// An empty message, such as a zero-length sub-item, never enters the loop body. The
			// object is then created here, so the method does not return null.
			if (instance == null)
			{
				InAppPurchaseBundleTO inAppPurchaseBundleTO28 = new InAppPurchaseBundleTO();
				ProtoReader.NoteObject(inAppPurchaseBundleTO28, source);
				instance = inAppPurchaseBundleTO28;
			}
			return instance;
		}
	}

	/// <summary>
	/// Writes an InAppPurchaseSkuTO as a sequence of fields. ThrowUnexpectedSubtype rejects
	/// subclasses, because only this exact type's field layout is known here. The instance must be
	/// non-null, since GetType is called on it.
	/// </summary>
	private static void Write(InAppPurchaseSkuTO instance, ProtoWriter dest)
	{
		Type type = ((object)instance).GetType();
		if (type != typeof(InAppPurchaseSkuTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseSkuTO), type);
		}
		string id = instance.id;
		// Null and empty strings are both skipped, so the reader sees no field 1 and keeps its own
		// value. After a round trip the two therefore come back the same.
		if (id != null && !(id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(id, dest);
		}
		string name = instance.name;
		if (name != null && !(name == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		// Each element gets its own field 3 header followed by a length-prefixed sub-message.
		// StartSubItem reserves room for the length, the nested Write fills the body, and
		// EndSubItem fills in the length. A null list and an empty list both write nothing, so the
		// two look the same on the wire.
		if (instance.googlePlaySku != null)
		{
			using List<EnvironmentStringTO>.Enumerator enumerator = instance.googlePlaySku.GetEnumerator();
			while (enumerator.MoveNext())
			{
				EnvironmentStringTO current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Same layout as googlePlaySku but under field 4. The order of these writes sets the field
		// order in the output, and the Read below does not depend on that order.
		if (instance.appStoreSku != null)
		{
			using List<EnvironmentStringTO>.Enumerator enumerator2 = instance.appStoreSku.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				EnvironmentStringTO current2 = enumerator2.Current;
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
				Write(current2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		int nominalUsdCentsValue = instance.nominalUsdCentsValue;
		// Zero is the default and is not written. Any other value, including a negative one, is
		// written zigzag-encoded in field 5.
		if (nominalUsdCentsValue != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(nominalUsdCentsValue, dest);
		}
		// Each extension goes under field 100 as a nested key/value message, matching case 100 in
		// the Read.
		if (instance.extensions != null)
		{
			using List<StringKeyStringValuePairTO>.Enumerator enumerator3 = instance.extensions.GetEnumerator();
			while (enumerator3.MoveNext())
			{
				StringKeyStringValuePairTO current3 = enumerator3.Current;
				ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(current3, dest);
				Write(current3, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
		}
		// Emits, after all known fields, any unknown fields that an earlier Read stored through
		// AppendExtensionData.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Same loop shape as the bundle Read: lazy creation, a switch on field number, and extension
	/// capture for unknown numbers. Fields 3 and 4 are repeated nested EnvironmentStringTO
	/// messages, and field 5 is a zigzag integer.
	/// </summary>
	private static InAppPurchaseSkuTO Read(InAppPurchaseSkuTO instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (instance == null)
					{
						InAppPurchaseSkuTO inAppPurchaseSkuTO = new InAppPurchaseSkuTO();
						ProtoReader.NoteObject(inAppPurchaseSkuTO, source);
						instance = inAppPurchaseSkuTO;
					}
					InAppPurchaseSkuTO inAppPurchaseSkuTO2 = instance;
					string text = source.ReadString();
					if (text != null)
					{
						inAppPurchaseSkuTO2.id = text;
						continue;
					}
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						InAppPurchaseSkuTO inAppPurchaseSkuTO3 = new InAppPurchaseSkuTO();
						ProtoReader.NoteObject(inAppPurchaseSkuTO3, source);
						instance = inAppPurchaseSkuTO3;
					}
					InAppPurchaseSkuTO inAppPurchaseSkuTO4 = instance;
					string text2 = source.ReadString();
					if (text2 != null)
					{
						inAppPurchaseSkuTO4.name = text2;
						continue;
					}
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						InAppPurchaseSkuTO inAppPurchaseSkuTO5 = new InAppPurchaseSkuTO();
						ProtoReader.NoteObject(inAppPurchaseSkuTO5, source);
						instance = inAppPurchaseSkuTO5;
					}
					List<EnvironmentStringTO> list = instance.googlePlaySku;
					if (list == null)
					{
						list = new List<EnvironmentStringTO>();
					}
					// The captured number lets TryReadFieldHeader continue only while the next
					// header is another field 3 entry.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<EnvironmentStringTO> list2 = list;
						// The sub-item bounds keep the nested Read from running past this entry.
						// Passing null makes the nested Read create a fresh EnvironmentStringTO
						// for each entry.
						SubItemToken token = ProtoReader.StartSubItem(source);
						EnvironmentStringTO value = Read((EnvironmentStringTO)null, source);
						ProtoReader.EndSubItem(token, source);
						list2.Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						InAppPurchaseSkuTO inAppPurchaseSkuTO6 = new InAppPurchaseSkuTO();
						ProtoReader.NoteObject(inAppPurchaseSkuTO6, source);
						instance = inAppPurchaseSkuTO6;
					}
					List<EnvironmentStringTO> list3 = instance.appStoreSku;
					if (list3 == null)
					{
						list3 = new List<EnvironmentStringTO>();
					}
					// Same run handling as field 3, keyed to field 4.
					int fieldNumber3 = source.FieldNumber;
					do
					{
						List<EnvironmentStringTO> list4 = list3;
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						EnvironmentStringTO value2 = Read((EnvironmentStringTO)null, source);
						ProtoReader.EndSubItem(token2, source);
						list4.Add(value2);
					}
					while (source.TryReadFieldHeader(fieldNumber3));
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						InAppPurchaseSkuTO inAppPurchaseSkuTO7 = new InAppPurchaseSkuTO();
						ProtoReader.NoteObject(inAppPurchaseSkuTO7, source);
						instance = inAppPurchaseSkuTO7;
					}
					InAppPurchaseSkuTO inAppPurchaseSkuTO8 = instance;
					// Hint tells the reader to undo the zigzag encoding, matching the SignedVariant
					// wire type the writer uses for field 5.
					source.Hint(WireType.SignedVariant);
					// For example, 1999 cents travel as varint 3998 and -50 travels as 99, and
					// both decode back here. When field 5 appears more than once, the last value
					// wins.
					inAppPurchaseSkuTO8.nominalUsdCentsValue = source.ReadInt32();
					continue;
				}
				case 100:
				{
					if (instance == null)
					{
						InAppPurchaseSkuTO inAppPurchaseSkuTO9 = new InAppPurchaseSkuTO();
						ProtoReader.NoteObject(inAppPurchaseSkuTO9, source);
						instance = inAppPurchaseSkuTO9;
					}
					List<StringKeyStringValuePairTO> list5 = instance.extensions;
					if (list5 == null)
					{
						list5 = new List<StringKeyStringValuePairTO>();
					}
					// Extension entries are read in runs, each into a fresh object, as in the
					// bundle Read.
					int fieldNumber4 = source.FieldNumber;
					do
					{
						List<StringKeyStringValuePairTO> list6 = list5;
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						StringKeyStringValuePairTO value3 = Read((StringKeyStringValuePairTO)null, source);
						ProtoReader.EndSubItem(token3, source);
						list6.Add(value3);
					}
					while (source.TryReadFieldHeader(fieldNumber4));
					continue;
				}
				}
				// Any field number other than 1 to 5 or 100 ends up here as extension data.
				if (instance == null)
				{
					InAppPurchaseSkuTO inAppPurchaseSkuTO10 = new InAppPurchaseSkuTO();
					ProtoReader.NoteObject(inAppPurchaseSkuTO10, source);
					instance = inAppPurchaseSkuTO10;
				}
				source.AppendExtensionData(instance);
			}
			// Covers an empty input, so a caller always gets an object back.
			if (instance == null)
			{
				InAppPurchaseSkuTO inAppPurchaseSkuTO11 = new InAppPurchaseSkuTO();
				ProtoReader.NoteObject(inAppPurchaseSkuTO11, source);
				instance = inAppPurchaseSkuTO11;
			}
			return instance;
		}
	}

	/// <summary>
	/// Writes only the two string fields, skipping null or empty ones, then any retained unknown
	/// fields. With both strings empty and no extension data, the sub-item body is empty.
	/// </summary>
	private static void Write(InAppPurchaseTimelineStepBundleTO instance, ProtoWriter dest)
	{
		Type type = ((object)instance).GetType();
		if (type != typeof(InAppPurchaseTimelineStepBundleTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseTimelineStepBundleTO), type);
		}
		string bundle = instance.bundle;
		if (bundle != null && !(bundle == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(bundle, dest);
		}
		string inProgressDialog = instance.inProgressDialog;
		if (inProgressDialog != null && !(inProgressDialog == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(inProgressDialog, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Called with null for a fresh object, or from the timeline step Read with an existing
	/// InAppPurchaseTimelineStepBundleTO to merge into. When merging, only fields present in the
	/// input overwrite existing values.
	/// </summary>
	private static InAppPurchaseTimelineStepBundleTO Read(InAppPurchaseTimelineStepBundleTO instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber;
			// The loop ends when ReadFieldHeader returns 0 at the limit set by the caller's
			// StartSubItem, so this method reads only the nested message and not the surrounding
			// fields.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO = new InAppPurchaseTimelineStepBundleTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepBundleTO, source);
						instance = inAppPurchaseTimelineStepBundleTO;
					}
					InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO2 = instance;
					string text = source.ReadString();
					if (text != null)
					{
						inAppPurchaseTimelineStepBundleTO2.bundle = text;
						continue;
					}
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO3 = new InAppPurchaseTimelineStepBundleTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepBundleTO3, source);
						instance = inAppPurchaseTimelineStepBundleTO3;
					}
					InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO4 = instance;
					string text2 = source.ReadString();
					if (text2 != null)
					{
						inAppPurchaseTimelineStepBundleTO4.inProgressDialog = text2;
						continue;
					}
					continue;
				}
				}
				// Any number other than 1 or 2 is kept as extension data rather than causing a
				// failure.
				if (instance == null)
				{
					InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO5 = new InAppPurchaseTimelineStepBundleTO();
					ProtoReader.NoteObject(inAppPurchaseTimelineStepBundleTO5, source);
					instance = inAppPurchaseTimelineStepBundleTO5;
				}
				source.AppendExtensionData(instance);
			}
			// An empty sub-item still yields an object here, so the caller receives a non-null
			// result.
			if (instance == null)
			{
				InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO6 = new InAppPurchaseTimelineStepBundleTO();
				ProtoReader.NoteObject(inAppPurchaseTimelineStepBundleTO6, source);
				instance = inAppPurchaseTimelineStepBundleTO6;
			}
			return instance;
		}
	}

	/// <summary>
	/// Writes a timeline step: an id, three 64-bit timing values, up to two nested step records and
	/// the extension list. The bundle record and the wait record are each written whenever they are
	/// non-null, without checking the other, so a step can carry both.
	/// </summary>
	private static void Write(InAppPurchaseTimelineStepTO instance, ProtoWriter dest)
	{
		Type type = ((object)instance).GetType();
		if (type != typeof(InAppPurchaseTimelineStepTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseTimelineStepTO), type);
		}
		string id = instance.id;
		if (id != null && !(id == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(id, dest);
		}
		// Timing values use SignedVariant (zigzag), so small negatives stay short: -5 goes out as
		// varint 9 and 5 as 10. Zero is skipped, so the reader keeps whatever value its object
		// already holds.
		long countdownBefore = instance.countdownBefore;
		if (countdownBefore != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt64(countdownBefore, dest);
		}
		long duration = instance.duration;
		if (duration != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt64(duration, dest);
		}
		long cooldownAfter = instance.cooldownAfter;
		if (cooldownAfter != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
			ProtoWriter.WriteInt64(cooldownAfter, dest);
		}
		// Nested messages use the String wire type because they are length-prefixed. Field number
		// 10 here must match case 10 in the Read below, and 11 must match case 11.
		InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundle = instance.InAppPurchaseTimelineStepBundle;
		if (inAppPurchaseTimelineStepBundle != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(inAppPurchaseTimelineStepBundle, dest);
			Write(inAppPurchaseTimelineStepBundle, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		InAppPurchaseTimelineStepWaitTO inAppPurchaseTimelineStepWait = instance.InAppPurchaseTimelineStepWait;
		if (inAppPurchaseTimelineStepWait != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(inAppPurchaseTimelineStepWait, dest);
			Write(inAppPurchaseTimelineStepWait, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		// Extensions are written after the nested records, each as its own field 100 sub-message.
		if (instance.extensions != null)
		{
			using List<StringKeyStringValuePairTO>.Enumerator enumerator = instance.extensions.GetEnumerator();
			while (enumerator.MoveNext())
			{
				StringKeyStringValuePairTO current = enumerator.Current;
				ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
		}
		// Re-emits unknown fields retained from an earlier Read, so they survive a read-then-write
		// cycle.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes a timeline step, merging nested records into any that the instance already holds.
	/// </summary>
	private static InAppPurchaseTimelineStepTO Read(InAppPurchaseTimelineStepTO instance, ProtoReader source)
	{
		while (true)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
				case 1:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO, source);
						instance = inAppPurchaseTimelineStepTO;
					}
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO2 = instance;
					string text = source.ReadString();
					if (text != null)
					{
						inAppPurchaseTimelineStepTO2.id = text;
						continue;
					}
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO3 = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO3, source);
						instance = inAppPurchaseTimelineStepTO3;
					}
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO4 = instance;
					// Without this Hint, the zigzag varint would be read as a plain number, so a
					// stored -5 that arrives as 9 would come back as 9. Cases 3 and 4 need the
					// same Hint for the same reason.
					source.Hint(WireType.SignedVariant);
					inAppPurchaseTimelineStepTO4.countdownBefore = source.ReadInt64();
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO5 = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO5, source);
						instance = inAppPurchaseTimelineStepTO5;
					}
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO6 = instance;
					source.Hint(WireType.SignedVariant);
					inAppPurchaseTimelineStepTO6.duration = source.ReadInt64();
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO7 = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO7, source);
						instance = inAppPurchaseTimelineStepTO7;
					}
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO8 = instance;
					source.Hint(WireType.SignedVariant);
					inAppPurchaseTimelineStepTO8.cooldownAfter = source.ReadInt64();
					continue;
				}
				case 10:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO9 = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO9, source);
						instance = inAppPurchaseTimelineStepTO9;
					}
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO10 = instance;
					// The existing nested object is passed in, so repeated or split occurrences of
					// field 10 merge into one record instead of replacing it. When none exists,
					// the nested Read creates one. Because that Read returns a non-null object,
					// the null check below does not skip the assignment.
					InAppPurchaseTimelineStepBundleTO inParticipantData = instance.InAppPurchaseTimelineStepBundle;
					SubItemToken token = ProtoReader.StartSubItem(source);
					InAppPurchaseTimelineStepBundleTO inAppPurchaseTimelineStepBundleTO = Read(inParticipantData, source);
					ProtoReader.EndSubItem(token, source);
					if (inAppPurchaseTimelineStepBundleTO != null)
					{
						inAppPurchaseTimelineStepTO10.InAppPurchaseTimelineStepBundle = inAppPurchaseTimelineStepBundleTO;
						continue;
					}
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO11 = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO11, source);
						instance = inAppPurchaseTimelineStepTO11;
					}
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO12 = instance;
					// Same merge pattern for the wait record under field 11.
					InAppPurchaseTimelineStepWaitTO inParticipantData2 = instance.InAppPurchaseTimelineStepWait;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					InAppPurchaseTimelineStepWaitTO inAppPurchaseTimelineStepWaitTO = Read(inParticipantData2, source);
					ProtoReader.EndSubItem(token2, source);
					if (inAppPurchaseTimelineStepWaitTO != null)
					{
						inAppPurchaseTimelineStepTO12.InAppPurchaseTimelineStepWait = inAppPurchaseTimelineStepWaitTO;
						continue;
					}
					continue;
				}
				case 100:
				{
					if (instance == null)
					{
						InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO13 = new InAppPurchaseTimelineStepTO();
						ProtoReader.NoteObject(inAppPurchaseTimelineStepTO13, source);
						instance = inAppPurchaseTimelineStepTO13;
					}
					List<StringKeyStringValuePairTO> list = instance.extensions;
					if (list == null)
					{
						list = new List<StringKeyStringValuePairTO>();
					}
					// Field 100 entries are read in runs, each into a fresh object because the
					// nested Read is given null.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<StringKeyStringValuePairTO> list2 = list;
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						StringKeyStringValuePairTO value = Read((StringKeyStringValuePairTO)null, source);
						ProtoReader.EndSubItem(token3, source);
						list2.Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					continue;
				}
				}
				// Unknown numbers, including 5 to 9, are stored as extension data on the step.
				if (instance == null)
				{
					InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO14 = new InAppPurchaseTimelineStepTO();
					ProtoReader.NoteObject(inAppPurchaseTimelineStepTO14, source);
					instance = inAppPurchaseTimelineStepTO14;
				}
				source.AppendExtensionData(instance);
			}
			if (instance == null)
			{
				InAppPurchaseTimelineStepTO inAppPurchaseTimelineStepTO15 = new InAppPurchaseTimelineStepTO();
				ProtoReader.NoteObject(inAppPurchaseTimelineStepTO15, source);
				instance = inAppPurchaseTimelineStepTO15;
			}
			return instance;
		}
	}

	/// <summary>
	/// Writes the single waitUntil string as field 1 when it is non-empty, then retained unknown
	/// fields. This is the body that the timeline step Write wraps in a field 11 sub-item, and the
	/// exact-type check matches the other Write methods.
	/// </summary>
	private static void Write(InAppPurchaseTimelineStepWaitTO instance, ProtoWriter dest)
	{
		Type type = ((object)instance).GetType();
		if (type != typeof(InAppPurchaseTimelineStepWaitTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(InAppPurchaseTimelineStepWaitTO), type);
		}
		string waitUntil = instance.waitUntil;
		if (waitUntil != null && !(waitUntil == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(waitUntil, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
