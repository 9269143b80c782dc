using ProtoBuf;

namespace com.torvinex.rpc.userservice
{
	/// <summary>
	/// Kinds of user-service request, written as their numeric value.
	/// </summary>
	[ProtoContract(Name = @"ReqRepType")]
	public enum ReqRepType
	{
		[ProtoEnum(Name = @"ALL_IN_ONE_LOGIN", Value = 1)]
		ALL_IN_ONE_LOGIN = 1,
		[ProtoEnum(Name = @"BASIC_LOGIN", Value = 2)]
		BASIC_LOGIN = 2,
		[ProtoEnum(Name = @"RECOVER_LOGIN", Value = 3)]
		RECOVER_LOGIN = 3
	}

	/// <summary>
	/// Outcome of a user-service request; the numbers follow the HTTP status codes.
	/// </summary>
	[ProtoContract(Name = @"RespStatus")]
	public enum RespStatus
	{
		[ProtoEnum(Name = @"UNKNOWN_RESP", Value = 0)]
		UNKNOWN_RESP = 0,
		[ProtoEnum(Name = @"SUCCESS", Value = 200)]
		SUCCESS = 200,
		[ProtoEnum(Name = @"NOT_AUTHORISED", Value = 401)]
		NOT_AUTHORISED = 401,
		[ProtoEnum(Name = @"NOT_FOUND", Value = 404)]
		NOT_FOUND = 404
	}

	/// <summary>
	/// The credential a login goes by. FIRST_TIME is a device with none of its own yet; the WOLF_*
	/// kinds name the credential of ReqAllInOneLogin that is looked up; PASSWORD follows a recovery,
	/// whose cinta the login carries. Also the kind of a LoginConflict.
	/// </summary>
	[ProtoContract(Name = @"LoginBy")]
	public enum LoginBy
	{
		[ProtoEnum(Name = @"unknownLoginBy", Value = 0)]
		unknownLoginBy = 0,
		[ProtoEnum(Name = @"FIRST_TIME", Value = 1)]
		FIRST_TIME = 1,
		[ProtoEnum(Name = @"WOLF_CINTA", Value = 2)]
		WOLF_CINTA = 2,
		[ProtoEnum(Name = @"WOLF_USERNAME", Value = 3)]
		WOLF_USERNAME = 3,
		[ProtoEnum(Name = @"WOLF_GAMECENTER", Value = 4)]
		WOLF_GAMECENTER = 4,
		[ProtoEnum(Name = @"WOLF_GOOGLEPLAY", Value = 5)]
		WOLF_GOOGLEPLAY = 5,
		[ProtoEnum(Name = @"WOLF_FACEBOOK", Value = 6)]
		WOLF_FACEBOOK = 6,
		[ProtoEnum(Name = @"PASSWORD", Value = 7)]
		PASSWORD = 7
	}

	/// <summary>
	/// Result of the authentication the client runs on connect (Authenticator.DoAuth).
	/// </summary>
	public enum AuthResponseStatus
	{
		OK,
		NOT_AUTHORISED
	}
}
