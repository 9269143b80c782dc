/*
 * Hand-written protobuf-net serialization for the StartStatus, StoreType and SystemMessageTO.Scope
 * enums and for the SystemMessageTO, TroopDonationNotificationTO and
 * TroopDonationReqNotificationTO messages. Each message Write emits field headers and values to a
 * ProtoWriter, skips null and mostly default values, and ends by writing back stored extension
 * data. Each message Read loops over field headers from a ProtoReader, creates its target only
 * when first needed, and registers it with NoteObject. Nested TroopDonationTO and PersonalFlagTO
 * values use their own Write and Read overloads between StartSubItem and EndSubItem. The enum
 * overloads map each member to a fixed integer and throw on anything else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using com.torvinex.wolf.commands;
using com.torvinex.wolf.config;
using com.torvinex.wolf.model;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Maps wire integers to members: 0 UnknownStartStatus, 1 Ok, 2 AlreadyStarted, 3 NotAllowed,
	/// and 4 to 6 Unused4 to Unused6. It reads only the value, so the caller must already have
	/// consumed the field header. A value such as 7 goes to ThrowEnumException.
	/// </summary>
	private static StartStatus Read(StartStatus x, ProtoReader source)
	{
		StartStatus startStatus = default(StartStatus);
		int num = source.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									source.ThrowEnumException(typeof(StartStatus), num);
								}
								else
								{
									startStatus = StartStatus.Unused6;
								}
							}
							else
							{
								startStatus = StartStatus.Unused5;
							}
						}
						else
						{
							startStatus = StartStatus.Unused4;
						}
					}
					else
					{
						startStatus = StartStatus.NotAllowed;
					}
				}
				else
				{
					startStatus = StartStatus.AlreadyStarted;
				}
			}
			else
			{
				startStatus = StartStatus.Ok;
			}
		}
		else
		{
			startStatus = StartStatus.UnknownStartStatus;
		}
		return startStatus;
	}

	/// <summary>
	/// Unlike the Read overloads, this writes its own field header 1 as a varint before the value.
	/// Any member outside the two mapped ones is passed to ThrowEnumException.
	/// </summary>
	private static void Write(StoreType x, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// StoreType.GOOGLE_PLAY is value 0 and goes on the wire as 0. Google_ANDROID goes as 1.
		if (x != 0)
		{
			if (x != StoreType.APP_STORE)
			{
				ProtoWriter.ThrowEnumException(dest, x);
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
	}

	/// <summary>
	/// Reverses the Write mapping: wire 0 gives GOOGLE_PLAY and 1 gives APP_STORE. Any other
	/// number, for example 2, goes to ThrowEnumException.
	/// </summary>
	private static StoreType Read(StoreType x, ProtoReader source)
	{
		StoreType storeType = default(StoreType);
		int num = source.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				source.ThrowEnumException(typeof(StoreType), num);
			}
			else
			{
				storeType = StoreType.APP_STORE;
			}
		}
		else
		{
			storeType = StoreType.GOOGLE_PLAY;
		}
		return storeType;
	}

	/// <summary>
	/// Only the exact type is accepted, and a subclass instance is rejected by
	/// ThrowUnexpectedSubtype. Null and empty strings are both left out, so a message with langKey
	/// "" and expiry 0 writes only the fields that are set. A later Read then leaves the missing
	/// fields as a new SystemMessageTO has them.
	/// </summary>
	private static void Write(SystemMessageTO message, ProtoWriter dest)
	{
		if (((object)message).GetType() != typeof(SystemMessageTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(SystemMessageTO), ((object)message).GetType());
		}
		string text = message.langKey;
		if (text != null && text.Length != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		text = message.fallbackText;
		if (text != null && text.Length != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		long num = message.expiry;
		if (num != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num, dest);
		}
		SystemMessageTO.Scope scope = message.scope;
		// Scope is omitted when it is the zero member. Otherwise it is written as field 4 with the
		// same 0 to 4 mapping used by the standalone Write(SystemMessageTO.Scope).
		if (scope != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			SystemMessageTO.Scope scope2 = scope;
			if (scope2 != 0)
			{
				if (scope2 != SystemMessageTO.Scope.Toast)
				{
					if (scope2 != SystemMessageTO.Scope.Unused2)
					{
						if (scope2 != SystemMessageTO.Scope.Unused3)
						{
							if (scope2 != SystemMessageTO.Scope.Unused4)
							{
								ProtoWriter.ThrowEnumException(dest, scope2);
							}
							else
							{
								ProtoWriter.WriteInt32(4, dest);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, dest);
			}
		}
		// Writes back any unknown fields that Read stored on the object, so fields this code does
		// not know survive a read-and-write round trip.
		ProtoWriter.AppendExtensionData(message, dest);
	}

	/// <summary>
	/// Loops until ReadFieldHeader returns 0, which marks the end of the stream or the current
	/// sub-item. Fields are set on the instance the caller passed in when there is one, so existing
	/// values not present on the wire are kept.
	/// </summary>
	private static SystemMessageTO Read(SystemMessageTO systemMessage, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (systemMessage == null)
							{
								systemMessage = new SystemMessageTO();
								// NoteObject registers the new instance with the reader for
								// protobuf-net's reference tracking. It has to run as soon as the
								// object exists.
								ProtoReader.NoteObject(systemMessage, source);
							}
							// An unrecognised field number, such as 5, is kept as extension data
							// and not dropped.
							source.AppendExtensionData(systemMessage);
						}
						else
						{
							if (systemMessage == null)
							{
								systemMessage = new SystemMessageTO();
								ProtoReader.NoteObject(systemMessage, source);
							}
							SystemMessageTO systemMessageTO = systemMessage;
							SystemMessageTO.Scope scope = default(SystemMessageTO.Scope);
							// Uses the same mapping as the standalone Scope reader: 0 Prompt, 1
							// Toast, 2 to 4 Unused2 to Unused4.
							int num2 = source.ReadInt32();
							if (num2 != 0)
							{
								if (num2 != 1)
								{
									if (num2 != 2)
									{
										if (num2 != 3)
										{
											if (num2 != 4)
											{
												source.ThrowEnumException(typeof(SystemMessageTO.Scope), num2);
											}
											else
											{
												scope = SystemMessageTO.Scope.Unused4;
											}
										}
										else
										{
											scope = SystemMessageTO.Scope.Unused3;
										}
									}
									else
									{
										scope = SystemMessageTO.Scope.Unused2;
									}
								}
								else
								{
									scope = SystemMessageTO.Scope.Toast;
								}
							}
							else
							{
								scope = SystemMessageTO.Scope.Prompt;
							}
							systemMessageTO.scope = scope;
						}
					}
					else
					{
						if (systemMessage == null)
						{
							systemMessage = new SystemMessageTO();
							ProtoReader.NoteObject(systemMessage, source);
						}
						// A repeated field 3 overwrites the earlier value, so the last expiry on
						// the wire wins.
						systemMessage.expiry = source.ReadInt64();
					}
				}
				else
				{
					if (systemMessage == null)
					{
						systemMessage = new SystemMessageTO();
						ProtoReader.NoteObject(systemMessage, source);
					}
					SystemMessageTO systemMessageTO2 = systemMessage;
					string text = source.ReadString();
					// The existing langKey or fallbackText is replaced only when the reader
					// returns a non-null string.
					if (text != null)
					{
						systemMessageTO2.fallbackText = text;
					}
				}
			}
			else
			{
				if (systemMessage == null)
				{
					systemMessage = new SystemMessageTO();
					ProtoReader.NoteObject(systemMessage, source);
				}
				SystemMessageTO systemMessageTO3 = systemMessage;
				string text2 = source.ReadString();
				if (text2 != null)
				{
					systemMessageTO3.langKey = text2;
				}
			}
		}
		// Input with no fields still yields a new object, so the method never returns null.
		if (systemMessage == null)
		{
			systemMessage = new SystemMessageTO();
			ProtoReader.NoteObject(systemMessage, source);
		}
		return systemMessage;
	}

	/// <summary>
	/// Like Write(StoreType), this writes header 1 itself and then the member's integer from 0 to
	/// 4.
	/// </summary>
	private static void Write(SystemMessageTO.Scope x, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (x != 0)
		{
			if (x != SystemMessageTO.Scope.Toast)
			{
				if (x != SystemMessageTO.Scope.Unused2)
				{
					if (x != SystemMessageTO.Scope.Unused3)
					{
						if (x != SystemMessageTO.Scope.Unused4)
						{
							ProtoWriter.ThrowEnumException(dest, x);
						}
						else
						{
							ProtoWriter.WriteInt32(4, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
	}

	/// <summary>
	/// Reads a bare value with no header. Wire 0 becomes Prompt, so an absent or zero scope reads
	/// as Prompt.
	/// </summary>
	private static SystemMessageTO.Scope Read(SystemMessageTO.Scope x, ProtoReader source)
	{
		SystemMessageTO.Scope scope = default(SystemMessageTO.Scope);
		int num = source.ReadInt32();
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							source.ThrowEnumException(typeof(SystemMessageTO.Scope), num);
						}
						else
						{
							scope = SystemMessageTO.Scope.Unused4;
						}
					}
					else
					{
						scope = SystemMessageTO.Scope.Unused3;
					}
				}
				else
				{
					scope = SystemMessageTO.Scope.Unused2;
				}
			}
			else
			{
				scope = SystemMessageTO.Scope.Toast;
			}
		}
		else
		{
			scope = SystemMessageTO.Scope.Prompt;
		}
		return scope;
	}

	/// <summary>
	/// targetClide is checked only for null. An empty string is therefore still written as a
	/// zero-length field 2 and reads back as "", unlike the string fields of the other two
	/// messages.
	/// </summary>
	private static void Write(TroopDonationNotificationTO message, ProtoWriter dest)
	{
		if (((object)message).GetType() != typeof(TroopDonationNotificationTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TroopDonationNotificationTO), ((object)message).GetType());
		}
		TroopDonationTO donation = message.donation;
		if (donation != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem reserves a length prefix, and EndSubItem fills it in once the nested
			// Write has run. The three calls must stay in this order.
			SubItemToken token = ProtoWriter.StartSubItem(donation, dest);
			Write(donation, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		string targetClide = message.targetClide;
		if (targetClide != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(targetClide, dest);
		}
		PersonalFlagTO playerFlag = message.playerFlag;
		if (playerFlag != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(playerFlag, dest);
			Write(playerFlag, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoWriter.AppendExtensionData(message, dest);
	}

	/// <summary>
	/// Nested fields pass the current donation or playerFlag into Read, so a second field 1 on the
	/// wire merges into the donation already read instead of starting a new one.
	/// </summary>
	private static TroopDonationNotificationTO Read(TroopDonationNotificationTO message, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (message == null)
						{
							message = new TroopDonationNotificationTO();
							ProtoReader.NoteObject(message, source);
						}
						source.AppendExtensionData(message);
					}
					else
					{
						if (message == null)
						{
							message = new TroopDonationNotificationTO();
							ProtoReader.NoteObject(message, source);
						}
						TroopDonationNotificationTO troopDonationNotificationTO = message;
						PersonalFlagTO personalFlag = message.playerFlag;
						SubItemToken token = ProtoReader.StartSubItem(source);
						PersonalFlagTO personalFlagTO = Read(personalFlag, source);
						ProtoReader.EndSubItem(token, source);
						// Assigns only when the nested Read returns a non-null object. An existing
						// playerFlag is otherwise left unchanged.
						if (personalFlagTO != null)
						{
							troopDonationNotificationTO.playerFlag = personalFlagTO;
						}
					}
				}
				else
				{
					if (message == null)
					{
						message = new TroopDonationNotificationTO();
						ProtoReader.NoteObject(message, source);
					}
					TroopDonationNotificationTO troopDonationNotificationTO2 = message;
					string text = source.ReadString();
					if (text != null)
					{
						troopDonationNotificationTO2.targetClide = text;
					}
				}
			}
			else
			{
				if (message == null)
				{
					message = new TroopDonationNotificationTO();
					ProtoReader.NoteObject(message, source);
				}
				TroopDonationNotificationTO troopDonationNotificationTO3 = message;
				TroopDonationTO donation = message.donation;
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				TroopDonationTO troopDonationTO = Read(donation, source);
				ProtoReader.EndSubItem(token2, source);
				if (troopDonationTO != null)
				{
					troopDonationNotificationTO3.donation = troopDonationTO;
				}
			}
		}
		if (message == null)
		{
			message = new TroopDonationNotificationTO();
			ProtoReader.NoteObject(message, source);
		}
		return message;
	}

	/// <summary>
	/// Strings are omitted when null or empty, and portalLevel is omitted when 0. Each donation is
	/// written as its own length-prefixed field 5, and playerFlag becomes field 6.
	/// </summary>
	private static void Write(TroopDonationReqNotificationTO message, ProtoWriter dest)
	{
		if (((object)message).GetType() != typeof(TroopDonationReqNotificationTO))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TroopDonationReqNotificationTO), ((object)message).GetType());
		}
		string clide = message.clide;
		if (clide != null && clide.Length != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(clide, dest);
		}
		string playerName = message.playerName;
		if (playerName != null && playerName.Length != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(playerName, dest);
		}
		int portalLevel = message.portalLevel;
		if (portalLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(portalLevel, dest);
		}
		string comment = message.comment;
		if (comment != null && comment.Length != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(comment, dest);
		}
		List<TroopDonationTO> donations = message.donations;
		if (donations != null)
		{
			// The list is written as repeated, non-packed entries. A list of three donations
			// produces three separate field 5 headers, and an empty list writes nothing.
			foreach (TroopDonationTO item in donations)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		PersonalFlagTO playerFlag = message.playerFlag;
		if (playerFlag != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(playerFlag, dest);
			Write(playerFlag, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		ProtoWriter.AppendExtensionData(message, dest);
	}

	/// <summary>
	/// Follows the same lazy-create, field-by-field pattern as the other message readers. Field 5
	/// is the only repeated field.
	/// </summary>
	private static TroopDonationReqNotificationTO Read(TroopDonationReqNotificationTO message, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (message == null)
									{
										message = new TroopDonationReqNotificationTO();
										ProtoReader.NoteObject(message, source);
									}
									source.AppendExtensionData(message);
								}
								else
								{
									if (message == null)
									{
										message = new TroopDonationReqNotificationTO();
										ProtoReader.NoteObject(message, source);
									}
									TroopDonationReqNotificationTO troopDonationReqNotificationTO = message;
									PersonalFlagTO personalFlag = message.playerFlag;
									SubItemToken token = ProtoReader.StartSubItem(source);
									PersonalFlagTO personalFlagTO = Read(personalFlag, source);
									ProtoReader.EndSubItem(token, source);
									if (personalFlagTO != null)
									{
										troopDonationReqNotificationTO.playerFlag = personalFlagTO;
									}
								}
							}
							else
							{
								if (message == null)
								{
									message = new TroopDonationReqNotificationTO();
									ProtoReader.NoteObject(message, source);
								}
								// Items are added to the existing donations list when the message
								// already has one.
								List<TroopDonationTO> list = message.donations ?? new List<TroopDonationTO>();
								// The current field number is kept so that TryReadFieldHeader
								// consumes only further field 5 headers that follow at once. A
								// field 5 that appears after some other field re-enters this
								// branch on a later pass of the outer loop.
								int fieldNumber = source.FieldNumber;
								do
								{
									List<TroopDonationTO> list2 = list;
									SubItemToken token2 = ProtoReader.StartSubItem(source);
									// Each element is read into a new object (null passed in), so
									// elements never merge with one another.
									TroopDonationTO troopDonationTO = Read((TroopDonationTO)null, source);
									ProtoReader.EndSubItem(token2, source);
									list2.Add(troopDonationTO);
								}
								while (source.TryReadFieldHeader(fieldNumber));
							}
						}
						else
						{
							if (message == null)
							{
								message = new TroopDonationReqNotificationTO();
								ProtoReader.NoteObject(message, source);
							}
							TroopDonationReqNotificationTO troopDonationReqNotificationTO2 = message;
							string text = source.ReadString();
							if (text != null)
							{
								troopDonationReqNotificationTO2.comment = text;
							}
						}
					}
					else
					{
						if (message == null)
						{
							message = new TroopDonationReqNotificationTO();
							ProtoReader.NoteObject(message, source);
						}
						// A varint field 3 overwrites portalLevel, and the last occurrence wins.
						message.portalLevel = source.ReadInt32();
					}
				}
				else
				{
					if (message == null)
					{
						message = new TroopDonationReqNotificationTO();
						ProtoReader.NoteObject(message, source);
					}
					TroopDonationReqNotificationTO troopDonationReqNotificationTO3 = message;
					string text2 = source.ReadString();
					if (text2 != null)
					{
						troopDonationReqNotificationTO3.playerName = text2;
					}
				}
			}
			else
			{
				if (message == null)
				{
					message = new TroopDonationReqNotificationTO();
					ProtoReader.NoteObject(message, source);
				}
				TroopDonationReqNotificationTO troopDonationReqNotificationTO4 = message;
				string text3 = source.ReadString();
				if (text3 != null)
				{
					troopDonationReqNotificationTO4.clide = text3;
				}
			}
		}
		// As with the other readers, an empty input gives a new TroopDonationReqNotificationTO and
		// not null.
		if (message == null)
		{
			message = new TroopDonationReqNotificationTO();
			ProtoReader.NoteObject(message, source);
		}
		return message;
	}
}
