/*
 * Decodes one WolfServiceResp protobuf message from a ProtoReader into a new object or into one
 * the caller supplies. A single loop pulls field headers until the reader reports the end of the
 * current message. Fields 1 to 5 hold scalar header data: id, a ReqRepType, a RespStatus,
 * errorCode and errorMessage. Field 50 and fields 100 to 211 each hold one embedded payload, read
 * inside a length-limited sub-item by a type-specific Read overload that merges into any payload
 * already present. Every branch creates and registers the instance before writing to it, unknown
 * field numbers are kept as extension data, and an enum number with no case aborts the read.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one WolfServiceResp message from the reader's current position and returns it. A
        /// caller may pass an existing instance to merge into, or null to have one created. The
        /// result is never null: an empty message still yields a new object, because of the check
        /// after the loop. Fields not listed in the switch are kept as extension data, not dropped.
        /// </summary>
        private static com.torvinex.wolf.commands.WolfServiceResp Read(com.torvinex.wolf.commands.WolfServiceResp instance, ProtoBuf.ProtoReader source)
        {
            // The decoded enum values are held here and only then stored on the instance. If the
            // field does not appear in the message, the property on the instance is left untouched
            // and keeps whatever value it already had.
            com.torvinex.wolf.commands.ReqRepType tmpTypeValue = default;
            // Like tmpTypeValue, this is written only inside the status switch and copied to the
            // instance straight after it. Each status field either assigns it or throws before the
            // copy, so a later status field never stores a value left over from an earlier one.
            com.torvinex.wolf.commands.RespStatus tmpStatusValue = default;
            // Holds the field number from the current header. Numbers 1 to 5, 50 and 100 to 211
            // (with gaps) have cases below, and any other positive number, such as 6, 104 or 150,
            // goes to the default branch.
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Inside a nested call it stops at the sub-item's length limit, not at the
            // end of the whole stream.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    // Every case creates the instance lazily, before it writes any member.
                    // NoteObject has to run straight after construction so that the reader has
                    // this object registered before any nested reads. Moving it after a sub-item
                    // read would register the object too late.
                    case 1:
                        // When the caller passes its own object, this test is false on every
                        // branch, and all fields read below merge into that object instead of a
                        // fresh one.
                        if (instance == null)
                        {
                            // At most one object is created per call. The first field to arrive
                            // builds it, and every later branch finds instance already set and
                            // skips this block.
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            // Registration happens only on this creation path. This method never
                            // calls NoteObject for an instance the caller passed in.
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // Scalar fields are overwritten. If field 1 appears twice, the last
                        // occurrence wins.
                        instance.id = source.ReadInt32();
                        break;
                    // Field 2 is the request type. Its raw varint is checked against the known
                    // ReqRepType numbers before anything is written, so a rejected value leaves
                    // instance.type as it was.
                    case 2:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var typeTarget = instance;
                        // The raw value is a varint int32. Only the numbers listed below are
                        // accepted, and the numbering has gaps (6, 8, 12, 13 and so on are
                        // absent). Any other value, including a negative one, goes to
                        // ThrowEnumException. So a server that sends a newer request type fails
                        // the whole read instead of being skipped.
                        var typeRaw = source.ReadInt32();
                        // The switch compares the raw int directly, with no range check first. A
                        // large varint such as 1000 simply matches no case and reaches the default
                        // branch, the same as a gap in the numbering.
                        switch (typeRaw)
                        {
                            // A raw 0 is accepted and becomes UnknownReqRepType, so a zero on the
                            // wire does not throw. When field 2 is absent from the message, type
                            // is not written at all.
                            case 0:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UnknownReqRepType;
                                break;
                            // 1 maps to Batch. No payload case below reads a property named after
                            // Batch.
                            case 1:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.Batch;
                                break;
                            // 2 maps to Sync. The payload whose name matches it, respSync, is
                            // field 100.
                            case 2:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.Sync;
                                break;
                            case 3:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.FindPlayerToAttack;
                                break;
                            // 4 maps to GetCMS. Its name-matched payload respGetCMS is field 50,
                            // the only payload field below 100.
                            case 4:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetCMS;
                                break;
                            case 5:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.EditVillage;
                                break;
                            // 7 gives SaveBattle. A raw 6, between EditVillage and SaveBattle, has
                            // no case and throws.
                            case 7:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SaveBattle;
                                break;
                            // 9 gives BuyBuilding, and a raw 8 has no case.
                            case 9:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.BuyBuilding;
                                break;
                            case 10:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpgradeBuilding;
                                break;
                            case 11:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.FinishBuilding;
                                break;
                            // 14 gives PayToSkipBuilding. The numbering resumes here after
                            // FinishBuilding at 11.
                            case 14:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PayToSkipBuilding;
                                break;
                            case 15:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.BuyResource;
                                break;
                            case 16:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.HarvestResource;
                                break;
                            case 17:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SendChat;
                                break;
                            case 18:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetChat;
                                break;
                            case 19:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.Poll;
                                break;
                            // 22 gives HarvestStones, so raw 20 and 21, which come after Poll at
                            // 19, throw.
                            case 22:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.HarvestStones;
                                break;
                            // 24 gives ReconcileAttacks, and a raw 23 throws.
                            case 24:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ReconcileAttacks;
                                break;
                            // 26 gives ClaimReward, and a raw 25 throws.
                            case 26:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ClaimReward;
                                break;
                            case 27:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.CreateAlliance;
                                break;
                            // 29 gives LeaveAlliance, and a raw 28, between CreateAlliance and
                            // LeaveAlliance, throws.
                            case 29:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.LeaveAlliance;
                                break;
                            case 30:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetAllianceMembers;
                                break;
                            case 31:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.FindAlliance;
                                break;
                            // 33 gives ChangeRole, and a raw 32 throws.
                            case 33:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ChangeRole;
                                break;
                            case 34:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.KickMember;
                                break;
                            // 36 gives ContributeToAllianceProject, and a raw 35 throws.
                            case 36:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ContributeToAllianceProject;
                                break;
                            case 37:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetAllianceProjects;
                                break;
                            case 38:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartContest;
                                break;
                            case 39:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.NudgeContest;
                                break;
                            case 40:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetWarProgress;
                                break;
                            case 41:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.AttackContestNode;
                                break;
                            // 44 gives ClaimChest. Raw 42 and 43, after AttackContestNode at 41,
                            // throw.
                            case 44:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ClaimChest;
                                break;
                            case 45:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.LeaderboardDashboard;
                                break;
                            case 46:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.Replay;
                                break;
                            case 47:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.Leaderboard;
                                break;
                            case 48:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SetPersonalFlag;
                                break;
                            case 49:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SetAllianceFlag;
                                break;
                            case 50:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.VisitPlayer;
                                break;
                            case 51:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetAllianceContestHistory;
                                break;
                            case 52:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.NameVillage;
                                break;
                            case 53:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PayToSkipContest;
                                break;
                            // 55 gives OnlineStatus, and a raw 54 throws.
                            case 55:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.OnlineStatus;
                                break;
                            case 56:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.CompleteQuest;
                                break;
                            case 57:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.RegisterDevice;
                                break;
                            case 58:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdateAllianceSettings;
                                break;
                            case 59:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.RequestMembership;
                                break;
                            case 60:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ClaimMembership;
                                break;
                            case 61:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ApproveMembership;
                                break;
                            // 67 gives BuyChest. The five values 62 to 66 after ApproveMembership
                            // at 61 have no case.
                            case 67:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.BuyChest;
                                break;
                            case 68:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PayForBattle;
                                break;
                            case 69:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.CancelWaitingContest;
                                break;
                            case 70:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ChargeBuilding;
                                break;
                            case 71:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SetAllianceName;
                                break;
                            case 72:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ReconcileEliteStage;
                                break;
                            case 73:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ChangeBuilding;
                                break;
                            // 75 gives StartPurchase, and a raw 74 throws.
                            case 75:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartPurchase;
                                break;
                            case 76:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ConsumePurchase;
                                break;
                            case 77:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.FreeTopup;
                                break;
                            // 80 gives StartCampaignBattle. Raw 78 and 79, after FreeTopup at 77,
                            // throw.
                            case 80:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartCampaignBattle;
                                break;
                            case 81:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SaveCampaignBattle;
                                break;
                            case 82:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SetInAppPurchaseTimelines;
                                break;
                            case 83:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StashReward;
                                break;
                            case 84:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ConsumeInventory;
                                break;
                            case 85:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PayToSkipProjectDonation;
                                break;
                            // 87 gives UpdateRoosters, and a raw 86 throws.
                            case 87:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdateRoosters;
                                break;
                            case 88:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ReportOffence;
                                break;
                            case 89:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.GetAllianceRecommendations;
                                break;
                            case 90:
                                // The member names for 90 and 91 are mixed-case, unlike the rest
                                // of the enum. They are used here exactly as the enum declares
                                // them.
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleStart;
                                break;
                            case 91:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.RecordOngoingBattleInput;
                                break;
                            case 92:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.RequestTroopDonation;
                                break;
                            case 93:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.DonateTroop;
                                break;
                            case 94:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.RedeemPromoCode;
                                break;
                            // 96 gives UpdatePreviousBattleSetup, and a raw 95 throws.
                            case 96:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdatePreviousBattleSetup;
                                break;
                            case 97:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdateDisabledNotifications;
                                break;
                            case 98:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdateSwitches;
                                break;
                            case 99:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdatePushNotificationTimes;
                                break;
                            case 100:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpdateRateGame;
                                break;
                            case 101:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartKingdomLeague;
                                break;
                            case 102:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartPersonalTournament;
                                break;
                            case 103:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartEliteMode;
                                break;
                            case 104:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SelectFaction;
                                break;
                            case 105:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ConfirmFaction;
                                break;
                            case 106:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpgradeTroop;
                                break;
                            case 107:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpgradeTroopStage;
                                break;
                            case 108:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.FinishTroopStage;
                                break;
                            // 109 is the last value below the jump. Every raw number from 110 to
                            // 199 reaches the default branch.
                            case 109:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PayToSkipTroopStage;
                                break;
                            // The values jump from 109 to 200. These are ReqRepType values, not
                            // field numbers. Field 200 of this message is payToSkipTroopStage, not
                            // the payload for UNLOCK_TROOP.
                            case 200:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UnlockTroop;
                                break;
                            case 201:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UnlockWorkshopSlot;
                                break;
                            case 202:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PlayerLevelUp;
                                break;
                            case 203:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.AssignTroopToBuilding;
                                break;
                            case 204:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.SwitchBuildingVariant;
                                break;
                            // 206 gives PayToSkipMissionSlotCoolDown, and a raw 205 throws.
                            case 206:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.PayToSkipMissionSlotCoolDown;
                                break;
                            case 207:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.StartDispatchMission;
                                break;
                            case 208:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.FinishAndClaimDispatchMission;
                                break;
                            case 209:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ExpireDispatchMission;
                                break;
                            case 210:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.ClearDispatchMission;
                                break;
                            // 211 is the highest accepted type number. Any raw value above it
                            // throws.
                            case 211:
                                tmpTypeValue = com.torvinex.wolf.commands.ReqRepType.UpgradeTechnique;
                                break;
                            // Unknown request types throw rather than fall back to NONE. The
                            // assignment below is never reached with a stale value from an earlier
                            // field.
                            default:
                                // The enum type and the rejected raw number are both handed to the
                                // reader's ThrowEnumException, so the exception it raises has both
                                // to report.
                                source.ThrowEnumException(typeof(com.torvinex.wolf.commands.ReqRepType), typeRaw);
                                break;
                        }

                        // Storing the value through typeTarget is the same as storing it on
                        // instance, because the two refer to the same object.
                        typeTarget.type = tmpTypeValue;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var statusTarget = instance;
                        // Status uses its own numbering. 0 is OK, but 200 maps to ERROR_OK, so a
                        // check for success has to decide whether to treat both as success. Values
                        // outside the listed set throw in the same way as the type field.
                        var statusRaw = source.ReadInt32();
                        // Status numbers are sparse: 0, 200, 401, 409, 500 and 502 to 507. A raw
                        // 501, for example, falls between SERVER_ERROR and SERVER_BUSY and reaches
                        // the default branch.
                        switch (statusRaw)
                        {
                            // A raw 0 yields UNKNOWN_RESP, not OK. Success is the separate value
                            // 200, so a success test has to compare against RespStatus.OK rather
                            // than zero.
                            case 0:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP;
                                break;
                            // 200 is the only raw number that maps to OK.
                            case 200:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.OK;
                                break;
                            case 401:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED;
                                break;
                            case 409:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.RELOAD;
                                break;
                            case 500:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.SERVER_ERROR;
                                break;
                            case 502:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.SERVER_BUSY;
                                break;
                            case 503:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE;
                                break;
                            case 504:
                                // 504 to 507 map to the four UNUSED members. They are listed
                                // cases, so they are stored like any other status and do not
                                // throw.
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.UNUSED1;
                                break;
                            case 505:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.UNUSED2;
                                break;
                            case 506:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.UNUSED3;
                                break;
                            case 507:
                                tmpStatusValue = com.torvinex.wolf.commands.RespStatus.UNUSED4;
                                break;
                            default:
                                // As with the type field, a rejected status never reaches the
                                // assignment below, and instance.status keeps its earlier value.
                                source.ThrowEnumException(typeof(com.torvinex.wolf.commands.RespStatus), statusRaw);
                                break;
                        }

                        // statusTarget is the same object as instance. A repeated field 3
                        // overwrites, so the last valid status in the message wins.
                        statusTarget.status = tmpStatusValue;
                        break;
                    // Field 4, errorCode, is stored independently of status. Nothing here checks
                    // that the two agree, so a message may carry OK together with a nonzero
                    // errorCode.
                    case 4:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // errorCode is a plain int with no mapping, so any value, including 0 or a
                        // negative one, is stored unchanged.
                        instance.errorCode = source.ReadInt32();
                        break;
                    // Field 5 is the error text. Unlike the embedded payloads, a repeated string
                    // field replaces the earlier text instead of merging with it.
                    case 5:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var errorMessageTarget = instance;
                        // A null string leaves any existing errorMessage as it is. An empty string
                        // is still assigned.
                        var str = source.ReadString();
                        if (str != null)
                            errorMessageTarget.errorMessage = str;
                        break;
                    // The payload fields for each command do not share numbers with ReqRepType.
                    // For example, the GETCMS type is 2 but its payload is field 50, and the SYNC
                    // type is 3 but its payload is field 100. Keep this table and the enum switch
                    // in step separately.
                    case 50:
                        // Field 50 is the only payload below 100. Its property respGetCMS matches
                        // ReqRepType.GetCMS, value 4, by name, so there is no arithmetic link
                        // between the type number and the field number.
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var respGetCMSTarget = instance;
                        // The current payload is passed to the nested Read, so a repeated field 50
                        // merges into the same object instead of replacing it. This follows the
                        // usual protobuf rule of merging repeated embedded messages.
                        var respGetCMSExisting = instance.respGetCMS;
                        // StartSubItem limits reading to the length prefix of the embedded
                        // message. Every StartSubItem must be matched by EndSubItem with the same
                        // token, and no other reads may come between the nested Read and
                        // EndSubItem. If the pairing breaks, the reader loses its place in the
                        // outer message.
                        var subItemToken1 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // This resolves to the Read overload for the payload's own type. It is not
                        // a recursive call into this method.
                        var respGetCMSValue = Read(respGetCMSExisting, source);
                        // EndSubItem takes the token returned by StartSubItem and restores the
                        // outer length limit. After it, the next ReadFieldHeader in this loop
                        // reads from the outer message again.
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                        // The nested Read returns the object it filled in. The null check keeps
                        // the existing payload if nothing comes back.
                        if (respGetCMSValue != null)
                            respGetCMSTarget.respGetCMS = respGetCMSValue;
                        break;
                    // Field 100 carries respSync, which matches ReqRepType.Sync, value 2, by name.
                    // The payload fields climb from 100, but their distance from the enum value
                    // changes along the way: 2 goes to 100, 3 to 101 and 5 to 102.
                    case 100:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var respSyncTarget = instance;
                        // The current respSync is read before the sub-item, so a second field 100
                        // in the same message adds to the first payload instead of starting over.
                        var respSyncExisting = instance.respSync;
                        var subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The nested Read gets the same reader, now limited to this sub-item. It
                        // stops at the payload's end even when the outer message has more fields
                        // after it.
                        var respSyncValue = Read(respSyncExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                        if (respSyncValue != null)
                            respSyncTarget.respSync = respSyncValue;
                        break;
                    // findPlayerToAttack matches FindPlayerToAttack, value 3, by name. The field
                    // number here is the enum value plus 98.
                    case 101:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var findPlayerToAttackTarget = instance;
                        var findPlayerToAttackExisting = instance.findPlayerToAttack;
                        var subItemToken3 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var findPlayerToAttackValue = Read(findPlayerToAttackExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
                        if (findPlayerToAttackValue != null)
                            findPlayerToAttackTarget.findPlayerToAttack = findPlayerToAttackValue;
                        break;
                    // editVillage matches EditVillage, value 5: 5 + 97 = 102. There is no case for
                    // field 104, so a field 104 in the message is kept as extension data.
                    case 102:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var editVillageTarget = instance;
                        var editVillageExisting = instance.editVillage;
                        var subItemToken4 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var editVillageValue = Read(editVillageExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                        if (editVillageValue != null)
                            editVillageTarget.editVillage = editVillageValue;
                        break;
                    // respSaveBattle matches SaveBattle, value 7. From this field up to 157 the
                    // step holds steady at 96, so 7 + 96 = 103.
                    case 103:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var respSaveBattleTarget = instance;
                        var respSaveBattleExisting = instance.respSaveBattle;
                        var subItemToken5 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var respSaveBattleValue = Read(respSaveBattleExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                        if (respSaveBattleValue != null)
                            respSaveBattleTarget.respSaveBattle = respSaveBattleValue;
                        break;
                    // buyBuilding matches BuyBuilding, value 9: 9 + 96 = 105. Field 104 sits where
                    // the absent enum value 8 would fall and has no case.
                    case 105:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var buyBuildingTarget = instance;
                        var buyBuildingExisting = instance.buyBuilding;
                        var subItemToken6 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var buyBuildingValue = Read(buyBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken6, source);
                        if (buyBuildingValue != null)
                            buyBuildingTarget.buyBuilding = buyBuildingValue;
                        break;
                    // upgradeBuilding matches UpgradeBuilding, value 10, and 10 + 96 = 106. A
                    // second field 106 merges into the payload already read.
                    case 106:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var upgradeBuildingTarget = instance;
                        var upgradeBuildingExisting = instance.upgradeBuilding;
                        var subItemToken7 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var upgradeBuildingValue = Read(upgradeBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken7, source);
                        if (upgradeBuildingValue != null)
                            upgradeBuildingTarget.upgradeBuilding = upgradeBuildingValue;
                        break;
                    // finishBuilding matches FinishBuilding, value 11: 11 + 96 = 107. Fields 108
                    // and 109 line up with the enum gaps 12 and 13, and both fall to the default
                    // branch.
                    case 107:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var finishBuildingTarget = instance;
                        var finishBuildingExisting = instance.finishBuilding;
                        var subItemToken8 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var finishBuildingValue = Read(finishBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken8, source);
                        if (finishBuildingValue != null)
                            finishBuildingTarget.finishBuilding = finishBuildingValue;
                        break;
                    // payToSkipBuilding matches PayToSkipBuilding, value 14: 14 + 96 = 110.
                    case 110:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var payToSkipBuildingTarget = instance;
                        var payToSkipBuildingExisting = instance.payToSkipBuilding;
                        var subItemToken9 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var payToSkipBuildingValue = Read(payToSkipBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken9, source);
                        if (payToSkipBuildingValue != null)
                            payToSkipBuildingTarget.payToSkipBuilding = payToSkipBuildingValue;
                        break;
                    // buyResource matches BuyResource, value 15, which gives field 111 at the
                    // steady step of 96.
                    case 111:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var buyResourceTarget = instance;
                        var buyResourceExisting = instance.buyResource;
                        var subItemToken10 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var buyResourceValue = Read(buyResourceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken10, source);
                        if (buyResourceValue != null)
                            buyResourceTarget.buyResource = buyResourceValue;
                        break;
                    // harvestResource matches HarvestResource, value 16: 16 + 96 = 112.
                    case 112:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var harvestResourceTarget = instance;
                        var harvestResourceExisting = instance.harvestResource;
                        var subItemToken11 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var harvestResourceValue = Read(harvestResourceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken11, source);
                        if (harvestResourceValue != null)
                            harvestResourceTarget.harvestResource = harvestResourceValue;
                        break;
                    // sendChat matches SendChat, value 17: 17 + 96 = 113.
                    case 113:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var sendChatTarget = instance;
                        var sendChatExisting = instance.sendChat;
                        var subItemToken12 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var sendChatValue = Read(sendChatExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken12, source);
                        if (sendChatValue != null)
                            sendChatTarget.sendChat = sendChatValue;
                        break;
                    // getChat matches GetChat, value 18: 18 + 96 = 114.
                    case 114:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var getChatTarget = instance;
                        var getChatExisting = instance.getChat;
                        var subItemToken13 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var getChatValue = Read(getChatExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken13, source);
                        if (getChatValue != null)
                            getChatTarget.getChat = getChatValue;
                        break;
                    // poll matches Poll, value 19: 19 + 96 = 115. Fields 116 and 117, where enum
                    // values 20 and 21 would fall, have no case.
                    case 115:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var pollTarget = instance;
                        var pollExisting = instance.poll;
                        var subItemToken14 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var pollValue = Read(pollExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken14, source);
                        if (pollValue != null)
                            pollTarget.poll = pollValue;
                        break;
                    // harvestStones matches HarvestStones, value 22: 22 + 96 = 118.
                    case 118:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var harvestStonesTarget = instance;
                        var harvestStonesExisting = instance.harvestStones;
                        var subItemToken15 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var harvestStonesValue = Read(harvestStonesExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken15, source);
                        if (harvestStonesValue != null)
                            harvestStonesTarget.harvestStones = harvestStonesValue;
                        break;
                    // reconcileAttacks matches ReconcileAttacks, value 24: 24 + 96 = 120. Field
                    // 119 has no case.
                    case 120:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var reconcileAttacksTarget = instance;
                        var reconcileAttacksExisting = instance.reconcileAttacks;
                        var subItemToken16 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var reconcileAttacksValue = Read(reconcileAttacksExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken16, source);
                        if (reconcileAttacksValue != null)
                            reconcileAttacksTarget.reconcileAttacks = reconcileAttacksValue;
                        break;
                    // claimReward matches ClaimReward, value 26: 26 + 96 = 122. Field 121 has no
                    // case.
                    case 122:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var claimRewardTarget = instance;
                        var claimRewardExisting = instance.claimReward;
                        var subItemToken17 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var claimRewardValue = Read(claimRewardExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken17, source);
                        if (claimRewardValue != null)
                            claimRewardTarget.claimReward = claimRewardValue;
                        break;
                    // createAlliance matches CreateAlliance, value 27: 27 + 96 = 123.
                    case 123:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var createAllianceTarget = instance;
                        var createAllianceExisting = instance.createAlliance;
                        var subItemToken18 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var createAllianceValue = Read(createAllianceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken18, source);
                        if (createAllianceValue != null)
                            createAllianceTarget.createAlliance = createAllianceValue;
                        break;
                    // leaveAlliance matches LeaveAlliance, value 29: 29 + 96 = 125. Field 124 has
                    // no case.
                    case 125:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var leaveAllianceTarget = instance;
                        var leaveAllianceExisting = instance.leaveAlliance;
                        var subItemToken19 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var leaveAllianceValue = Read(leaveAllianceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken19, source);
                        if (leaveAllianceValue != null)
                            leaveAllianceTarget.leaveAlliance = leaveAllianceValue;
                        break;
                    // getAllianceMembers matches GetAllianceMembers, value 30: 30 + 96 = 126.
                    case 126:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var getAllianceMembersTarget = instance;
                        var getAllianceMembersExisting = instance.getAllianceMembers;
                        var subItemToken20 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var getAllianceMembersValue = Read(getAllianceMembersExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken20, source);
                        if (getAllianceMembersValue != null)
                            getAllianceMembersTarget.getAllianceMembers = getAllianceMembersValue;
                        break;
                    // findAlliance matches FindAlliance, value 31: 31 + 96 = 127.
                    case 127:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var findAllianceTarget = instance;
                        var findAllianceExisting = instance.findAlliance;
                        var subItemToken21 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var findAllianceValue = Read(findAllianceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken21, source);
                        if (findAllianceValue != null)
                            findAllianceTarget.findAlliance = findAllianceValue;
                        break;
                    // changeRole matches ChangeRole, value 33: 33 + 96 = 129. Field 128 has no
                    // case.
                    case 129:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var changeRoleTarget = instance;
                        var changeRoleExisting = instance.changeRole;
                        var subItemToken22 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var changeRoleValue = Read(changeRoleExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken22, source);
                        if (changeRoleValue != null)
                            changeRoleTarget.changeRole = changeRoleValue;
                        break;
                    // kickMember matches KickMember, value 34: 34 + 96 = 130.
                    case 130:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var kickMemberTarget = instance;
                        var kickMemberExisting = instance.kickMember;
                        var subItemToken23 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var kickMemberValue = Read(kickMemberExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken23, source);
                        if (kickMemberValue != null)
                            kickMemberTarget.kickMember = kickMemberValue;
                        break;
                    // contributeToAllianceProject matches ContributeToAllianceProject, value 36:
                    // 36 + 96 = 132. Field 131 has no case.
                    case 132:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var contributeToAllianceProjectTarget = instance;
                        var contributeToAllianceProjectExisting = instance.contributeToAllianceProject;
                        var subItemToken24 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var contributeToAllianceProjectValue = Read(contributeToAllianceProjectExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken24, source);
                        if (contributeToAllianceProjectValue != null)
                            contributeToAllianceProjectTarget.contributeToAllianceProject = contributeToAllianceProjectValue;
                        break;
                    // getAllianceProjects matches GetAllianceProjects, value 37: 37 + 96 = 133.
                    case 133:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var getAllianceProjectsTarget = instance;
                        var getAllianceProjectsExisting = instance.getAllianceProjects;
                        var subItemToken25 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var getAllianceProjectsValue = Read(getAllianceProjectsExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken25, source);
                        if (getAllianceProjectsValue != null)
                            getAllianceProjectsTarget.getAllianceProjects = getAllianceProjectsValue;
                        break;
                    // startContest matches StartContest, value 38: 38 + 96 = 134.
                    case 134:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startContestTarget = instance;
                        var startContestExisting = instance.startContest;
                        var subItemToken26 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startContestValue = Read(startContestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken26, source);
                        if (startContestValue != null)
                            startContestTarget.startContest = startContestValue;
                        break;
                    // nudgeContest matches NudgeContest, value 39: 39 + 96 = 135.
                    case 135:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var nudgeContestTarget = instance;
                        var nudgeContestExisting = instance.nudgeContest;
                        var subItemToken27 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var nudgeContestValue = Read(nudgeContestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken27, source);
                        if (nudgeContestValue != null)
                            nudgeContestTarget.nudgeContest = nudgeContestValue;
                        break;
                    // getWarProgress matches GetWarProgress, value 40: 40 + 96 = 136.
                    case 136:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var getWarProgressTarget = instance;
                        var getWarProgressExisting = instance.getWarProgress;
                        var subItemToken28 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var getWarProgressValue = Read(getWarProgressExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken28, source);
                        if (getWarProgressValue != null)
                            getWarProgressTarget.getWarProgress = getWarProgressValue;
                        break;
                    // attackContestNode matches AttackContestNode, value 41: 41 + 96 = 137. Fields
                    // 138 and 139, for the absent enum values 42 and 43, have no case.
                    case 137:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var attackContestNodeTarget = instance;
                        var attackContestNodeExisting = instance.attackContestNode;
                        var subItemToken29 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var attackContestNodeValue = Read(attackContestNodeExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken29, source);
                        if (attackContestNodeValue != null)
                            attackContestNodeTarget.attackContestNode = attackContestNodeValue;
                        break;
                    // claimChest matches ClaimChest, value 44: 44 + 96 = 140.
                    case 140:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var claimChestTarget = instance;
                        var claimChestExisting = instance.claimChest;
                        var subItemToken30 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var claimChestValue = Read(claimChestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken30, source);
                        if (claimChestValue != null)
                            claimChestTarget.claimChest = claimChestValue;
                        break;
                    // leaderboardDashboard matches LeaderboardDashboard, value 45: 45 + 96 = 141.
                    case 141:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var leaderboardDashboardTarget = instance;
                        var leaderboardDashboardExisting = instance.leaderboardDashboard;
                        var subItemToken31 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var leaderboardDashboardValue = Read(leaderboardDashboardExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken31, source);
                        if (leaderboardDashboardValue != null)
                            leaderboardDashboardTarget.leaderboardDashboard = leaderboardDashboardValue;
                        break;
                    // replay matches Replay, value 46: 46 + 96 = 142.
                    case 142:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var replayTarget = instance;
                        var replayExisting = instance.replay;
                        var subItemToken32 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var replayValue = Read(replayExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken32, source);
                        if (replayValue != null)
                            replayTarget.replay = replayValue;
                        break;
                    // leaderboard matches Leaderboard, value 47: 47 + 96 = 143. It is a different
                    // property from leaderboardDashboard at field 141, and each merges only into
                    // itself.
                    case 143:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var leaderboardTarget = instance;
                        var leaderboardExisting = instance.leaderboard;
                        var subItemToken33 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var leaderboardValue = Read(leaderboardExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken33, source);
                        if (leaderboardValue != null)
                            leaderboardTarget.leaderboard = leaderboardValue;
                        break;
                    // setPersonalFlag matches SetPersonalFlag, value 48: 48 + 96 = 144.
                    case 144:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var setPersonalFlagTarget = instance;
                        var setPersonalFlagExisting = instance.setPersonalFlag;
                        var subItemToken34 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var setPersonalFlagValue = Read(setPersonalFlagExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken34, source);
                        if (setPersonalFlagValue != null)
                            setPersonalFlagTarget.setPersonalFlag = setPersonalFlagValue;
                        break;
                    // setAllianceFlag matches SetAllianceFlag, value 49: 49 + 96 = 145.
                    case 145:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var setAllianceFlagTarget = instance;
                        var setAllianceFlagExisting = instance.setAllianceFlag;
                        var subItemToken35 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var setAllianceFlagValue = Read(setAllianceFlagExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken35, source);
                        if (setAllianceFlagValue != null)
                            setAllianceFlagTarget.setAllianceFlag = setAllianceFlagValue;
                        break;
                    // visitPlayer matches VisitPlayer, value 50: 50 + 96 = 146. The number 50
                    // means two things here: as a type it is VisitPlayer, but field 50 of this
                    // message is respGetCMS.
                    case 146:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var visitPlayerTarget = instance;
                        var visitPlayerExisting = instance.visitPlayer;
                        var subItemToken36 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var visitPlayerValue = Read(visitPlayerExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken36, source);
                        if (visitPlayerValue != null)
                            visitPlayerTarget.visitPlayer = visitPlayerValue;
                        break;
                    // The property allianceContestHistory drops the Get prefix that the enum
                    // member GetAllianceContestHistory, value 51, carries: 51 + 96 = 147.
                    case 147:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var allianceContestHistoryTarget = instance;
                        var allianceContestHistoryExisting = instance.allianceContestHistory;
                        var subItemToken37 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var allianceContestHistoryValue = Read(allianceContestHistoryExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken37, source);
                        if (allianceContestHistoryValue != null)
                            allianceContestHistoryTarget.allianceContestHistory = allianceContestHistoryValue;
                        break;
                    // respNameVillage matches NameVillage, value 52, with a resp prefix like
                    // respSync and respSaveBattle: 52 + 96 = 148.
                    case 148:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var respNameVillageTarget = instance;
                        var respNameVillageExisting = instance.respNameVillage;
                        var subItemToken38 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var respNameVillageValue = Read(respNameVillageExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken38, source);
                        if (respNameVillageValue != null)
                            respNameVillageTarget.respNameVillage = respNameVillageValue;
                        break;
                    // payToSkipContest matches PayToSkipContest, value 53: 53 + 96 = 149. Field
                    // 150 has no case.
                    case 149:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var payToSkipContestTarget = instance;
                        var payToSkipContestExisting = instance.payToSkipContest;
                        var subItemToken39 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var payToSkipContestValue = Read(payToSkipContestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken39, source);
                        if (payToSkipContestValue != null)
                            payToSkipContestTarget.payToSkipContest = payToSkipContestValue;
                        break;
                    // onlineStatus matches OnlineStatus, value 55: 55 + 96 = 151.
                    case 151:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var onlineStatusTarget = instance;
                        var onlineStatusExisting = instance.onlineStatus;
                        var subItemToken40 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var onlineStatusValue = Read(onlineStatusExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken40, source);
                        if (onlineStatusValue != null)
                            onlineStatusTarget.onlineStatus = onlineStatusValue;
                        break;
                    // completeQuest matches CompleteQuest, value 56: 56 + 96 = 152.
                    case 152:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var completeQuestTarget = instance;
                        var completeQuestExisting = instance.completeQuest;
                        var subItemToken41 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var completeQuestValue = Read(completeQuestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken41, source);
                        if (completeQuestValue != null)
                            completeQuestTarget.completeQuest = completeQuestValue;
                        break;
                    // registerDevice matches RegisterDevice, value 57: 57 + 96 = 153.
                    case 153:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var registerDeviceTarget = instance;
                        var registerDeviceExisting = instance.registerDevice;
                        var subItemToken42 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var registerDeviceValue = Read(registerDeviceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken42, source);
                        if (registerDeviceValue != null)
                            registerDeviceTarget.registerDevice = registerDeviceValue;
                        break;
                    // updateAllianceSettings matches UpdateAllianceSettings, value 58: 58 + 96 =
                    // 154.
                    case 154:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updateAllianceSettingsTarget = instance;
                        var updateAllianceSettingsExisting = instance.updateAllianceSettings;
                        var subItemToken43 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updateAllianceSettingsValue = Read(updateAllianceSettingsExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken43, source);
                        if (updateAllianceSettingsValue != null)
                            updateAllianceSettingsTarget.updateAllianceSettings = updateAllianceSettingsValue;
                        break;
                    // requestMembership matches RequestMembership, value 59: 59 + 96 = 155.
                    case 155:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var requestMembershipTarget = instance;
                        var requestMembershipExisting = instance.requestMembership;
                        var subItemToken44 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var requestMembershipValue = Read(requestMembershipExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken44, source);
                        if (requestMembershipValue != null)
                            requestMembershipTarget.requestMembership = requestMembershipValue;
                        break;
                    // claimMembership matches ClaimMembership, value 60: 60 + 96 = 156.
                    case 156:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var claimMembershipTarget = instance;
                        var claimMembershipExisting = instance.claimMembership;
                        var subItemToken45 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var claimMembershipValue = Read(claimMembershipExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken45, source);
                        if (claimMembershipValue != null)
                            claimMembershipTarget.claimMembership = claimMembershipValue;
                        break;
                    // approveMembership matches ApproveMembership, value 61: 61 + 96 = 157. This
                    // is the last field where the step of 96 holds.
                    case 157:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var approveMembershipTarget = instance;
                        var approveMembershipExisting = instance.approveMembership;
                        var subItemToken46 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var approveMembershipValue = Read(approveMembershipExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken46, source);
                        if (approveMembershipValue != null)
                            approveMembershipTarget.approveMembership = approveMembershipValue;
                        break;
                    // buyChest matches BuyChest, value 67, yet sits at field 158, straight after
                    // 157. The step drops to 91 (67 + 91 = 158) because the enum skips 62 to 66
                    // while the field numbers do not.
                    case 158:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var buyChestTarget = instance;
                        var buyChestExisting = instance.buyChest;
                        var subItemToken47 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var buyChestValue = Read(buyChestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken47, source);
                        if (buyChestValue != null)
                            buyChestTarget.buyChest = buyChestValue;
                        break;
                    // payForBattle matches PayForBattle, value 68: 68 + 91 = 159.
                    case 159:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var payForBattleTarget = instance;
                        var payForBattleExisting = instance.payForBattle;
                        var subItemToken48 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var payForBattleValue = Read(payForBattleExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken48, source);
                        if (payForBattleValue != null)
                            payForBattleTarget.payForBattle = payForBattleValue;
                        break;
                    // cancelWaitingContest matches CancelWaitingContest, value 69: 69 + 91 = 160.
                    case 160:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var cancelWaitingContestTarget = instance;
                        var cancelWaitingContestExisting = instance.cancelWaitingContest;
                        var subItemToken49 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var cancelWaitingContestValue = Read(cancelWaitingContestExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken49, source);
                        if (cancelWaitingContestValue != null)
                            cancelWaitingContestTarget.cancelWaitingContest = cancelWaitingContestValue;
                        break;
                    // chargeBuilding matches ChargeBuilding, value 70: 70 + 91 = 161.
                    case 161:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var chargeBuildingTarget = instance;
                        var chargeBuildingExisting = instance.chargeBuilding;
                        var subItemToken50 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var chargeBuildingValue = Read(chargeBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken50, source);
                        if (chargeBuildingValue != null)
                            chargeBuildingTarget.chargeBuilding = chargeBuildingValue;
                        break;
                    // setAllianceName matches SetAllianceName, value 71: 71 + 91 = 162.
                    case 162:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var setAllianceNameTarget = instance;
                        var setAllianceNameExisting = instance.setAllianceName;
                        var subItemToken51 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var setAllianceNameValue = Read(setAllianceNameExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken51, source);
                        if (setAllianceNameValue != null)
                            setAllianceNameTarget.setAllianceName = setAllianceNameValue;
                        break;
                    // reconcileEliteStage matches ReconcileEliteStage, value 72: 72 + 91 = 163.
                    case 163:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var reconcileEliteStageTarget = instance;
                        var reconcileEliteStageExisting = instance.reconcileEliteStage;
                        var subItemToken52 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var reconcileEliteStageValue = Read(reconcileEliteStageExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken52, source);
                        if (reconcileEliteStageValue != null)
                            reconcileEliteStageTarget.reconcileEliteStage = reconcileEliteStageValue;
                        break;
                    // changeBuilding matches ChangeBuilding, value 73: 73 + 91 = 164. Field 165,
                    // where enum value 74 would fall, has no case.
                    case 164:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var changeBuildingTarget = instance;
                        var changeBuildingExisting = instance.changeBuilding;
                        var subItemToken53 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var changeBuildingValue = Read(changeBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken53, source);
                        if (changeBuildingValue != null)
                            changeBuildingTarget.changeBuilding = changeBuildingValue;
                        break;
                    // startPurchase matches StartPurchase, value 75: 75 + 91 = 166.
                    case 166:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startPurchaseTarget = instance;
                        var startPurchaseExisting = instance.startPurchase;
                        var subItemToken54 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startPurchaseValue = Read(startPurchaseExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken54, source);
                        if (startPurchaseValue != null)
                            startPurchaseTarget.startPurchase = startPurchaseValue;
                        break;
                    // consumePurchase matches ConsumePurchase, value 76: 76 + 91 = 167.
                    case 167:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var consumePurchaseTarget = instance;
                        var consumePurchaseExisting = instance.consumePurchase;
                        var subItemToken55 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var consumePurchaseValue = Read(consumePurchaseExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken55, source);
                        if (consumePurchaseValue != null)
                            consumePurchaseTarget.consumePurchase = consumePurchaseValue;
                        break;
                    // freeTopup matches FreeTopup, value 77: 77 + 91 = 168. Fields 169 and 170
                    // have no case.
                    case 168:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var freeTopupTarget = instance;
                        var freeTopupExisting = instance.freeTopup;
                        var subItemToken56 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var freeTopupValue = Read(freeTopupExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken56, source);
                        if (freeTopupValue != null)
                            freeTopupTarget.freeTopup = freeTopupValue;
                        break;
                    // startCampaignBattle matches StartCampaignBattle, value 80: 80 + 91 = 171.
                    case 171:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startCampaignBattleTarget = instance;
                        var startCampaignBattleExisting = instance.startCampaignBattle;
                        var subItemToken57 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startCampaignBattleValue = Read(startCampaignBattleExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken57, source);
                        if (startCampaignBattleValue != null)
                            startCampaignBattleTarget.startCampaignBattle = startCampaignBattleValue;
                        break;
                    // saveCampaignBattle matches SaveCampaignBattle, value 81: 81 + 91 = 172.
                    case 172:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var saveCampaignBattleTarget = instance;
                        var saveCampaignBattleExisting = instance.saveCampaignBattle;
                        var subItemToken58 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var saveCampaignBattleValue = Read(saveCampaignBattleExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken58, source);
                        if (saveCampaignBattleValue != null)
                            saveCampaignBattleTarget.saveCampaignBattle = saveCampaignBattleValue;
                        break;
                    // setInAppPurchaseTimelines matches SetInAppPurchaseTimelines, value 82: 82 +
                    // 91 = 173.
                    case 173:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var setInAppPurchaseTimelinesTarget = instance;
                        var setInAppPurchaseTimelinesExisting = instance.setInAppPurchaseTimelines;
                        var subItemToken59 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var setInAppPurchaseTimelinesValue = Read(setInAppPurchaseTimelinesExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken59, source);
                        if (setInAppPurchaseTimelinesValue != null)
                            setInAppPurchaseTimelinesTarget.setInAppPurchaseTimelines = setInAppPurchaseTimelinesValue;
                        break;
                    // stashReward matches StashReward, value 83: 83 + 91 = 174.
                    case 174:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var stashRewardTarget = instance;
                        var stashRewardExisting = instance.stashReward;
                        var subItemToken60 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var stashRewardValue = Read(stashRewardExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken60, source);
                        if (stashRewardValue != null)
                            stashRewardTarget.stashReward = stashRewardValue;
                        break;
                    // consumeInventory matches ConsumeInventory, value 84: 84 + 91 = 175.
                    case 175:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var consumeInventoryTarget = instance;
                        var consumeInventoryExisting = instance.consumeInventory;
                        var subItemToken61 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var consumeInventoryValue = Read(consumeInventoryExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken61, source);
                        if (consumeInventoryValue != null)
                            consumeInventoryTarget.consumeInventory = consumeInventoryValue;
                        break;
                    // payToSkipProjectDonation matches PayToSkipProjectDonation, value 85: 85 + 91
                    // = 176. Field 177 has no case.
                    case 176:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var payToSkipProjectDonationTarget = instance;
                        var payToSkipProjectDonationExisting = instance.payToSkipProjectDonation;
                        var subItemToken62 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var payToSkipProjectDonationValue = Read(payToSkipProjectDonationExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken62, source);
                        if (payToSkipProjectDonationValue != null)
                            payToSkipProjectDonationTarget.payToSkipProjectDonation = payToSkipProjectDonationValue;
                        break;
                    // updateRoosters matches UpdateRoosters, value 87: 87 + 91 = 178.
                    case 178:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updateRoostersTarget = instance;
                        var updateRoostersExisting = instance.updateRoosters;
                        var subItemToken63 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updateRoostersValue = Read(updateRoostersExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken63, source);
                        if (updateRoostersValue != null)
                            updateRoostersTarget.updateRoosters = updateRoostersValue;
                        break;
                    // reportOffence matches ReportOffence, value 88: 88 + 91 = 179.
                    case 179:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var reportOffenceTarget = instance;
                        var reportOffenceExisting = instance.reportOffence;
                        var subItemToken64 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var reportOffenceValue = Read(reportOffenceExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken64, source);
                        if (reportOffenceValue != null)
                            reportOffenceTarget.reportOffence = reportOffenceValue;
                        break;
                    // getAllianceRecommendations matches GetAllianceRecommendations, value 89: 89
                    // + 91 = 180.
                    case 180:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var getAllianceRecommendationsTarget = instance;
                        var getAllianceRecommendationsExisting = instance.getAllianceRecommendations;
                        var subItemToken65 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var getAllianceRecommendationsValue = Read(getAllianceRecommendationsExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken65, source);
                        if (getAllianceRecommendationsValue != null)
                            getAllianceRecommendationsTarget.getAllianceRecommendations = getAllianceRecommendationsValue;
                        break;
                    // recordOngoingBattleStart matches RecordOngoingBattleStart, value 90: 90 + 91
                    // = 181.
                    case 181:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var recordOngoingBattleStartTarget = instance;
                        var recordOngoingBattleStartExisting = instance.recordOngoingBattleStart;
                        var subItemToken66 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var recordOngoingBattleStartValue = Read(recordOngoingBattleStartExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken66, source);
                        if (recordOngoingBattleStartValue != null)
                            recordOngoingBattleStartTarget.recordOngoingBattleStart = recordOngoingBattleStartValue;
                        break;
                    // recordOngoingBattleInput matches RecordOngoingBattleInput, value 91: 91 + 91
                    // = 182.
                    case 182:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var recordOngoingBattleInputTarget = instance;
                        var recordOngoingBattleInputExisting = instance.recordOngoingBattleInput;
                        var subItemToken67 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var recordOngoingBattleInputValue = Read(recordOngoingBattleInputExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken67, source);
                        if (recordOngoingBattleInputValue != null)
                            recordOngoingBattleInputTarget.recordOngoingBattleInput = recordOngoingBattleInputValue;
                        break;
                    // requestTroopDonation matches RequestTroopDonation, value 92: 92 + 91 = 183.
                    case 183:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var requestTroopDonationTarget = instance;
                        var requestTroopDonationExisting = instance.requestTroopDonation;
                        var subItemToken68 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var requestTroopDonationValue = Read(requestTroopDonationExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken68, source);
                        if (requestTroopDonationValue != null)
                            requestTroopDonationTarget.requestTroopDonation = requestTroopDonationValue;
                        break;
                    // donateTroop matches DonateTroop, value 93: 93 + 91 = 184.
                    case 184:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var donateTroopTarget = instance;
                        var donateTroopExisting = instance.donateTroop;
                        var subItemToken69 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var donateTroopValue = Read(donateTroopExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken69, source);
                        if (donateTroopValue != null)
                            donateTroopTarget.donateTroop = donateTroopValue;
                        break;
                    // redeemPromoCode matches RedeemPromoCode, value 94: 94 + 91 = 185. Field 186
                    // has no case.
                    case 185:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var redeemPromoCodeTarget = instance;
                        var redeemPromoCodeExisting = instance.redeemPromoCode;
                        var subItemToken70 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var redeemPromoCodeValue = Read(redeemPromoCodeExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken70, source);
                        if (redeemPromoCodeValue != null)
                            redeemPromoCodeTarget.redeemPromoCode = redeemPromoCodeValue;
                        break;
                    // updatePreviousBattleSetup matches UpdatePreviousBattleSetup, value 96: 96 +
                    // 91 = 187.
                    case 187:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updatePreviousBattleSetupTarget = instance;
                        var updatePreviousBattleSetupExisting = instance.updatePreviousBattleSetup;
                        var subItemToken71 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updatePreviousBattleSetupValue = Read(updatePreviousBattleSetupExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken71, source);
                        if (updatePreviousBattleSetupValue != null)
                            updatePreviousBattleSetupTarget.updatePreviousBattleSetup = updatePreviousBattleSetupValue;
                        break;
                    // updateDisabledNotifications matches UpdateDisabledNotifications, value 97:
                    // 97 + 91 = 188.
                    case 188:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updateDisabledNotificationsTarget = instance;
                        var updateDisabledNotificationsExisting = instance.updateDisabledNotifications;
                        var subItemToken72 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updateDisabledNotificationsValue = Read(updateDisabledNotificationsExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken72, source);
                        if (updateDisabledNotificationsValue != null)
                            updateDisabledNotificationsTarget.updateDisabledNotifications = updateDisabledNotificationsValue;
                        break;
                    // updateSwitches matches UpdateSwitches, value 98: 98 + 91 = 189.
                    case 189:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updateSwitchesTarget = instance;
                        var updateSwitchesExisting = instance.updateSwitches;
                        var subItemToken73 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updateSwitchesValue = Read(updateSwitchesExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken73, source);
                        if (updateSwitchesValue != null)
                            updateSwitchesTarget.updateSwitches = updateSwitchesValue;
                        break;
                    // updatePushNotificationTimes matches UpdatePushNotificationTimes, value 99:
                    // 99 + 91 = 190.
                    case 190:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updatePushNotificationTimesTarget = instance;
                        var updatePushNotificationTimesExisting = instance.updatePushNotificationTimes;
                        var subItemToken74 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updatePushNotificationTimesValue = Read(updatePushNotificationTimesExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken74, source);
                        if (updatePushNotificationTimesValue != null)
                            updatePushNotificationTimesTarget.updatePushNotificationTimes = updatePushNotificationTimesValue;
                        break;
                    // updateRateGame matches UpdateRateGame, value 100: 100 + 91 = 191. Field 100
                    // itself belongs to respSync, not to this type.
                    case 191:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var updateRateGameTarget = instance;
                        var updateRateGameExisting = instance.updateRateGame;
                        var subItemToken75 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var updateRateGameValue = Read(updateRateGameExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken75, source);
                        if (updateRateGameValue != null)
                            updateRateGameTarget.updateRateGame = updateRateGameValue;
                        break;
                    // startKingdomLeague matches StartKingdomLeague, value 101: 101 + 91 = 192.
                    case 192:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startKingdomLeagueTarget = instance;
                        var startKingdomLeagueExisting = instance.startKingdomLeague;
                        var subItemToken76 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startKingdomLeagueValue = Read(startKingdomLeagueExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken76, source);
                        if (startKingdomLeagueValue != null)
                            startKingdomLeagueTarget.startKingdomLeague = startKingdomLeagueValue;
                        break;
                    // startPersonalTournament matches StartPersonalTournament, value 102: 102 + 91
                    // = 193.
                    case 193:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startPersonalTournamentTarget = instance;
                        var startPersonalTournamentExisting = instance.startPersonalTournament;
                        var subItemToken77 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startPersonalTournamentValue = Read(startPersonalTournamentExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken77, source);
                        if (startPersonalTournamentValue != null)
                            startPersonalTournamentTarget.startPersonalTournament = startPersonalTournamentValue;
                        break;
                    // startEliteMode matches StartEliteMode, value 103: 103 + 91 = 194.
                    case 194:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startEliteModeTarget = instance;
                        var startEliteModeExisting = instance.startEliteMode;
                        var subItemToken78 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startEliteModeValue = Read(startEliteModeExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken78, source);
                        if (startEliteModeValue != null)
                            startEliteModeTarget.startEliteMode = startEliteModeValue;
                        break;
                    // selectFaction matches SelectFaction, value 104: 104 + 91 = 195.
                    case 195:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var selectFactionTarget = instance;
                        var selectFactionExisting = instance.selectFaction;
                        var subItemToken79 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var selectFactionValue = Read(selectFactionExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken79, source);
                        if (selectFactionValue != null)
                            selectFactionTarget.selectFaction = selectFactionValue;
                        break;
                    // confirmFaction matches ConfirmFaction, value 105: 105 + 91 = 196.
                    case 196:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var confirmFactionTarget = instance;
                        var confirmFactionExisting = instance.confirmFaction;
                        var subItemToken80 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var confirmFactionValue = Read(confirmFactionExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken80, source);
                        if (confirmFactionValue != null)
                            confirmFactionTarget.confirmFaction = confirmFactionValue;
                        break;
                    // upgradeTroop matches UpgradeTroop, value 106: 106 + 91 = 197.
                    case 197:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var upgradeTroopTarget = instance;
                        var upgradeTroopExisting = instance.upgradeTroop;
                        var subItemToken81 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var upgradeTroopValue = Read(upgradeTroopExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken81, source);
                        if (upgradeTroopValue != null)
                            upgradeTroopTarget.upgradeTroop = upgradeTroopValue;
                        break;
                    // upgradeTroopStage matches UpgradeTroopStage, value 107: 107 + 91 = 198.
                    case 198:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var upgradeTroopStageTarget = instance;
                        var upgradeTroopStageExisting = instance.upgradeTroopStage;
                        var subItemToken82 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var upgradeTroopStageValue = Read(upgradeTroopStageExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken82, source);
                        if (upgradeTroopStageValue != null)
                            upgradeTroopStageTarget.upgradeTroopStage = upgradeTroopStageValue;
                        break;
                    // finishTroopStage matches FinishTroopStage, value 108: 108 + 91 = 199.
                    case 199:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var finishTroopStageTarget = instance;
                        var finishTroopStageExisting = instance.finishTroopStage;
                        var subItemToken83 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var finishTroopStageValue = Read(finishTroopStageExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken83, source);
                        if (finishTroopStageValue != null)
                            finishTroopStageTarget.finishTroopStage = finishTroopStageValue;
                        break;
                    // Field 200 here is payToSkipTroopStage, while the enum value 200 above is
                    // UNLOCK_TROOP. From this point the field numbers and enum values are offset
                    // by one, for example UNLOCK_TROOP's payload is field 201.
                    case 200:
                        // payToSkipTroopStage matches PayToSkipTroopStage, value 109, and 109 + 91
                        // = 200 is the last field where the step of 91 holds. The payload still
                        // merges into an existing payToSkipTroopStage, as the other cases do.
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var payToSkipTroopStageTarget = instance;
                        var payToSkipTroopStageExisting = instance.payToSkipTroopStage;
                        var subItemToken84 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var payToSkipTroopStageValue = Read(payToSkipTroopStageExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken84, source);
                        if (payToSkipTroopStageValue != null)
                            payToSkipTroopStageTarget.payToSkipTroopStage = payToSkipTroopStageValue;
                        break;
                    // unlockTroop matches UnlockTroop, value 200, so the step here is just 1: 200
                    // + 1 = 201.
                    case 201:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var unlockTroopTarget = instance;
                        var unlockTroopExisting = instance.unlockTroop;
                        var subItemToken85 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var unlockTroopValue = Read(unlockTroopExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken85, source);
                        if (unlockTroopValue != null)
                            unlockTroopTarget.unlockTroop = unlockTroopValue;
                        break;
                    // unlockWorkshopSlot matches UnlockWorkshopSlot, value 201: 201 + 1 = 202.
                    case 202:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var unlockWorkshopSlotTarget = instance;
                        var unlockWorkshopSlotExisting = instance.unlockWorkshopSlot;
                        var subItemToken86 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var unlockWorkshopSlotValue = Read(unlockWorkshopSlotExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken86, source);
                        if (unlockWorkshopSlotValue != null)
                            unlockWorkshopSlotTarget.unlockWorkshopSlot = unlockWorkshopSlotValue;
                        break;
                    // playerLevelUp matches PlayerLevelUp, value 202: 202 + 1 = 203.
                    case 203:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var playerLevelUpTarget = instance;
                        var playerLevelUpExisting = instance.playerLevelUp;
                        var subItemToken87 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var playerLevelUpValue = Read(playerLevelUpExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken87, source);
                        if (playerLevelUpValue != null)
                            playerLevelUpTarget.playerLevelUp = playerLevelUpValue;
                        break;
                    // assignTroopToBuilding matches AssignTroopToBuilding, value 203: 203 + 1 =
                    // 204.
                    case 204:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var assignTroopToBuildingTarget = instance;
                        var assignTroopToBuildingExisting = instance.assignTroopToBuilding;
                        var subItemToken88 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var assignTroopToBuildingValue = Read(assignTroopToBuildingExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken88, source);
                        if (assignTroopToBuildingValue != null)
                            assignTroopToBuildingTarget.assignTroopToBuilding = assignTroopToBuildingValue;
                        break;
                    // switchBuildingVariant matches SwitchBuildingVariant, value 204: 204 + 1 =
                    // 205. The enum has no 205, so from the next field on the field number equals
                    // the enum value.
                    case 205:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var switchBuildingVariantTarget = instance;
                        var switchBuildingVariantExisting = instance.switchBuildingVariant;
                        var subItemToken89 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var switchBuildingVariantValue = Read(switchBuildingVariantExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken89, source);
                        if (switchBuildingVariantValue != null)
                            switchBuildingVariantTarget.switchBuildingVariant = switchBuildingVariantValue;
                        break;
                    // payToSkipMissionSlotCoolDown matches PayToSkipMissionSlotCoolDown, value
                    // 206, and is field 206. The step is now 0.
                    case 206:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var payToSkipMissionSlotCoolDownTarget = instance;
                        var payToSkipMissionSlotCoolDownExisting = instance.payToSkipMissionSlotCoolDown;
                        var subItemToken90 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var payToSkipMissionSlotCoolDownValue = Read(payToSkipMissionSlotCoolDownExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken90, source);
                        if (payToSkipMissionSlotCoolDownValue != null)
                            payToSkipMissionSlotCoolDownTarget.payToSkipMissionSlotCoolDown = payToSkipMissionSlotCoolDownValue;
                        break;
                    // startDispatchMission matches StartDispatchMission, value 207, and is field
                    // 207.
                    case 207:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var startDispatchMissionTarget = instance;
                        var startDispatchMissionExisting = instance.startDispatchMission;
                        var subItemToken91 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var startDispatchMissionValue = Read(startDispatchMissionExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken91, source);
                        if (startDispatchMissionValue != null)
                            startDispatchMissionTarget.startDispatchMission = startDispatchMissionValue;
                        break;
                    // finishAndClaimDispatchMission matches FinishAndClaimDispatchMission, value
                    // 208, and is field 208.
                    case 208:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var finishAndClaimDispatchMissionTarget = instance;
                        var finishAndClaimDispatchMissionExisting = instance.finishAndClaimDispatchMission;
                        var subItemToken92 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var finishAndClaimDispatchMissionValue = Read(finishAndClaimDispatchMissionExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken92, source);
                        if (finishAndClaimDispatchMissionValue != null)
                            finishAndClaimDispatchMissionTarget.finishAndClaimDispatchMission = finishAndClaimDispatchMissionValue;
                        break;
                    // expireDispatchMission matches ExpireDispatchMission, value 209, and is field
                    // 209.
                    case 209:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var expireDispatchMissionTarget = instance;
                        var expireDispatchMissionExisting = instance.expireDispatchMission;
                        var subItemToken93 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var expireDispatchMissionValue = Read(expireDispatchMissionExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken93, source);
                        if (expireDispatchMissionValue != null)
                            expireDispatchMissionTarget.expireDispatchMission = expireDispatchMissionValue;
                        break;
                    // clearDispatchMission matches ClearDispatchMission, value 210, and is field
                    // 210.
                    case 210:
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var clearDispatchMissionTarget = instance;
                        var clearDispatchMissionExisting = instance.clearDispatchMission;
                        var subItemToken94 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var clearDispatchMissionValue = Read(clearDispatchMissionExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken94, source);
                        if (clearDispatchMissionValue != null)
                            clearDispatchMissionTarget.clearDispatchMission = clearDispatchMissionValue;
                        break;
                    // Field 211 and the enum value 211 both mean UPGRADE_TECHNIQUE. This lines up
                    // by chance, not by any rule the code relies on.
                    case 211:
                        // upgradeTechnique is the highest payload field. Any field number above
                        // 211 reaches the default branch.
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        var upgradeTechniqueTarget = instance;
                        var upgradeTechniqueExisting = instance.upgradeTechnique;
                        var subItemToken95 = ProtoBuf.ProtoReader.StartSubItem(source);
                        var upgradeTechniqueValue = Read(upgradeTechniqueExisting, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken95, source);
                        if (upgradeTechniqueValue != null)
                            upgradeTechniqueTarget.upgradeTechnique = upgradeTechniqueValue;
                        break;
                    // Unrecognised field numbers are stored as extension data on the instance, so
                    // writing it back out can preserve them. The instance has to exist first,
                    // because the data is attached to it.
                    default:
                        // Also reached for field numbers that fall in the gaps of the table, such
                        // as 6, 104, 150 or 186, and for any number above 211.
                        if (instance == null)
                        {
                            instance = new com.torvinex.wolf.commands.WolfServiceResp();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // The reader consumes the unknown field's value using the wire type from
                        // its header and attaches it to the instance, so the loop resumes cleanly
                        // at the next header. Repeated unknown fields are appended, not replaced.
                        source.AppendExtensionData(instance);
                        break;
                }

            // This covers a message with no fields at all, or a null instance passed in for a
            // zero-length sub-item. The caller gets a fresh, registered object instead of null.
            if (instance == null)
            {
                instance = new com.torvinex.wolf.commands.WolfServiceResp();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }

            // The returned object is the caller's instance, changed in place, whenever one was
            // passed in. Otherwise it is the object created by the first field, or by the block
            // above when there were no fields.
            return instance;
        }
    }
