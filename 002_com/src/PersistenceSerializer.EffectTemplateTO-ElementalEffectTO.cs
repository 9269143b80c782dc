/*
 * Reads and writes the protobuf wire form of two configuration objects on this type model: an
 * effect template, which is only read here, and an elemental effect, which is read and written.
 * Each Read overload loops over field headers and creates its target object only when the first
 * field arrives. Nested messages go to other Read overloads on the same class; the template's
 * elemental block is handled by the elemental Read further down. Fields that no case matches are
 * stored in the object's extension data, and Write appends that data again. Reader and writer
 * calls must stay in stream order, and each StartSubItem must be closed by its EndSubItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf.config;

public sealed partial class PersistenceSerializer : TypeModel {
    /// <summary>
    /// Fills an effect template from the reader and returns it. If the caller passes an existing
    /// instance, incoming fields overwrite or merge into it. If it passes null, a new template is
    /// built, even when the message is empty, so the result is never null. Repeated fields are read
    /// in runs of equal field numbers, and nested messages are delegated to the Read overload for
    /// their type.
    /// </summary>
    private static global::com.torvinex.wolf.config.EffectTemplateTO Read(global::com.torvinex.wolf.config.EffectTemplateTO instance, global::ProtoBuf.ProtoReader source)
    {
    	int num;
    	// ReadFieldHeader returns 0 at the end of the stream or of the current length-limited
    	// sub-item, and that ends the loop. Fields may arrive in any order, and a field number
    	// seen twice is simply applied again, so the later value wins.
    	while ((num = source.ReadFieldHeader()) > 0)
    	{
    		switch (num)
    		{
    		case 1:
    			// Each case repeats this lazy creation, so the object exists before any field is
    			// stored in it. NoteObject registers it with the reader before its children are
    			// read, which lets the reader's object tracking see the parent first.
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
    				instance = obj;
    			}
    			string text = source.ReadString();
    			// A null result leaves the existing id untouched rather than clearing it, so a
    			// template passed in keeps its value.
    			if (text != null)
    			{
    				instance.id = text;
    			}
    			break;
    		case 3:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj2 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
    				instance = obj2;
    			}
    			// The current effectTime is handed to its reader, so a second occurrence of field
    			// 3 merges into the same range object instead of replacing it.
    			global::com.torvinex.wolf.config.FloatRangeTO floatRangeTO = instance.effectTime;
    			// StartSubItem reads the length prefix and limits the reader to that many bytes.
    			// The token must be passed back to EndSubItem, which restores the outer limit;
    			// skipping that call would leave the outer loop reading inside the nested message.
    			SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.FloatRangeTO floatRangeTO2 = global::PersistenceSerializer.Read(floatRangeTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
    			// The nested Read builds an object even from an empty sub-message, so this branch
    			// normally assigns it.
    			if ((object)floatRangeTO2 != null)
    			{
    				instance.effectTime = floatRangeTO2;
    			}
    			break;
    		}
    		case 4:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj3 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
    				instance = obj3;
    			}
    			// SignedVariant makes the following ReadInt32 decode the varint with zigzag
    			// encoding. A stored 1 becomes -1, 2 becomes 1, and 3 becomes -2, so small
    			// negative priorities stay one byte long.
    			source.Hint(global::ProtoBuf.WireType.SignedVariant);
    			instance.priority = source.ReadInt32();
    			break;
    		case 5:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj4 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
    				instance = obj4;
    			}
    			source.Hint(global::ProtoBuf.WireType.SignedVariant);
    			// stacks uses the same zigzag hint as priority. The hint affects only the next
    			// read, which is why it is set again here.
    			instance.stacks = source.ReadInt32();
    			break;
    		case 6:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj5 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
    				instance = obj5;
    			}
    			// Field 6 is read like the other text fields: the value is only stored when it is
    			// not null.
    			string text2 = source.ReadString();
    			if (text2 != null)
    			{
    				instance.stackKey = text2;
    			}
    			break;
    		case 7:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj6 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
    				instance = obj6;
    			}
    			// Field 7 fills resistibleType as plain text. Nothing here checks it against any
    			// list of known values.
    			string text3 = source.ReadString();
    			if (text3 != null)
    			{
    				instance.resistibleType = text3;
    			}
    			break;
    		case 8:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj7 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
    				instance = obj7;
    			}
    			// Field 8 fills soundKey with the same null guard as the other strings.
    			string text4 = source.ReadString();
    			if (text4 != null)
    			{
    				instance.soundKey = text4;
    			}
    			break;
    		case 10:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj8 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
    				instance = obj8;
    			}
    			// Field 10 is a repeated message of key/value pairs taken from the template's
    			// current extensions list. If that list is null, a fresh list is made here to
    			// collect the entries read below.
    			List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> list = instance.extensions;
    			if ((object)list == null)
    			{
    				list = new List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO>();
    			}
    			// The field number is remembered so that TryReadFieldHeader only consumes headers
    			// with that same number. For example, three consecutive field-10 entries are read
    			// in one pass. The first header with another number is left for the outer loop.
    			int fieldNumber = source.FieldNumber;
    			do
    			{
    				List<global::com.torvinex.wolf.config.StringKeyStringValuePairTO> obj11 = list;
    				SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    				// Passing null makes every element a new pair object. Each entry is read
    				// inside its own sub-item bounds.
    				global::com.torvinex.wolf.config.StringKeyStringValuePairTO item = global::PersistenceSerializer.Read((global::com.torvinex.wolf.config.StringKeyStringValuePairTO)null, source);
    				global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
    				obj11.Add(item);
    			}
    			while (source.TryReadFieldHeader(fieldNumber));
    			break;
    		}
    		// Field numbers 11 to 19 have no case and go to the default branch, as do 2 and 9.
    		// Field 20 carries the overlay text.
    		case 20:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj10 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
    				instance = obj10;
    			}
    			string text5 = source.ReadString();
    			if (text5 != null)
    			{
    				instance.overlay = text5;
    			}
    			break;
    		}
    		// Fields 100 and up hold one nested block per effect kind. Field 100 with wire type 2
    		// has the tag (100 << 3) | 2 = 802, which is written as the two varint bytes 0xA2
    		// 0x06.
    		case 100:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj12 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
    				instance = obj12;
    			}
    			// As with effectTime, the existing tickingEffect is passed in, so the nested
    			// reader merges into it.
    			global::com.torvinex.wolf.config.TickingEffectTO tickingEffectTO = instance.tickingEffect;
    			SubItemToken token37 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.TickingEffectTO tickingEffectTO2 = global::PersistenceSerializer.Read(tickingEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token37, source);
    			if ((object)tickingEffectTO2 != null)
    			{
    				instance.tickingEffect = tickingEffectTO2;
    			}
    			break;
    		}
    		case 101:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj13 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj13, source);
    				instance = obj13;
    			}
    			// Fields 101 and 102 use the same message type but fill separate members:
    			// dmgProductionModifier here and dmgReceivingModifier below. Their field numbers
    			// must not be swapped.
    			global::com.torvinex.wolf.config.DamageModifierEffectTO damageModifierEffectTO10 = instance.dmgProductionModifier;
    			SubItemToken token38 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.DamageModifierEffectTO damageModifierEffectTO11 = global::PersistenceSerializer.Read(damageModifierEffectTO10, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token38, source);
    			if ((object)damageModifierEffectTO11 != null)
    			{
    				instance.dmgProductionModifier = damageModifierEffectTO11;
    			}
    			break;
    		}
    		case 102:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj14 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj14, source);
    				instance = obj14;
    			}
    			global::com.torvinex.wolf.config.DamageModifierEffectTO damageModifierEffectTO = instance.dmgReceivingModifier;
    			SubItemToken token39 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.DamageModifierEffectTO damageModifierEffectTO2 = global::PersistenceSerializer.Read(damageModifierEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token39, source);
    			if ((object)damageModifierEffectTO2 != null)
    			{
    				instance.dmgReceivingModifier = damageModifierEffectTO2;
    			}
    			break;
    		}
    		case 103:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj15 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj15, source);
    				instance = obj15;
    			}
    			// The area block follows the same pattern: read into the existing object, then
    			// store the result if one came back.
    			global::com.torvinex.wolf.config.AreaEffectTO areaEffectTO = instance.areaEffect;
    			SubItemToken token40 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.AreaEffectTO areaEffectTO2 = global::PersistenceSerializer.Read(areaEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token40, source);
    			if ((object)areaEffectTO2 != null)
    			{
    				instance.areaEffect = areaEffectTO2;
    			}
    			break;
    		}
    		case 104:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj16 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj16, source);
    				instance = obj16;
    			}
    			// The stun block at field 104 is read through its own overload within sub-item
    			// bounds, like the others.
    			global::com.torvinex.wolf.config.StunEffectTO stunEffectTO = instance.stunEffect;
    			SubItemToken token41 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.StunEffectTO stunEffectTO2 = global::PersistenceSerializer.Read(stunEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token41, source);
    			if ((object)stunEffectTO2 != null)
    			{
    				instance.stunEffect = stunEffectTO2;
    			}
    			break;
    		}
    		case 105:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj17 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj17, source);
    				instance = obj17;
    			}
    			global::com.torvinex.wolf.config.SpeedEffectTO speedEffectTO = instance.speedEffect;
    			SubItemToken token42 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.SpeedEffectTO speedEffectTO2 = global::PersistenceSerializer.Read(speedEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token42, source);
    			if ((object)speedEffectTO2 != null)
    			{
    				instance.speedEffect = speedEffectTO2;
    			}
    			break;
    		}
    		case 106:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj18 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj18, source);
    				instance = obj18;
    			}
    			// Field 106 fills resistEffect. It is separate from the resistibleType string at
    			// field 7.
    			global::com.torvinex.wolf.config.ResistEffectTO resistEffectTO = instance.resistEffect;
    			SubItemToken token43 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.ResistEffectTO resistEffectTO2 = global::PersistenceSerializer.Read(resistEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token43, source);
    			if ((object)resistEffectTO2 != null)
    			{
    				instance.resistEffect = resistEffectTO2;
    			}
    			break;
    		}
    		case 107:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj19 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj19, source);
    				instance = obj19;
    			}
    			global::com.torvinex.wolf.config.PreferenceEffectTO preferenceEffectTO = instance.preferenceEffect;
    			SubItemToken token44 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.PreferenceEffectTO preferenceEffectTO2 = global::PersistenceSerializer.Read(preferenceEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token44, source);
    			if ((object)preferenceEffectTO2 != null)
    			{
    				instance.preferenceEffect = preferenceEffectTO2;
    			}
    			break;
    		}
    		case 108:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj20 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj20, source);
    				instance = obj20;
    			}
    			global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO abilityOnDestroyEffectTO = instance.abilityOnDestroyEffect;
    			SubItemToken token45 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.AbilityOnDestroyEffectTO abilityOnDestroyEffectTO2 = global::PersistenceSerializer.Read(abilityOnDestroyEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token45, source);
    			if ((object)abilityOnDestroyEffectTO2 != null)
    			{
    				instance.abilityOnDestroyEffect = abilityOnDestroyEffectTO2;
    			}
    			break;
    		}
    		case 109:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj21 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj21, source);
    				instance = obj21;
    			}
    			// This block is decoded by the ElementalEffectTO Read overload in this class, so
    			// changes to its field numbers must stay in step with the elemental Write as well.
    			global::com.torvinex.wolf.config.ElementalEffectTO elementalEffectTO = instance.elementalEffect;
    			SubItemToken token46 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.ElementalEffectTO elementalEffectTO2 = global::PersistenceSerializer.Read(elementalEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token46, source);
    			if ((object)elementalEffectTO2 != null)
    			{
    				instance.elementalEffect = elementalEffectTO2;
    			}
    			break;
    		}
    		case 110:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj22 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj22, source);
    				instance = obj22;
    			}
    			// Field 110 reads the timed ability block. Its nested fields are handled entirely
    			// by the matching overload.
    			global::com.torvinex.wolf.config.TimedAbilityEffectTO timedAbilityEffectTO = instance.timedAbilityEffect;
    			SubItemToken token47 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.TimedAbilityEffectTO timedAbilityEffectTO2 = global::PersistenceSerializer.Read(timedAbilityEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token47, source);
    			if ((object)timedAbilityEffectTO2 != null)
    			{
    				instance.timedAbilityEffect = timedAbilityEffectTO2;
    			}
    			break;
    		}
    		case 111:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj23 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj23, source);
    				instance = obj23;
    			}
    			global::com.torvinex.wolf.config.AbilityOnHealthEffectTO abilityOnHealthEffectTO = instance.abilityOnHealthEffect;
    			SubItemToken token48 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.AbilityOnHealthEffectTO abilityOnHealthEffectTO2 = global::PersistenceSerializer.Read(abilityOnHealthEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token48, source);
    			if ((object)abilityOnHealthEffectTO2 != null)
    			{
    				instance.abilityOnHealthEffect = abilityOnHealthEffectTO2;
    			}
    			break;
    		}
    		case 112:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj24 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj24, source);
    				instance = obj24;
    			}
    			global::com.torvinex.wolf.config.SwitchOwnerEffectTO switchOwnerEffectTO = instance.switchOwnerEffect;
    			SubItemToken token49 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.SwitchOwnerEffectTO switchOwnerEffectTO2 = global::PersistenceSerializer.Read(switchOwnerEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token49, source);
    			if ((object)switchOwnerEffectTO2 != null)
    			{
    				instance.switchOwnerEffect = switchOwnerEffectTO2;
    			}
    			break;
    		}
    		case 113:
    			// Field 113 is a text field in the middle of the nested-message range, so it uses
    			// ReadString instead of a sub-item.
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj25 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj25, source);
    				instance = obj25;
    			}
    			string text6 = source.ReadString();
    			if (text6 != null)
    			{
    				instance.feedbackGroup = text6;
    			}
    			break;
    		case 114:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj26 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj26, source);
    				instance = obj26;
    			}
    			global::com.torvinex.wolf.config.ModifyTagEffectTO modifyTagEffectTO = instance.modifyTagEffect;
    			SubItemToken token50 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.ModifyTagEffectTO modifyTagEffectTO2 = global::PersistenceSerializer.Read(modifyTagEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token50, source);
    			if ((object)modifyTagEffectTO2 != null)
    			{
    				instance.modifyTagEffect = modifyTagEffectTO2;
    			}
    			break;
    		}
    		case 115:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj27 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj27, source);
    				instance = obj27;
    			}
    			// Field 115 merges into the existing reflectDmgEffect in the same way as the other
    			// effect blocks.
    			global::com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO = instance.reflectDmgEffect;
    			SubItemToken token51 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.ReflectDmgEffectTO reflectDmgEffectTO2 = global::PersistenceSerializer.Read(reflectDmgEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token51, source);
    			if ((object)reflectDmgEffectTO2 != null)
    			{
    				instance.reflectDmgEffect = reflectDmgEffectTO2;
    			}
    			break;
    		}
    		case 116:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj28 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj28, source);
    				instance = obj28;
    			}
    			global::com.torvinex.wolf.config.SleepingGuardEffectTO sleepingGuardEffectTO = instance.sleepingGuardEffect;
    			SubItemToken token52 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.SleepingGuardEffectTO sleepingGuardEffectTO2 = global::PersistenceSerializer.Read(sleepingGuardEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token52, source);
    			if ((object)sleepingGuardEffectTO2 != null)
    			{
    				instance.sleepingGuardEffect = sleepingGuardEffectTO2;
    			}
    			break;
    		}
    		case 117:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj29 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj29, source);
    				instance = obj29;
    			}
    			global::com.torvinex.wolf.config.DisruptEffectTO disruptEffectTO = instance.disruptEffect;
    			SubItemToken token53 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.DisruptEffectTO disruptEffectTO2 = global::PersistenceSerializer.Read(disruptEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token53, source);
    			if ((object)disruptEffectTO2 != null)
    			{
    				instance.disruptEffect = disruptEffectTO2;
    			}
    			break;
    		}
    		case 118:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj30 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj30, source);
    				instance = obj30;
    			}
    			global::com.torvinex.wolf.config.BombRunnerEffectTO bombRunnerEffectTO = instance.bombRunnerEffect;
    			SubItemToken token54 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.BombRunnerEffectTO bombRunnerEffectTO2 = global::PersistenceSerializer.Read(bombRunnerEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token54, source);
    			if ((object)bombRunnerEffectTO2 != null)
    			{
    				instance.bombRunnerEffect = bombRunnerEffectTO2;
    			}
    			break;
    		}
    		case 119:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj31 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj31, source);
    				instance = obj31;
    			}
    			// Field 119 is stored in the member named bonusHealth, not one ending in Effect.
    			// Keep that in mind when searching for it.
    			global::com.torvinex.wolf.config.BonusHealthEffectTO bonusHealthEffectTO = instance.bonusHealth;
    			SubItemToken token55 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.BonusHealthEffectTO bonusHealthEffectTO2 = global::PersistenceSerializer.Read(bonusHealthEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token55, source);
    			if ((object)bonusHealthEffectTO2 != null)
    			{
    				instance.bonusHealth = bonusHealthEffectTO2;
    			}
    			break;
    		}
    		case 120:
    			// Field 120 is overlayPool, a text field separate from overlay at field 20.
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj32 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj32, source);
    				instance = obj32;
    			}
    			string text7 = source.ReadString();
    			if (text7 != null)
    			{
    				instance.overlayPool = text7;
    			}
    			break;
    		case 121:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj33 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj33, source);
    				instance = obj33;
    			}
    			global::com.torvinex.wolf.config.AbsorbSpellCastEffectTO absorbSpellCastEffectTO = instance.absorbSpellCast;
    			SubItemToken token56 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.AbsorbSpellCastEffectTO absorbSpellCastEffectTO2 = global::PersistenceSerializer.Read(absorbSpellCastEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token56, source);
    			if ((object)absorbSpellCastEffectTO2 != null)
    			{
    				instance.absorbSpellCast = absorbSpellCastEffectTO2;
    			}
    			break;
    		}
    		case 122:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj34 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj34, source);
    				instance = obj34;
    			}
    			// Field 122 fills animation. An empty string is still stored; only null is
    			// skipped.
    			string text8 = source.ReadString();
    			if (text8 != null)
    			{
    				instance.animation = text8;
    			}
    			break;
    		case 123:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj35 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj35, source);
    				instance = obj35;
    			}
    			// Field 123 is the last known field and fills sleep.
    			global::com.torvinex.wolf.config.SleepEffectTO sleepEffectTO = instance.sleep;
    			SubItemToken token57 = global::ProtoBuf.ProtoReader.StartSubItem(source);
    			global::com.torvinex.wolf.config.SleepEffectTO sleepEffectTO2 = global::PersistenceSerializer.Read(sleepEffectTO, source);
    			global::ProtoBuf.ProtoReader.EndSubItem(token57, source);
    			if ((object)sleepEffectTO2 != null)
    			{
    				instance.sleep = sleepEffectTO2;
    			}
    			break;
    		}
    		// Any field number without a case comes here, including 2, 9, 11 to 19, 21 to 99, and
    		// anything above 123.
    		default:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.EffectTemplateTO obj36 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj36, source);
    				instance = obj36;
    			}
    			// The unknown field is copied into the instance's extension data instead of being
    			// dropped, so Write can emit it again later.
    			source.AppendExtensionData(instance);
    			break;
    		}
    	}
    	// This point is reached with a null instance only when the caller passed null and the
    	// message had no fields. An empty message still yields a default object.
    	if ((object)instance == null)
    	{
    		global::com.torvinex.wolf.config.EffectTemplateTO obj37 = new global::com.torvinex.wolf.config.EffectTemplateTO();
    		global::ProtoBuf.ProtoReader.NoteObject(obj37, source);
    		instance = obj37;
    	}
    	return instance;
    }
    
    /// <summary>
    /// Writes an elemental effect as protobuf fields in ascending field-number order. Zero scalars
    /// and null lists are left out, and any stored extension data is appended at the end.
    /// </summary>
    private static void Write(global::com.torvinex.wolf.config.ElementalEffectTO instance, global::ProtoBuf.ProtoWriter dest)
    {
    	// Only the exact ElementalEffectTO type is accepted. A derived object causes
    	// ThrowUnexpectedSubtype instead of being written with a partial field set.
    	if ((object)instance.GetType() != typeof(global::com.torvinex.wolf.config.ElementalEffectTO))
    	{
    		global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::com.torvinex.wolf.config.ElementalEffectTO), instance.GetType());
    	}
    	float manaRange = instance.manaRange;
    	// Zero is the default and is not written. Because -0f compares equal to 0f, negative zero
    	// is also dropped and reads back as 0. NaN is not equal to 0, so it is written.
    	if (manaRange != 0f)
    	{
    		// Field 1 with wire type Fixed32 has the tag (1 << 3) | 5 = 13 (0x0D), followed by the
    		// float as four little-endian bytes.
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
    		global::ProtoBuf.ProtoWriter.WriteSingle(manaRange, dest);
    	}
    	uint maxMana = instance.maxMana;
    	// maxMana is unsigned and written as a plain varint without zigzag. For example, 300 takes
    	// two bytes, 0xAC 0x02, after the tag 0x10.
    	if (maxMana != 0)
    	{
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    		global::ProtoBuf.ProtoWriter.WriteUInt32(maxMana, dest);
    	}
    	float dmgIncreaseMultiplier = instance.dmgIncreaseMultiplier;
    	if (dmgIncreaseMultiplier != 0f)
    	{
    		// Fields 3 and 4 are not written. dmgIncreaseMultiplier uses field 5 with the same
    		// four-byte float form as manaRange.
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
    		global::ProtoBuf.ProtoWriter.WriteSingle(dmgIncreaseMultiplier, dest);
    	}
    	float speedIncreaseMultiplier = instance.speedIncreaseMultiplier;
    	if (speedIncreaseMultiplier != 0f)
    	{
    		// speedIncreaseMultiplier uses field 6 and is skipped when zero, like the other
    		// scalars.
    		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest);
    		global::ProtoBuf.ProtoWriter.WriteSingle(speedIncreaseMultiplier, dest);
    	}
    	List<string> fullManaEffect = instance.fullManaEffect;
    	// A null list and an empty list both produce no bytes, so after a round trip the reader
    	// cannot tell them apart.
    	if (fullManaEffect != null)
    	{
    		using IEnumerator<string> enumerator = fullManaEffect.GetEnumerator();
    		while (enumerator.MoveNext())
    		{
    			string current = enumerator.Current;
    			// Each string gets its own header rather than one packed block. The tag for field
    			// 10 with wire type 2 is (10 << 3) | 2 = 82 (0x52), and it repeats once per
    			// element.
    			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
    			global::ProtoBuf.ProtoWriter.WriteString(current, dest);
    		}
    	}
    	List<string> fullManaDeathAbility = instance.fullManaDeathAbility;
    	if (fullManaDeathAbility != null)
    	{
    		using IEnumerator<string> enumerator2 = fullManaDeathAbility.GetEnumerator();
    		while (enumerator2.MoveNext())
    		{
    			string current2 = enumerator2.Current;
    			// fullManaDeathAbility is written the same way under field 11, tag 90, once per
    			// entry and in list order.
    			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
    			global::ProtoBuf.ProtoWriter.WriteString(current2, dest);
    		}
    	}
    	List<string> normalManaDeathAbility = instance.normalManaDeathAbility;
    	if (normalManaDeathAbility != null)
    	{
    		using IEnumerator<string> enumerator3 = normalManaDeathAbility.GetEnumerator();
    		while (enumerator3.MoveNext())
    		{
    			string current3 = enumerator3.Current;
    			// normalManaDeathAbility goes out under field 12, tag 98. The reader below gathers
    			// consecutive runs of this tag.
    			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
    			global::ProtoBuf.ProtoWriter.WriteString(current3, dest);
    		}
    	}
    	// Extension data is written last, after the known fields. It holds the unknown fields that
    	// Read collected for this object.
    	global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    
    /// <summary>
    /// Fills an elemental effect from the reader. It follows the template Read: the instance is
    /// created lazily and registered, fields without a case go to extension data, and the result is
    /// never null.
    /// </summary>
    private static global::com.torvinex.wolf.config.ElementalEffectTO Read(global::com.torvinex.wolf.config.ElementalEffectTO instance, global::ProtoBuf.ProtoReader source)
    {
    	int num;
    	// The loop ends at the end of the sub-item that the template Read opened for field 109, or
    	// at the end of the stream when this type is read at the top level.
    	while ((num = source.ReadFieldHeader()) > 0)
    	{
    		switch (num)
    		{
    		case 1:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj, source);
    				instance = obj;
    			}
    			// Field 1 is read as a four-byte float. A float that is absent from the stream
    			// leaves the existing value unchanged.
    			instance.manaRange = source.ReadSingle();
    			break;
    		case 2:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj2 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
    				instance = obj2;
    			}
    			// maxMana is read as an unsigned varint, matching how Write emits it, so values
    			// above int.MaxValue come back intact.
    			instance.maxMana = source.ReadUInt32();
    			break;
    		case 5:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj3 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
    				instance = obj3;
    			}
    			// Field 5 is read back into dmgIncreaseMultiplier. Fields 3 and 4 have no case
    			// here.
    			instance.dmgIncreaseMultiplier = source.ReadSingle();
    			break;
    		case 6:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj4 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
    				instance = obj4;
    			}
    			// Field 6 is read as a float into speedIncreaseMultiplier.
    			instance.speedIncreaseMultiplier = source.ReadSingle();
    			break;
    		case 10:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj5 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
    				instance = obj5;
    			}
    			// Strings for field 10 are collected into the object's current fullManaEffect
    			// list. If that list is null, a new list is started for this run.
    			List<string> list = instance.fullManaEffect;
    			if (list == null)
    			{
    				list = new List<string>();
    			}
    			// The field number is captured so that consecutive field-10 headers are consumed
    			// in this do-while loop. The first header with another number ends the run and
    			// goes back to the outer switch.
    			int fieldNumber = source.FieldNumber;
    			do
    			{
    				// Each repeated string is read as one length-prefixed value, so a run of n
    				// field-10 headers adds n entries in stream order.
    				list.Add(source.ReadString());
    			}
    			while (source.TryReadFieldHeader(fieldNumber));
    			break;
    		}
    		case 11:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj6 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
    				instance = obj6;
    			}
    			// Field 11 gathers fullManaDeathAbility entries using the same run-reading loop.
    			List<string> list2 = instance.fullManaDeathAbility;
    			if (list2 == null)
    			{
    				list2 = new List<string>();
    			}
    			int fieldNumber2 = source.FieldNumber;
    			do
    			{
    				list2.Add(source.ReadString());
    			}
    			while (source.TryReadFieldHeader(fieldNumber2));
    			break;
    		}
    		case 12:
    		{
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj7 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
    				instance = obj7;
    			}
    			// Field 12 gathers normalManaDeathAbility entries. The list is taken from the
    			// instance, or started fresh when it is null.
    			List<string> list3 = instance.normalManaDeathAbility;
    			if (list3 == null)
    			{
    				list3 = new List<string>();
    			}
    			int fieldNumber3 = source.FieldNumber;
    			do
    			{
    				list3.Add(source.ReadString());
    			}
    			while (source.TryReadFieldHeader(fieldNumber3));
    			break;
    		}
    		// Fields 3, 4, 7, 8 and 9, and anything above 12, reach this branch and are kept as
    		// extension data.
    		default:
    			if ((object)instance == null)
    			{
    				global::com.torvinex.wolf.config.ElementalEffectTO obj8 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    				global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
    				instance = obj8;
    			}
    			source.AppendExtensionData(instance);
    			break;
    		}
    	}
    	// An empty sub-message still produces a default elemental effect, so the template's field
    	// 109 branch receives an object.
    	if ((object)instance == null)
    	{
    		global::com.torvinex.wolf.config.ElementalEffectTO obj9 = new global::com.torvinex.wolf.config.ElementalEffectTO();
    		global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
    		instance = obj9;
    	}
    	return instance;
    }
}
