/*
 * Converts a group of response messages and their status enums to and from the protobuf wire
 * format, as part of a hand-written protobuf-net TypeModel. Each message type gets a Write/Read
 * pair. Write first rejects subclasses, then emits the set fields in field-number order, and
 * finally appends any unknown fields kept from an earlier read. Read loops over field headers
 * until the stream for the message ends. It creates the target instance lazily and registers it
 * with the reader, then decodes known fields and stores the rest as extension data. Enums are
 * mapped explicitly between members and wire integers, and any value outside the table raises an
 * enum exception in both directions.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
	/// <summary>
	/// Writes a RedeemPromoCodeResult as field 1 with a varint. The nested comparisons map each
	/// member to a fixed integer: Unknown is 0, Ok is 1 and so on up to Unused4 at 10. For example,
	/// CodeTypeAlreadyRedeemed fails the first four tests and writes 4. Unknown is written as 0
	/// rather than skipped, so this standalone form always puts a field on the wire.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult value, ProtoWriter writer)
	{
		// The header is emitted before the value is checked, so a value outside the table raises
		// the enum exception after the header is already in the buffer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult redeemPromoCodeResult = value;
		// Each nested test peels off one member. The innermost else-branches are hit in member
		// order, so reordering these tests does not change the mapping, but changing a written
		// integer does.
		if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unknown)
		{
			if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Ok)
			{
				if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Expired)
				{
					if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeAlreadyRedeemed)
					{
						if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeTypeAlreadyRedeemed)
						{
							if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.InvalidCode)
							{
								if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.NotActiveYet)
								{
									if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused1)
									{
										if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused2)
										{
											if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused3)
											{
												if (redeemPromoCodeResult != com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused4)
												{
													// Reached for any value not in the eleven known
													// members, such as an integer cast to the enum. No
													// integer is written for it.
													ProtoWriter.ThrowEnumException(writer, value);
												}
												else
												{
													ProtoWriter.WriteInt32(10, writer);
												}
											}
											else
											{
												ProtoWriter.WriteInt32(9, writer);
											}
										}
										else
										{
											ProtoWriter.WriteInt32(8, writer);
										}
									}
									else
									{
										ProtoWriter.WriteInt32(7, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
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

	/// <summary>
	/// Decodes a varint into RedeemPromoCodeResult using the inverse of the table in Write. For
	/// example, 7 becomes Unused1. The incoming value parameter is not consulted, so the result
	/// depends only on the wire integer.
	/// </summary>
	private static com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult Read(com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult value, ProtoReader reader)
	{
		// This start value is returned only if the enum exception in the default branch does not
		// end the call.
		com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult result = default(com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unknown;
			break;
		case 1:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Ok;
			break;
		case 2:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Expired;
			break;
		case 3:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeAlreadyRedeemed;
			break;
		case 4:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.CodeTypeAlreadyRedeemed;
			break;
		case 5:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.InvalidCode;
			break;
		case 6:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.NotActiveYet;
			break;
		case 7:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused1;
			break;
		case 8:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused2;
			break;
		case 9:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused3;
			break;
		case 10:
			result = com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult.Unused4;
			break;
		// Any wire integer outside 0..10, for example 11 or a negative number, is reported as an
		// invalid value for this enum type.
		default:
			reader.ThrowEnumException(typeof(com.torvinex.wolf.commands.RespRedeemPromoCode.RedeemPromoCodeResult), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// RespRegisterDevice has no declared fields here. Its wire form is only whatever extension
	/// data the instance carries.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespRegisterDevice obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance would have its extra members
		// silently dropped, so it is rejected with an unexpected-subtype error instead.
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespRegisterDevice))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespRegisterDevice), obj.GetType());
		}
		// Re-emits fields that an earlier Read could not match, so unknown data survives a
		// read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a RespRegisterDevice. Because it declares no fields, every field header is treated as
	/// unknown and kept as extension data on the instance.
	/// </summary>
	private static com.torvinex.wolf.commands.RespRegisterDevice Read(com.torvinex.wolf.commands.RespRegisterDevice obj, ProtoReader reader)
	{
		int num;
		// A header value of 0 or less marks the end of this message's fields, whether it ends
		// inside a sub-item or at the end of the stream.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created only when the first field arrives and is passed to
			// NoteObject. This lets the reader track it before it is filled. If the caller passed
			// an existing object, that object is filled instead.
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespRegisterDevice respRegisterDevice = new com.torvinex.wolf.commands.RespRegisterDevice();
				ProtoReader.NoteObject(respRegisterDevice, reader);
				obj = respRegisterDevice;
			}
			reader.AppendExtensionData(obj);
		}
		// An empty message has no field headers, so the loop body never runs. This fallback still
		// returns a fresh instance rather than null.
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespRegisterDevice respRegisterDevice2 = new com.torvinex.wolf.commands.RespRegisterDevice();
			ProtoReader.NoteObject(respRegisterDevice2, reader);
			obj = respRegisterDevice2;
		}
		return obj;
	}

	/// <summary>
	/// Writes RespReplay as up to three nested messages: battleResult as field 1, villageLayout as
	/// field 2 and troopLevels as field 3. A null member is omitted entirely, so a replay with only
	/// a layout produces a single field-2 item.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespReplay obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespReplay))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespReplay), obj.GetType());
		}
		// Each nested member is read once into a local, then checked and written. The same
		// reference is used for both the null test and the nested Write.
		com.torvinex.wolf.model.BattleResultTO battleResult = obj.battleResult;
		if (battleResult != null)
		{
			// WireType.String is the length-delimited wire type that protobuf uses for embedded
			// messages, not only for text.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem and EndSubItem bracket the nested Write so the writer can record the
			// embedded message's length prefix. Each token must be ended before the next field
			// starts.
			SubItemToken token = ProtoWriter.StartSubItem(battleResult, writer);
			Write(battleResult, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		com.torvinex.wolf.config.VillageLayoutTO villageLayout = obj.villageLayout;
		if (villageLayout != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(villageLayout, writer);
			Write(villageLayout, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		com.torvinex.wolf.model.TroopLevelsTO troopLevels = obj.troopLevels;
		if (troopLevels != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token3 = ProtoWriter.StartSubItem(troopLevels, writer);
			Write(troopLevels, writer);
			ProtoWriter.EndSubItem(token3, writer);
		}
		// Extension data is written after the known fields, so unknown fields come last in the
		// output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespReplay. Fields 1–3 are decoded as nested messages, and any other field number is
	/// kept as extension data. Repeated occurrences of the same field merge into the existing
	/// nested object instead of replacing it.
	/// </summary>
	private static com.torvinex.wolf.commands.RespReplay Read(com.torvinex.wolf.commands.RespReplay obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Every case repeats the lazy creation, so the instance exists no matter which field
			// appears first.
			case 1:
			{
				if (obj == null)
				{
					com.torvinex.wolf.commands.RespReplay respReplay = new com.torvinex.wolf.commands.RespReplay();
					ProtoReader.NoteObject(respReplay, reader);
					obj = respReplay;
				}
				com.torvinex.wolf.commands.RespReplay respReplay2 = obj;
				// The current battleResult, possibly null, is handed to the nested Read. That Read
				// can update it in place or create a new one, which is how protobuf merging of a
				// repeated embedded message is realised.
				com.torvinex.wolf.model.BattleResultTO battleResult = obj.battleResult;
				// The sub-item token limits the nested Read to the embedded message's length.
				// EndSubItem then checks that the reader stopped exactly at that boundary.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				com.torvinex.wolf.model.BattleResultTO battleResultTO = Read(battleResult, reader);
				ProtoReader.EndSubItem(token, reader);
				// The member is overwritten only with a non-null result, so a decode that yields
				// null leaves the previous value in place.
				if (battleResultTO != null)
				{
					respReplay2.battleResult = battleResultTO;
					break;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					com.torvinex.wolf.commands.RespReplay respReplay3 = new com.torvinex.wolf.commands.RespReplay();
					ProtoReader.NoteObject(respReplay3, reader);
					obj = respReplay3;
				}
				com.torvinex.wolf.commands.RespReplay respReplay4 = obj;
				com.torvinex.wolf.config.VillageLayoutTO villageLayout = obj.villageLayout;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				com.torvinex.wolf.config.VillageLayoutTO villageLayoutTO = Read(villageLayout, reader);
				ProtoReader.EndSubItem(token2, reader);
				if (villageLayoutTO != null)
				{
					respReplay4.villageLayout = villageLayoutTO;
					break;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					com.torvinex.wolf.commands.RespReplay respReplay5 = new com.torvinex.wolf.commands.RespReplay();
					ProtoReader.NoteObject(respReplay5, reader);
					obj = respReplay5;
				}
				com.torvinex.wolf.commands.RespReplay respReplay6 = obj;
				com.torvinex.wolf.model.TroopLevelsTO troopLevels = obj.troopLevels;
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				com.torvinex.wolf.model.TroopLevelsTO troopLevelsTO = Read(troopLevels, reader);
				ProtoReader.EndSubItem(token3, reader);
				if (troopLevelsTO != null)
				{
					respReplay6.troopLevels = troopLevelsTO;
					break;
				}
				break;
			}
			// Field numbers other than 1, 2 and 3 are not discarded. They are stored on the
			// instance and re-emitted by Write.
			default:
				if (obj == null)
				{
					com.torvinex.wolf.commands.RespReplay respReplay7 = new com.torvinex.wolf.commands.RespReplay();
					ProtoReader.NoteObject(respReplay7, reader);
					obj = respReplay7;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A replay with no fields at all still comes back as an instance whose three nested
		// members are left as the new instance sets them.
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespReplay respReplay8 = new com.torvinex.wolf.commands.RespReplay();
			ProtoReader.NoteObject(respReplay8, reader);
			obj = respReplay8;
		}
		return obj;
	}

	/// <summary>
	/// RespReportOffence carries no declared fields, so only its extension data is written.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespReportOffence obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespReportOffence))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespReportOffence), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespReportOffence. With no declared fields, every header is kept as extension data,
	/// and an empty message still yields an instance.
	/// </summary>
	private static com.torvinex.wolf.commands.RespReportOffence Read(com.torvinex.wolf.commands.RespReportOffence obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespReportOffence respReportOffence = new com.torvinex.wolf.commands.RespReportOffence();
				ProtoReader.NoteObject(respReportOffence, reader);
				obj = respReportOffence;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespReportOffence respReportOffence2 = new com.torvinex.wolf.commands.RespReportOffence();
			ProtoReader.NoteObject(respReportOffence2, reader);
			obj = respReportOffence2;
		}
		return obj;
	}

	/// <summary>
	/// Writes RespRequestMembership, whose only declared field is status as field 1.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespRequestMembership obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespRequestMembership))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespRequestMembership), obj.GetType());
		}
		com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus requestMembershipStatus = obj.status;
		// Unknown is treated as the default and is not written at all. A reader that finds no
		// field 1 therefore leaves status as the instance already holds it. Every other member is
		// written with the same 0–5 table as the standalone RequestMembershipStatus writer.
		if (requestMembershipStatus != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Unknown)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus requestMembershipStatus2 = requestMembershipStatus;
			if (requestMembershipStatus2 != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Unknown)
			{
				if (requestMembershipStatus2 != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Ok)
				{
					if (requestMembershipStatus2 != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Full)
					{
						if (requestMembershipStatus2 != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.TooManyRequests)
						{
							if (requestMembershipStatus2 != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.HostileSide)
							{
								if (requestMembershipStatus2 != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Empty)
								{
									// Any status outside Unknown, Ok, Full, TooManyRequests,
									// HostileSide and Empty raises an enum exception after the
									// field header is already written.
									ProtoWriter.ThrowEnumException(writer, requestMembershipStatus);
								}
								else
								{
									ProtoWriter.WriteInt32(5, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, writer);
						}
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
		// Unknown fields from an earlier read are emitted after status.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespRequestMembership. Field 1 is decoded as a RequestMembershipStatus, and everything
	/// else becomes extension data.
	/// </summary>
	private static com.torvinex.wolf.commands.RespRequestMembership Read(com.torvinex.wolf.commands.RespRequestMembership obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Only field number 1 is recognised. The first branch handles all others.
			if (num != 1)
			{
				if (obj == null)
				{
					com.torvinex.wolf.commands.RespRequestMembership respRequestMembership = new com.torvinex.wolf.commands.RespRequestMembership();
					ProtoReader.NoteObject(respRequestMembership, reader);
					obj = respRequestMembership;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					com.torvinex.wolf.commands.RespRequestMembership respRequestMembership2 = new com.torvinex.wolf.commands.RespRequestMembership();
					ProtoReader.NoteObject(respRequestMembership2, reader);
					obj = respRequestMembership2;
				}
				com.torvinex.wolf.commands.RespRequestMembership respRequestMembership3 = obj;
				com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus requestMembershipStatus = default(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus);
				// Decodes the varint with the same table as the standalone status Read. For
				// example, 3 becomes TooManyRequests, and a value above 5 raises the enum
				// exception.
				int num2 = reader.ReadInt32();
				switch (num2)
				{
				case 0:
					requestMembershipStatus = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Unknown;
					break;
				case 1:
					requestMembershipStatus = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Ok;
					break;
				case 2:
					requestMembershipStatus = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Full;
					break;
				case 3:
					requestMembershipStatus = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.TooManyRequests;
					break;
				case 4:
					requestMembershipStatus = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.HostileSide;
					break;
				case 5:
					requestMembershipStatus = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Empty;
					break;
				default:
					reader.ThrowEnumException(typeof(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus), num2);
					break;
				}
				// If field 1 appears more than once, each later occurrence overwrites status, so
				// the last value on the wire wins.
				respRequestMembership3.status = requestMembershipStatus;
			}
		}
		// A message with no fields returns a new instance. Its status keeps whatever the instance
		// starts with, because the absent field means Unknown was written.
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespRequestMembership respRequestMembership4 = new com.torvinex.wolf.commands.RespRequestMembership();
			ProtoReader.NoteObject(respRequestMembership4, reader);
			obj = respRequestMembership4;
		}
		return obj;
	}

	/// <summary>
	/// Standalone writer for RequestMembershipStatus as field 1. Unlike the member inside
	/// RespRequestMembership, it writes Unknown as 0 instead of omitting it.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus value, ProtoWriter writer)
	{
		// The header precedes the value check, so an out-of-range value throws after the header is
		// emitted.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Unknown)
		{
			if (value != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Ok)
			{
				if (value != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Full)
				{
					if (value != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.TooManyRequests)
					{
						if (value != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.HostileSide)
						{
							if (value != com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Empty)
							{
								ProtoWriter.ThrowEnumException(writer, value);
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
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

	/// <summary>
	/// Maps a wire integer 0–5 back to RequestMembershipStatus. The value parameter is ignored. For
	/// example, 4 becomes HostileSide, and 6 raises the enum exception.
	/// </summary>
	private static com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus Read(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus value, ProtoReader reader)
	{
		com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus result = default(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus);
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Unknown;
			break;
		case 1:
			result = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Ok;
			break;
		case 2:
			result = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Full;
			break;
		case 3:
			result = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.TooManyRequests;
			break;
		case 4:
			result = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.HostileSide;
			break;
		case 5:
			result = com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus.Empty;
			break;
		default:
			reader.ThrowEnumException(typeof(com.torvinex.wolf.commands.RespRequestMembership.RequestMembershipStatus), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// RespRequestTroopDonation declares no fields, so only preserved extension data is written.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespRequestTroopDonation obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespRequestTroopDonation))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespRequestTroopDonation), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespRequestTroopDonation. All fields are treated as unknown and kept, and an empty
	/// message still yields an instance.
	/// </summary>
	private static com.torvinex.wolf.commands.RespRequestTroopDonation Read(com.torvinex.wolf.commands.RespRequestTroopDonation obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespRequestTroopDonation respRequestTroopDonation = new com.torvinex.wolf.commands.RespRequestTroopDonation();
				ProtoReader.NoteObject(respRequestTroopDonation, reader);
				obj = respRequestTroopDonation;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespRequestTroopDonation respRequestTroopDonation2 = new com.torvinex.wolf.commands.RespRequestTroopDonation();
			ProtoReader.NoteObject(respRequestTroopDonation2, reader);
			obj = respRequestTroopDonation2;
		}
		return obj;
	}

	/// <summary>
	/// RespSaveBattle has no declared fields, so its output is only its extension data.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespSaveBattle obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespSaveBattle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSaveBattle), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespSaveBattle. Every field is stored as extension data, and an instance is returned
	/// even for an empty message.
	/// </summary>
	private static com.torvinex.wolf.commands.RespSaveBattle Read(com.torvinex.wolf.commands.RespSaveBattle obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespSaveBattle respSaveBattle = new com.torvinex.wolf.commands.RespSaveBattle();
				ProtoReader.NoteObject(respSaveBattle, reader);
				obj = respSaveBattle;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespSaveBattle respSaveBattle2 = new com.torvinex.wolf.commands.RespSaveBattle();
			ProtoReader.NoteObject(respSaveBattle2, reader);
			obj = respSaveBattle2;
		}
		return obj;
	}

	/// <summary>
	/// RespSaveCampaignBattle declares no fields, so only extension data is written.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespSaveCampaignBattle obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespSaveCampaignBattle))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSaveCampaignBattle), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespSaveCampaignBattle. It follows the same pattern: lazy creation, unknown fields
	/// preserved, and an instance guaranteed on empty input.
	/// </summary>
	private static com.torvinex.wolf.commands.RespSaveCampaignBattle Read(com.torvinex.wolf.commands.RespSaveCampaignBattle obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespSaveCampaignBattle respSaveCampaignBattle = new com.torvinex.wolf.commands.RespSaveCampaignBattle();
				ProtoReader.NoteObject(respSaveCampaignBattle, reader);
				obj = respSaveCampaignBattle;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespSaveCampaignBattle respSaveCampaignBattle2 = new com.torvinex.wolf.commands.RespSaveCampaignBattle();
			ProtoReader.NoteObject(respSaveCampaignBattle2, reader);
			obj = respSaveCampaignBattle2;
		}
		return obj;
	}

	/// <summary>
	/// RespSelectFaction declares no fields, so only extension data reaches the writer.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespSelectFaction obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespSelectFaction))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSelectFaction), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespSelectFaction. Every field becomes extension data, and an empty message still
	/// produces an instance.
	/// </summary>
	private static com.torvinex.wolf.commands.RespSelectFaction Read(com.torvinex.wolf.commands.RespSelectFaction obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespSelectFaction respSelectFaction = new com.torvinex.wolf.commands.RespSelectFaction();
				ProtoReader.NoteObject(respSelectFaction, reader);
				obj = respSelectFaction;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespSelectFaction respSelectFaction2 = new com.torvinex.wolf.commands.RespSelectFaction();
			ProtoReader.NoteObject(respSelectFaction2, reader);
			obj = respSelectFaction2;
		}
		return obj;
	}

	/// <summary>
	/// RespSendChat has no declared fields, so its wire form is only its preserved extension data.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespSendChat obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespSendChat))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSendChat), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespSendChat. All fields are retained as extension data, and a new instance is
	/// returned if none arrive.
	/// </summary>
	private static com.torvinex.wolf.commands.RespSendChat Read(com.torvinex.wolf.commands.RespSendChat obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespSendChat respSendChat = new com.torvinex.wolf.commands.RespSendChat();
				ProtoReader.NoteObject(respSendChat, reader);
				obj = respSendChat;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespSendChat respSendChat2 = new com.torvinex.wolf.commands.RespSendChat();
			ProtoReader.NoteObject(respSendChat2, reader);
			obj = respSendChat2;
		}
		return obj;
	}

	/// <summary>
	/// RespSetAllianceFlag declares no fields, so only extension data is written.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespSetAllianceFlag obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespSetAllianceFlag))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSetAllianceFlag), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RespSetAllianceFlag. Every field is kept as extension data, and an empty message
	/// yields a fresh instance.
	/// </summary>
	private static com.torvinex.wolf.commands.RespSetAllianceFlag Read(com.torvinex.wolf.commands.RespSetAllianceFlag obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				com.torvinex.wolf.commands.RespSetAllianceFlag respSetAllianceFlag = new com.torvinex.wolf.commands.RespSetAllianceFlag();
				ProtoReader.NoteObject(respSetAllianceFlag, reader);
				obj = respSetAllianceFlag;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			com.torvinex.wolf.commands.RespSetAllianceFlag respSetAllianceFlag2 = new com.torvinex.wolf.commands.RespSetAllianceFlag();
			ProtoReader.NoteObject(respSetAllianceFlag2, reader);
			obj = respSetAllianceFlag2;
		}
		return obj;
	}

	/// <summary>
	/// Writes RespSetAllianceName, whose single declared field is result as field 1.
	/// </summary>
	private static void Write(com.torvinex.wolf.commands.RespSetAllianceName obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(com.torvinex.wolf.commands.RespSetAllianceName))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSetAllianceName), obj.GetType());
		}
		com.torvinex.wolf.commands.SetNameResult result = obj.result;
		// Unlike status in RespRequestMembership, result is written unconditionally.
		// UnknownSetNameResult therefore appears on the wire as field 1 with value 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		com.torvinex.wolf.commands.SetNameResult setNameResult = result;
		// Maps SetNameResult to its wire integer: UnknownSetNameResult is 0, NameChangeOk is 1,
		// NoPermissionsToChangeName is 2 and NoNameChangesAvailable is 3. Any other value raises
		// the enum exception after the header has been written.
		if (setNameResult != com.torvinex.wolf.commands.SetNameResult.UnknownSetNameResult)
		{
			if (setNameResult != com.torvinex.wolf.commands.SetNameResult.NameChangeOk)
			{
				if (setNameResult != com.torvinex.wolf.commands.SetNameResult.NoPermissionsToChangeName)
				{
					if (setNameResult != com.torvinex.wolf.commands.SetNameResult.NoNameChangesAvailable)
					{
						ProtoWriter.ThrowEnumException(writer, result);
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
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
		// Preserved unknown fields follow the result field.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
