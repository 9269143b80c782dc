using ProtoBuf;

namespace com.torvinex.rpc.commons
{
	/// <summary>
	/// The kind of key a basic user-service login (ReqLogin) looks the account up by. WOLF is the
	/// game's own account name (the username login).
	/// </summary>
	[ProtoContract(Name = @"LookupKeyType")]
	public enum LookupKeyType
	{
		[ProtoEnum(Name = @"unknownLookupKeyType", Value = 0)]
		unknownLookupKeyType = 0,
		[ProtoEnum(Name = @"WOLF", Value = 1)]
		WOLF = 1
	}
}
