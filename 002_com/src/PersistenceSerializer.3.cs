using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : TypeModel
{
    /// <summary>
    /// Writes one AdminReqRepType as protobuf field 1 holding a varint. Each member is written as
    /// its own number from this table, not its numeric value in the enum declaration. Renumbering
    /// the enum therefore leaves stored bytes unchanged, but changing any literal here breaks data
    /// already written. Every pair here must match the pair in Read, or a value will not survive a
    /// write and read back.
    /// </summary>
    private static void Write(com.torvinex.wolf.admin.AdminReqRepType obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The header goes out before the switch, so it is emitted even when the value turns out to
        // have no case. For field 1 with wire type Variant the header is the single byte 0x08,
        // since (1 << 3) | 0 = 8. REQ_ADMIN_INFO is therefore written as 08 64.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); 
        // The switch is keyed on the enum member itself. A member added to AdminReqRepType without
        // a case here cannot be written at all; it throws in the default branch.
        switch(obj)
        {
            // Zero is written explicitly, with its header, like any other member. Read maps it
            // back to this member, so a stored zero round-trips.
            case com.torvinex.wolf.admin.AdminReqRepType.ADMIN_INVALID_TYPE:
                // WriteInt32 and ReadInt32 are used as a pair. Both sides must keep the Int32
                // varint form for these numbers to decode the same way.
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)0, dest);
                break;
            // 100 is below 128, so it fits in one varint byte (0x64).
            case com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_INFO:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)100, dest);
                break;
            // From here on every number is at least 16384 and below 2097152, so each takes three
            // varint bytes. For example, 20010 is sent as AA 9C 01, because 42 + 28 * 128 + 1 *
            // 16384 = 20010.
            case com.torvinex.wolf.admin.AdminReqRepType.CHANGE_FRIEND_OPTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20010, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CREATE_FRIEND_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20011, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.CHECK_DATABASE_STATUS_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20012, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GET_KEY_VALUE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20013, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.GET_KEY_VALUE_CLIENTDATA_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20014, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.ADD_BASE64_PICTURE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20015, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.SEND_MOBILE_NOTIFICATION_MESSAGE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20016, dest);
                break;
            // No member maps to 20017 or 20018. Read has no case for them either, so those numbers
            // fail to load.
            case com.torvinex.wolf.admin.AdminReqRepType.RESTORE_ACCOUNT_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20019, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ITEM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20020, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ARTICONGROUP_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20021, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SPECIALARTICONSLOT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20022, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCY_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20023, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LEVEL_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20024, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_MESSAGE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20025, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_BLOCKLIST_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20026, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_FRIENDLIST_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20027, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TARGETITEM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20028, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TYPEITEM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20029, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_KEYVALUE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20030, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_NAVIGATION_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20031, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_PICTURE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20032, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_PUSHNOTIFICATION_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20033, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_OPENGAME_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20034, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_USERACCOUNT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20035, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LISTVALUE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20036, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_VERSIONCONTROL_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20037, dest);
                break;
            // The member name is used as declared. Its number 20038 must stay identical in Read.
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SHOWJAVASCIRPT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20038, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LENDITEM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20039, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20040, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_USERNAME_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20041, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_COUNTRIES_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20042, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CHANGEDATEOFITEM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20043, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CHANGETIMEOFVALUE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20044, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_INCREMENTONTIME_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20045, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CLEARALLVALUE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20046, dest);
                break;
            // No member maps to 20047. Read rejects it the same way.
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CLIENTMESSAGE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20048, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_GAMEGLOBALSETTINGS_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20049, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ITEMSHOP_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20050, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_EVENT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20051, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCYINAPP_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20052, dest);
                break;
            // No member maps to 20053. Read rejects it the same way.
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_STARTITEM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20054, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TIMEVALUE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20055, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_GACHAPON_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20056, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SHOP_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20057, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASON_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20058, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SHOPSPECIALOFFER_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20059, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ARTICLEREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20060, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ROBOT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20061, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_VIP_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20062, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ACHIEVEMENT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20063, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERSTAT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20064, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERMMREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20065, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERRANKREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20066, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERWINTRIBUTEREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20067, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERWINNINGSTREAKREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20068, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERLEAGUEREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20069, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERSEASONREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20070, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERDIVISIONREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20071, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMSTAT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20072, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMMMREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20073, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMRANKREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20074, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMWINTRIBUTEREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20075, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMWINNINGSTREAKREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20076, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMLEAGUEREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20077, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMSEASONREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20078, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMDIVISIONREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20079, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LANDINGPAGE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20080, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_NAMEREQUEST_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20081, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LEAGUEREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20082, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TEAMINVITE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20083, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LEAGUETEAM_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20084, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_FRIENDREWARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20085, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_EVENTBOARD_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20086, dest);
                break;
            // No member maps to 20087 or 20088. Read rejects them the same way.
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_RENAMEUSER_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20089, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CLIENTDATAMESSAGE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20090, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_COLLECTIONSET_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20091, dest);
                break;
            // This member and COMMIT_PICTURE_TRANSACTION_REQ have distinct numbers, 20092 and
            // 20032. Read keeps them apart by those numbers alone.
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_PICTURE_COLLECTION_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20092, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCYTYPE_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20093, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ADINFO_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20094, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCYGROUP_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20095, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_BULKITEMUSERACCOUNT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20096, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_BULKCURRENCYUSERACCOUNT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20097, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ACCOUNT_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20098, dest);
                break;
            case com.torvinex.wolf.admin.AdminReqRepType.COMMIT_USERDETAILS_TRANSACTION_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)20099, dest);
                break;
            // Reached by any AdminReqRepType value with no case above, such as an integer cast to
            // the enum. ThrowEnumException throws here. By then the field header from the top of
            // the method is already in dest, so the output holds a header with no value after it.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Maps a varint read from the wire back to its AdminReqRepType member, using the same table as
    /// Write. Any number without a case throws instead of being passed through as a cast integer.
    /// So a stored value only loads if its number is listed below.
    /// </summary>
    private static com.torvinex.wolf.admin.AdminReqRepType Read(com.torvinex.wolf.admin.AdminReqRepType x, global::ProtoBuf.ProtoReader source)
    {
        // The initial value only satisfies definite assignment. Every path that reaches the return
        // sets result in a case, because the default branch throws.
        com.torvinex.wolf.admin.AdminReqRepType result = default(com.torvinex.wolf.admin.AdminReqRepType);

        // Unlike Write, this consumes no field header. The reader must already be positioned on
        // the value of the field. Only the varint is decoded here, for example the bytes AA 9C 01
        // give 20010.
        System.Int32 wireValue = source.ReadInt32();
        // This table must list exactly the same number and member pairs as Write. A member present
        // only in Write can be saved but never loaded. A number present only here can be loaded
        // but never produced.
        switch (wireValue)
        {
            // An explicit zero on the wire is accepted and gives ADMIN_INVALID_TYPE rather than an
            // error.
            case (System.Int32)0: result = com.torvinex.wolf.admin.AdminReqRepType.ADMIN_INVALID_TYPE; break;
            case (System.Int32)100: result = com.torvinex.wolf.admin.AdminReqRepType.REQ_ADMIN_INFO; break;
            case (System.Int32)20010: result = com.torvinex.wolf.admin.AdminReqRepType.CHANGE_FRIEND_OPTION_REQ; break;
            case (System.Int32)20011: result = com.torvinex.wolf.admin.AdminReqRepType.CREATE_FRIEND_REQ; break;
            case (System.Int32)20012: result = com.torvinex.wolf.admin.AdminReqRepType.CHECK_DATABASE_STATUS_REQ; break;
            case (System.Int32)20013: result = com.torvinex.wolf.admin.AdminReqRepType.GET_KEY_VALUE_REQ; break;
            case (System.Int32)20014: result = com.torvinex.wolf.admin.AdminReqRepType.GET_KEY_VALUE_CLIENTDATA_REQ; break;
            case (System.Int32)20015: result = com.torvinex.wolf.admin.AdminReqRepType.ADD_BASE64_PICTURE_REQ; break;
            case (System.Int32)20016: result = com.torvinex.wolf.admin.AdminReqRepType.SEND_MOBILE_NOTIFICATION_MESSAGE_REQ; break;
            // 20017 and 20018 have no case and fall through to the default branch.
            case (System.Int32)20019: result = com.torvinex.wolf.admin.AdminReqRepType.RESTORE_ACCOUNT_REQ; break;
            case (System.Int32)20020: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ITEM_TRANSACTION_REQ; break;
            case (System.Int32)20021: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ARTICONGROUP_TRANSACTION_REQ; break;
            case (System.Int32)20022: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SPECIALARTICONSLOT_TRANSACTION_REQ; break;
            case (System.Int32)20023: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCY_TRANSACTION_REQ; break;
            case (System.Int32)20024: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LEVEL_TRANSACTION_REQ; break;
            case (System.Int32)20025: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_MESSAGE_TRANSACTION_REQ; break;
            case (System.Int32)20026: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_BLOCKLIST_TRANSACTION_REQ; break;
            case (System.Int32)20027: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_FRIENDLIST_TRANSACTION_REQ; break;
            case (System.Int32)20028: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TARGETITEM_TRANSACTION_REQ; break;
            case (System.Int32)20029: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TYPEITEM_TRANSACTION_REQ; break;
            case (System.Int32)20030: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_KEYVALUE_TRANSACTION_REQ; break;
            case (System.Int32)20031: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_NAVIGATION_TRANSACTION_REQ; break;
            case (System.Int32)20032: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_PICTURE_TRANSACTION_REQ; break;
            case (System.Int32)20033: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_PUSHNOTIFICATION_TRANSACTION_REQ; break;
            case (System.Int32)20034: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_OPENGAME_TRANSACTION_REQ; break;
            case (System.Int32)20035: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_USERACCOUNT_TRANSACTION_REQ; break;
            case (System.Int32)20036: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LISTVALUE_TRANSACTION_REQ; break;
            case (System.Int32)20037: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_VERSIONCONTROL_TRANSACTION_REQ; break;
            case (System.Int32)20038: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SHOWJAVASCIRPT_TRANSACTION_REQ; break;
            case (System.Int32)20039: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LENDITEM_TRANSACTION_REQ; break;
            case (System.Int32)20040: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20041: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_USERNAME_TRANSACTION_REQ; break;
            case (System.Int32)20042: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_COUNTRIES_TRANSACTION_REQ; break;
            case (System.Int32)20043: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CHANGEDATEOFITEM_TRANSACTION_REQ; break;
            case (System.Int32)20044: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CHANGETIMEOFVALUE_TRANSACTION_REQ; break;
            case (System.Int32)20045: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_INCREMENTONTIME_TRANSACTION_REQ; break;
            case (System.Int32)20046: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CLEARALLVALUE_TRANSACTION_REQ; break;
            // 20047 has no case and falls through to the default branch.
            case (System.Int32)20048: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CLIENTMESSAGE_TRANSACTION_REQ; break;
            case (System.Int32)20049: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_GAMEGLOBALSETTINGS_TRANSACTION_REQ; break;
            case (System.Int32)20050: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ITEMSHOP_TRANSACTION_REQ; break;
            case (System.Int32)20051: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_EVENT_TRANSACTION_REQ; break;
            case (System.Int32)20052: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCYINAPP_TRANSACTION_REQ; break;
            // 20053 has no case and falls through to the default branch.
            case (System.Int32)20054: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_STARTITEM_TRANSACTION_REQ; break;
            case (System.Int32)20055: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TIMEVALUE_TRANSACTION_REQ; break;
            case (System.Int32)20056: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_GACHAPON_TRANSACTION_REQ; break;
            case (System.Int32)20057: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SHOP_TRANSACTION_REQ; break;
            case (System.Int32)20058: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASON_TRANSACTION_REQ; break;
            case (System.Int32)20059: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SHOPSPECIALOFFER_TRANSACTION_REQ; break;
            case (System.Int32)20060: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ARTICLEREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20061: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ROBOT_TRANSACTION_REQ; break;
            case (System.Int32)20062: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_VIP_TRANSACTION_REQ; break;
            case (System.Int32)20063: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ACHIEVEMENT_TRANSACTION_REQ; break;
            case (System.Int32)20064: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERSTAT_TRANSACTION_REQ; break;
            case (System.Int32)20065: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERMMREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20066: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERRANKREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20067: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERWINTRIBUTEREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20068: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERWINNINGSTREAKREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20069: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERLEAGUEREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20070: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERSEASONREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20071: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONPLAYERDIVISIONREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20072: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMSTAT_TRANSACTION_REQ; break;
            case (System.Int32)20073: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMMMREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20074: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMRANKREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20075: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMWINTRIBUTEREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20076: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMWINNINGSTREAKREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20077: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMLEAGUEREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20078: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMSEASONREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20079: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_SEASONTEAMDIVISIONREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20080: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LANDINGPAGE_TRANSACTION_REQ; break;
            case (System.Int32)20081: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_NAMEREQUEST_TRANSACTION_REQ; break;
            case (System.Int32)20082: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LEAGUEREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20083: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_TEAMINVITE_TRANSACTION_REQ; break;
            case (System.Int32)20084: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_LEAGUETEAM_TRANSACTION_REQ; break;
            case (System.Int32)20085: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_FRIENDREWARD_TRANSACTION_REQ; break;
            case (System.Int32)20086: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_EVENTBOARD_TRANSACTION_REQ; break;
            // 20087 and 20088 have no case and fall through to the default branch.
            case (System.Int32)20089: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_RENAMEUSER_TRANSACTION_REQ; break;
            case (System.Int32)20090: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CLIENTDATAMESSAGE_TRANSACTION_REQ; break;
            case (System.Int32)20091: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_COLLECTIONSET_TRANSACTION_REQ; break;
            case (System.Int32)20092: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_PICTURE_COLLECTION_TRANSACTION_REQ; break;
            case (System.Int32)20093: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCYTYPE_TRANSACTION_REQ; break;
            case (System.Int32)20094: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ADINFO_TRANSACTION_REQ; break;
            case (System.Int32)20095: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_CURRENCYGROUP_TRANSACTION_REQ; break;
            case (System.Int32)20096: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_BULKITEMUSERACCOUNT_TRANSACTION_REQ; break;
            case (System.Int32)20097: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_BULKCURRENCYUSERACCOUNT_TRANSACTION_REQ; break;
            case (System.Int32)20098: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_ACCOUNT_TRANSACTION_REQ; break;
            case (System.Int32)20099: result = com.torvinex.wolf.admin.AdminReqRepType.COMMIT_USERDETAILS_TRANSACTION_REQ; break;
            // Every number not listed lands here and throws. That includes 1 to 99, 101 to 20009,
            // the skipped numbers such as 20017 and 20047, anything above 20099, and negative
            // values. The data is never mapped to a fallback member.
            default:
                // The thrown error reports the enum type and the raw number that failed, which
                // helps trace which stored record could not be loaded.
                source.ThrowEnumException(typeof(com.torvinex.wolf.admin.AdminReqRepType), wireValue);
                break;
        }
        // Reached only through a matched case, so result is always one of the listed members.
        return result;
    }
}
