#pragma warning disable CS1591, CS0612
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::com.torvinex.rpc.userservice;

/// <summary>
/// The precompiled TypeModel of the user-service messages, written like PersistenceSerializer: each
/// registered type has a key, Serialize and Deserialize switch on it, and a static Write and Read
/// per type put its [ProtoMember] contract on the wire. Strings equal to their "" default and
/// unset messages are left out; required fields are always written. Enum values outside their
/// enum are refused both ways.
/// </summary>
public sealed class UserServicePersistenceSerializer : TypeModel
{
	/// <summary>
	/// The keys must match the case labels of Serialize and Deserialize; adding a type needs an
	/// entry here and a case in both switches.
	/// </summary>
	private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(8)
	{
		{ typeof(global::com.torvinex.rpc.userservice.LoginConflict), 0 },
		{ typeof(global::com.torvinex.rpc.userservice.ReqAllInOneLogin), 1 },
		{ typeof(global::com.torvinex.rpc.userservice.ReqLogin), 2 },
		{ typeof(global::com.torvinex.rpc.userservice.ReqRecoverLogin), 3 },
		{ typeof(global::com.torvinex.rpc.userservice.RespAllInOneLogin), 4 },
		{ typeof(global::com.torvinex.rpc.userservice.RespRecoverLogin), 5 },
		{ typeof(global::com.torvinex.rpc.userservice.UserServiceReq), 6 },
		{ typeof(global::com.torvinex.rpc.userservice.UserServiceResp), 7 },
	};

	protected override int GetKeyImpl(Type key)
	{
		int value;
		// -1 tells the framework that this model does not handle the type.
		return knownTypes.TryGetValue(key, out value) ? value : -1;
	}

	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// A key with no case writes nothing and raises no error.
		switch (key)
		{
			case 0: Write((LoginConflict)value, dest); break;
			case 1: Write((ReqAllInOneLogin)value, dest); break;
			case 2: Write((ReqLogin)value, dest); break;
			case 3: Write((ReqRecoverLogin)value, dest); break;
			case 4: Write((RespAllInOneLogin)value, dest); break;
			case 5: Write((RespRecoverLogin)value, dest); break;
			case 6: Write((UserServiceReq)value, dest); break;
			case 7: Write((UserServiceResp)value, dest); break;
		}
	}

	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		switch (key)
		{
			case 0: return Read((LoginConflict)value, source);
			case 1: return Read((ReqAllInOneLogin)value, source);
			case 2: return Read((ReqLogin)value, source);
			case 3: return Read((ReqRecoverLogin)value, source);
			case 4: return Read((RespAllInOneLogin)value, source);
			case 5: return Read((RespRecoverLogin)value, source);
			case 6: return Read((UserServiceReq)value, source);
			case 7: return Read((UserServiceResp)value, source);
		}
		// An unknown key yields null.
		return null;
	}

	private static void WriteInt(int field, int value, ProtoWriter dest)
	{
		// Writes an Int32 as a plain varint; in protobuf encoding a negative value takes ten
		// bytes.
		ProtoWriter.WriteFieldHeader(field, WireType.Variant, dest);
		ProtoWriter.WriteInt32(value, dest);
	}

	private static void WriteEnum(int field, Enum value, ProtoWriter dest)
	{
		// Enum.IsDefined refuses numbers with no named member, such as an int cast to the enum.
		// The refusal comes after the enum is read but before any header for the field is written.
		if (!Enum.IsDefined(value.GetType(), value))
		{
			ProtoWriter.ThrowEnumException(dest, value);
		}
		// Convert.ToInt32 turns the boxed enum into its number.
		WriteInt(field, Convert.ToInt32(value), dest);
	}

	private static int ReadEnum(Type type, ProtoReader source)
	{
		// The number is consumed before the check, so the reader has already moved past the field
		// when it throws.
		int value = source.ReadInt32();
		if (!Enum.IsDefined(type, value))
		{
			source.ThrowEnumException(type, value);
		}
		return value;
	}

	private static void WriteString(int field, string value, ProtoWriter dest)
	{
		// null and "" both count as unset and write no header; a reader then keeps the class's ""
		// initializer.
		if (value != null && value != "")
		{
			ProtoWriter.WriteFieldHeader(field, WireType.String, dest);
			ProtoWriter.WriteString(value, dest);
		}
	}

	private static string ReadString(string current, ProtoReader source)
	{
		string value = source.ReadString();
		// Keeps the current value when the reader yields null.
		return value != null ? value : current;
	}

	private static void CheckType(object obj, Type type)
	{
		// Only the exact type passes; an instance of a subclass is refused.
		if (obj.GetType() != type)
		{
			ThrowUnexpectedSubtype(type, obj.GetType());
		}
	}

	/// <summary>
	/// Read methods receive null when there is no existing object to merge into, so the target is
	/// created on demand. NoteObject registers the new instance with the reader.
	/// </summary>
	private static T Create<T>(T obj, ProtoReader source) where T : class, new()
	{
		if (obj == null)
		{
			obj = new T();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	private static void Write(LoginConflict obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(LoginConflict));
		// Skipping the default means unknownLoginBy is never written and never checked; a reader
		// gets it from the initializer.
		if (obj.type != LoginBy.unknownLoginBy)
		{
			WriteEnum(1, obj.type, dest);
		}
		WriteString(2, obj.clide, dest);
		// Extension data always comes after the known fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static LoginConflict Read(LoginConflict obj, ProtoReader source)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			switch (field)
			{
				// An undefined enum number throws instead of being stored.
				case 1: obj.type = (LoginBy)ReadEnum(typeof(LoginBy), source); break;
				case 2: obj.clide = ReadString(obj.clide, source); break;
				// An unknown field number is kept as extension data rather than dropped, so a
				// later Write passes it on.
				default: source.AppendExtensionData(obj); break;
			}
		}
		// The second Create makes sure a message with no fields still gives an object instead of
		// null.
		return Create(obj, source);
	}

	private static void Write(ReqAllInOneLogin obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(ReqAllInOneLogin));
		if (obj.loginBy != LoginBy.unknownLoginBy)
		{
			WriteEnum(1, obj.loginBy, dest);
		}
		WriteString(2, obj.cinta, dest);
		WriteString(3, obj.username, dest);
		WriteString(4, obj.googlePlayId, dest);
		WriteString(5, obj.gameCenterId, dest);
		WriteString(6, obj.facebookId, dest);
		WriteString(7, obj.deviceName, dest);
		WriteString(8, obj.deviceId, dest);
		WriteString(9, obj.deviceModel, dest);
		WriteString(10, obj.os, dest);
		WriteString(11, obj.accessCode, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// The fields are read in any order. A string seen twice keeps the last value; strings are not
	/// joined.
	/// </summary>
	private static ReqAllInOneLogin Read(ReqAllInOneLogin obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			switch (field)
			{
				case 1: obj.loginBy = (LoginBy)ReadEnum(typeof(LoginBy), source); break;
				case 2: obj.cinta = ReadString(obj.cinta, source); break;
				case 3: obj.username = ReadString(obj.username, source); break;
				case 4: obj.googlePlayId = ReadString(obj.googlePlayId, source); break;
				case 5: obj.gameCenterId = ReadString(obj.gameCenterId, source); break;
				case 6: obj.facebookId = ReadString(obj.facebookId, source); break;
				case 7: obj.deviceName = ReadString(obj.deviceName, source); break;
				case 8: obj.deviceId = ReadString(obj.deviceId, source); break;
				case 9: obj.deviceModel = ReadString(obj.deviceModel, source); break;
				case 10: obj.os = ReadString(obj.os, source); break;
				case 11: obj.accessCode = ReadString(obj.accessCode, source); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		return Create(obj, source);
	}

	private static void Write(ReqLogin obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(ReqLogin));
		WriteString(1, obj.key, dest);
		// type is required, so it is written even at its zero value and goes through the IsDefined
		// check on every write.
		WriteEnum(2, obj.type, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static ReqLogin Read(ReqLogin obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			switch (field)
			{
				case 1: obj.key = ReadString(obj.key, source); break;
				case 2: obj.type = (global::com.torvinex.rpc.commons.LookupKeyType)ReadEnum(typeof(global::com.torvinex.rpc.commons.LookupKeyType), source); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		return Create(obj, source);
	}

	private static void Write(ReqRecoverLogin obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(ReqRecoverLogin));
		WriteString(1, obj.recoveryCode, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static ReqRecoverLogin Read(ReqRecoverLogin obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			switch (field)
			{
				case 1: obj.recoveryCode = ReadString(obj.recoveryCode, source); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		return Create(obj, source);
	}

	private static void Write(RespAllInOneLogin obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(RespAllInOneLogin));
		WriteString(1, obj.authenticationTicket, dest);
		// An expiry of zero is left out; any other value, negative included, is a 64-bit varint.
		if (obj.expiryTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(obj.expiryTime, dest);
		}
		WriteString(3, obj.cinta, dest);
		WriteString(4, obj.clide, dest);
		// Each conflict gets its own field-5 header and body, in list order.
		foreach (LoginConflict conflict in obj.conflicts)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested Write so the writer can put the
			// nested message's length in front of its body.
			SubItemToken token = ProtoWriter.StartSubItem(conflict, dest);
			Write(conflict, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static RespAllInOneLogin Read(RespAllInOneLogin obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			switch (field)
			{
				case 1: obj.authenticationTicket = ReadString(obj.authenticationTicket, source); break;
				// Read as a raw Int64, with no range check.
				case 2: obj.expiryTime = source.ReadInt64(); break;
				case 3: obj.cinta = ReadString(obj.cinta, source); break;
				case 4: obj.clide = ReadString(obj.clide, source); break;
				case 5:
					{
						// Each conflict is its own element, never merged into an earlier one.
						SubItemToken token = ProtoReader.StartSubItem(source);
						obj.conflicts.Add(Read((LoginConflict)null, source));
						ProtoReader.EndSubItem(token, source);
						break;
					}
				default: source.AppendExtensionData(obj); break;
			}
		}
		return Create(obj, source);
	}

	private static void Write(RespRecoverLogin obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(RespRecoverLogin));
		WriteString(1, obj.cinta, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static RespRecoverLogin Read(RespRecoverLogin obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			switch (field)
			{
				case 1: obj.cinta = ReadString(obj.cinta, source); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		return Create(obj, source);
	}

	private static void Write(UserServiceReq obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(UserServiceReq));
		// id and type are always written, even when id is 0.
		WriteInt(1, obj.id, dest);
		WriteEnum(2, obj.type, dest);
		WriteString(3, obj.authenticationTicket, dest);
		// Each nested request is written only when set, independently of the others and of type.
		if (obj.reqAllInOneLogin != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj.reqAllInOneLogin, dest);
			Write(obj.reqAllInOneLogin, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.reqLogin != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj.reqLogin, dest);
			Write(obj.reqLogin, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.reqRecoverLogin != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj.reqRecoverLogin, dest);
			Write(obj.reqRecoverLogin, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static UserServiceReq Read(UserServiceReq obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			SubItemToken token;
			switch (field)
			{
				// id is read without any check; a missing field leaves whatever the object already
				// held.
				case 1: obj.id = source.ReadInt32(); break;
				case 2: obj.type = (ReqRepType)ReadEnum(typeof(ReqRepType), source); break;
				case 3: obj.authenticationTicket = ReadString(obj.authenticationTicket, source); break;
				case 10:
					// A repeated message field merges into the one already read.
					token = ProtoReader.StartSubItem(source);
					obj.reqAllInOneLogin = Read(obj.reqAllInOneLogin, source);
					ProtoReader.EndSubItem(token, source);
					break;
				case 11:
					token = ProtoReader.StartSubItem(source);
					obj.reqLogin = Read(obj.reqLogin, source);
					ProtoReader.EndSubItem(token, source);
					break;
				case 12:
					token = ProtoReader.StartSubItem(source);
					obj.reqRecoverLogin = Read(obj.reqRecoverLogin, source);
					ProtoReader.EndSubItem(token, source);
					break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		return Create(obj, source);
	}

	private static void Write(UserServiceResp obj, ProtoWriter dest)
	{
		CheckType(obj, typeof(UserServiceResp));
		WriteInt(1, obj.id, dest);
		WriteEnum(2, obj.status, dest);
		// errorCode 0 is the unset value and is omitted; any other value is written as a plain
		// Int32 varint.
		if (obj.errorCode != 0)
		{
			WriteInt(3, obj.errorCode, dest);
		}
		WriteString(4, obj.errorMessage, dest);
		if (obj.respAllInOneLogin != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj.respAllInOneLogin, dest);
			Write(obj.respAllInOneLogin, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if (obj.respRecoverLogin != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(obj.respRecoverLogin, dest);
			Write(obj.respRecoverLogin, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static UserServiceResp Read(UserServiceResp obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			obj = Create(obj, source);
			SubItemToken token;
			switch (field)
			{
				case 1: obj.id = source.ReadInt32(); break;
				// status goes through the same enum check as the request type; an unknown status
				// number makes the whole read fail.
				case 2: obj.status = (RespStatus)ReadEnum(typeof(RespStatus), source); break;
				case 3: obj.errorCode = source.ReadInt32(); break;
				case 4: obj.errorMessage = ReadString(obj.errorMessage, source); break;
				case 10:
					token = ProtoReader.StartSubItem(source);
					// Like the request side, a repeated field-10 or field-11 message merges into
					// the object already read instead of replacing it.
					obj.respAllInOneLogin = Read(obj.respAllInOneLogin, source);
					ProtoReader.EndSubItem(token, source);
					break;
				case 11:
					token = ProtoReader.StartSubItem(source);
					obj.respRecoverLogin = Read(obj.respRecoverLogin, source);
					ProtoReader.EndSubItem(token, source);
					break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		// The final Create returns an empty reply object when no field arrived.
		return Create(obj, source);
	}
}
