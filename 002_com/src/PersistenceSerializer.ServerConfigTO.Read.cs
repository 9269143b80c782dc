/*
 * Deserialises a server configuration message from a protobuf-net ProtoReader into a
 * ServerConfigTO, as one part of the PersistenceSerializer TypeModel. A single loop reads field
 * headers until the reader reports the end of the current message, and a switch maps each field
 * number to a member. Scalar varints and strings are assigned directly. Nested messages are
 * bracketed with StartSubItem/EndSubItem and handed to the Read overload for their type. Repeated
 * messages are gathered by a do/while that keeps going while the next header has the same field
 * number, and unknown fields are kept as extension data.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class PersistenceSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Fills instance from the reader's current message and returns it, creating a new
		/// ServerConfigTO when instance is null, so callers must use the return value rather than
		/// rely on the argument. When an existing object is passed in, fields present in the input
		/// overwrite or extend it and absent fields keep their prior values. The result is never
		/// null: an empty message still yields a default-constructed object.
		/// </summary>
		private static com.torvinex.wolf.serverconfig.ServerConfigTO Read(com.torvinex.wolf.serverconfig.ServerConfigTO instance, ProtoBuf.ProtoReader reader)
		{
			// Holds the field number of the header just read, with the three wire-type bits
			// already stripped by the reader: field 1 sent as a varint arrives here as 1 even
			// though its header byte is 8.
			int __pbn__fieldNumber;
			// ReadFieldHeader returns zero once the current message or sub-item is exhausted,
			// which ends the loop. When this method runs inside a StartSubItem bracket, that limit
			// is the end of the sub-message, not the end of the whole stream. Fields may arrive in
			// any order and may repeat.
			while ((__pbn__fieldNumber = reader.ReadFieldHeader()) > 0)
				switch (__pbn__fieldNumber)
				{
					// Example: the bytes 0x08 0x05 carry header 8 (field 1, varint) and value 5,
					// so maxVillageVersions becomes 5; a later occurrence of field 1 would
					// overwrite it.
					case 1:
                        // Every case repeats this lazy creation so the object exists before any
                        // member is stored. NoteObject registers the new object with the reader
                        // right after construction and before it is populated, so the reader's
                        // reference tracking can find it while nested content is still being read.
                        // The same guard appears in default and after the loop.
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // ReadUInt32 decodes a varint, which uses seven bits per byte; 300, for
                        // instance, is sent as 0xAC 0x02.
                        instance.maxVillageVersions = reader.ReadUInt32();
						
					break;
					
                    // Field 2 arrives with header 16, which is 2 << 3 with wire type 0 for a
                    // varint.
                    case 2:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // Scalar cases keep no state between occurrences: the assignment replaces
                        // whatever was there, including a value on an instance supplied by the
                        // caller.
                        instance.maxBattleHistoryDays = reader.ReadUInt32();
						
					break;
					
                    case 3:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxBattleHistoryItems = reader.ReadUInt32();
						
					break;
					
                    case 4:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // newRef and oldRef capture the parent and its current validationConfig
                        // before the sub-item is opened, so the existing child, which may be null,
                        // is handed to the nested Read rather than discarded.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.ValidationConfigTO oldRef = instance.validationConfig;
                        // StartSubItem consumes the length prefix of this length-delimited field
                        // (header 34 for field 4) and limits the reader to that many bytes, so the
                        // nested Read stops at the child's end instead of running on into the
                        // parent's remaining fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           // Overload resolution on oldRef's type picks the reader for
                           // ValidationConfigTO.
                           com.torvinex.wolf.serverconfig.ValidationConfigTO newVal = Read(oldRef, reader);
                        // EndSubItem takes the token from StartSubItem and must follow the nested
                        // Read after the child's bytes are consumed; it returns the reader to the
                        // parent's bounds so the outer loop resumes with the next parent field.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the member, so a null from the nested
                        // Read leaves the previous child in place.
                        if(newVal != null) { newRef.validationConfig = newVal; } }
						
					break;
					
                    case 5:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // matchMakingConfig follows the same bracketed pattern; if field 5 occurs
                        // twice, the second pass receives the object stored by the first as
                        // oldRef.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.MatchMakingConfigTO oldRef = instance.matchMakingConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.MatchMakingConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.matchMakingConfig = newVal; } }
						
					break;
					
                    case 6:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxMembershipNotifications = reader.ReadUInt32();
						
					break;
					
                    case 7:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.lockContestTTLSecs = reader.ReadUInt32();
						
					break;
					
                    case 8:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.pollingOverlapSecs = reader.ReadUInt32();
						
					break;
					
                    case 9:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // warConfig uses the same sub-item pattern. The braces around each such
                        // block keep newRef, oldRef, token and newVal local, which lets every
                        // nested-message case in this switch reuse those names, because switch
                        // sections share one scope.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.WarConfigTO oldRef = instance.warConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.WarConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.warConfig = newVal; } }
						
					break;
					
                    case 10:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// Repeated message field: the list currently on instance is fetched so
							// that new entries are appended after any items it already holds
							// rather than replacing them.
							List<com.torvinex.wolf.serverconfig.ChestConfigTO> __pbn__chests = instance.chests;
							// When the member is null, a fresh List is created locally to receive
							// this run of entries.
							if (__pbn__chests == null)
								__pbn__chests = new List<com.torvinex.wolf.serverconfig.ChestConfigTO>();
							// reader.FieldNumber still reports 10 here; it is saved so the loop
							// below can test whether the following header belongs to the same
							// repeated field.
							int chestsFieldNumber = reader.FieldNumber;
							// Reads one element per pass. Protobuf writes a repeated message as
							// consecutive entries, each with its own header (82 for field 10,
							// length-delimited), so three chests produce three headers.
							// TryReadFieldHeader consumes the next header only when it matches
							// chestsFieldNumber; otherwise it leaves it for the outer
							// ReadFieldHeader. Entries interleaved with other fields re-enter this
							// case and append again.
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           // Each element starts from a null seed, so the nested Read builds a new
                           // ChestConfigTO for every entry instead of merging into an earlier one;
                           // the cast selects the overload.
                           com.torvinex.wolf.serverconfig.ChestConfigTO item = Read((com.torvinex.wolf.serverconfig.ChestConfigTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             // Items are appended in wire order, so list order matches the order
                             // of entries in the input.
                             __pbn__chests.Add(item); }
								} while (reader.TryReadFieldHeader(chestsFieldNumber));
							
					break;
					
                    case 11:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// rewardSets (field 11) repeats the list pattern: with two RewardSetTO
							// entries already in the fetched list and three arriving, the list
							// ends with five, in that order.
							List<com.torvinex.wolf.serverconfig.RewardSetTO> __pbn__rewardSets = instance.rewardSets;
							if (__pbn__rewardSets == null)
								__pbn__rewardSets = new List<com.torvinex.wolf.serverconfig.RewardSetTO>();
							int rewardSetsFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.RewardSetTO item = Read((com.torvinex.wolf.serverconfig.RewardSetTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             __pbn__rewardSets.Add(item); }
								} while (reader.TryReadFieldHeader(rewardSetsFieldNumber));
							
					break;
					
                    case 12:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // Fields 12 and 13 are plain varints. Field 14 has no case, so it falls to
                        // default and is kept as extension data.
                        instance.onlineNotificationsTTLSecs = reader.ReadUInt32();
						
					break;
					
                    case 13:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.allianceChatTTLHours = reader.ReadUInt32();
						
					break;
					
                    case 15:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // contestInitialMorale is field 15. Numbers 14 and 18 are skipped in this
                        // switch, and any input carrying them goes through default.
                        instance.contestInitialMorale = reader.ReadUInt32();
						
					break;
					
                    case 16:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // Durations and counts in this block are stored exactly as read; this
                        // method applies no unit conversion or range check.
                        instance.allianceContestHistoryTTLDays = reader.ReadUInt32();
						
					break;
					
                    case 17:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.contestChatTTLHours = reader.ReadUInt32();
						
					break;
					
                    case 19:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // String field: ReadString reads a length-prefixed UTF-8 value. The header
                        // for field 19 is 154, which needs two varint bytes, 0x9A 0x01.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; string newVal = reader.ReadString();
                        // The null guard mirrors the nested-message cases: only a non-null string
                        // replaces startVillage, and when the field repeats the last occurrence
                        // wins.
                        if(newVal != null) { newRef.startVillage = newVal; } }
						
					break;
					
                    case 20:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// Same repeated pattern for MatchMakingCampaignMatchTO entries; each
							// run of consecutive field-20 entries is appended to the list fetched
							// here.
							List<com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO> __pbn__campaignMatchMatching = instance.campaignMatchMatching;
							if (__pbn__campaignMatchMatching == null)
								__pbn__campaignMatchMatching = new List<com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO>();
							int campaignMatchFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO item = Read((com.torvinex.wolf.serverconfig.MatchMakingCampaignMatchTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             __pbn__campaignMatchMatching.Add(item); }
								} while (reader.TryReadFieldHeader(campaignMatchFieldNumber));
							
					break;
					
                    case 21:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; string newVal = reader.ReadString();
                        if(newVal != null) { newRef.autoCreatedAllianceNamePart = newVal; } }
						
					break;
					
                    case 22:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // Field 22 is a 64-bit varint. Values up to 2^64−1 take at most ten bytes,
                        // and the header for field 22 is 176, sent as 0xB0 0x01.
                        instance.checkpointInterval = reader.ReadUInt64();
						
					break;
					
                    case 23:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // features uses the sub-item pattern, with the current FeaturesTO as seed.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.FeaturesTO oldRef = instance.features;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.FeaturesTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.features = newVal; } }
						
					break;
					
                    case 24:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // Field 24 is followed by 26; 25 has no case and goes to default.
                        instance.snsAttackIntervalHours = reader.ReadUInt32();
						
					break;
					
                    case 26:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.unclaimedRewardsTTLDays = reader.ReadUInt32();
						
					break;
					
                    case 27:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.statsTTLDays = reader.ReadUInt32();
						
					break;
					
                    case 28:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // titanXpProbabilityPerStar and titanXpPossibleGainPercentage (28, 29) are
                        // read as unsigned 32-bit integers, so they carry whole numbers only; any
                        // scaling is left to the code that consumes them.
                        instance.titanXpProbabilityPerStar = reader.ReadUInt32();
						
					break;
					
                    case 29:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.titanXpPossibleGainPercentage = reader.ReadUInt32();
						
					break;
					
                    case 30:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // Fields 30 to 32 are three independent varints. Each can be present or
                        // absent on its own, and an absent one keeps the value already on
                        // instance.
                        instance.autoMutePlayerThresholdMinutes = reader.ReadUInt32();
						
					break;
					
                    case 31:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.autoMutePlayerMsgThreshold = reader.ReadUInt32();
						
					break;
					
                    case 32:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.autoMutePlayerDurationMinutes = reader.ReadUInt32();
						
					break;
					
                    case 33:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// Field 33 collects BattleRewardChestTO entries with the same
							// consecutive-entry loop; the local here has no __pbn__ prefix, but
							// the behaviour is identical.
							List<com.torvinex.wolf.serverconfig.BattleRewardChestTO> battleRewardChest = instance.battleRewardChest;
							if (battleRewardChest == null)
								battleRewardChest = new List<com.torvinex.wolf.serverconfig.BattleRewardChestTO>();
							int battleRewardChestFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.BattleRewardChestTO item = Read((com.torvinex.wolf.serverconfig.BattleRewardChestTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             battleRewardChest.Add(item); }
								} while (reader.TryReadFieldHeader(battleRewardChestFieldNumber));
							
					break;
					
                    case 34:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.playerReportFrequencyPerPlayerDays = reader.ReadUInt32();
						
					break;
					
                    case 35:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // lapsedPlayerDays and playerReportFrequencyPerPlayerDays (35, 34) are
                        // plain unsigned varints; a value of zero is stored like any other.
                        instance.lapsedPlayerDays = reader.ReadUInt32();
						
					break;
					
                    case 36:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // systemConfig (36), battleValidator (37) and allianceRecommendationConfig
                        // (38) each follow the bracketed nested-message pattern: capture the
                        // parent and old child, open the sub-item, read, close, then assign only
                        // if the result is non-null.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.SystemConfigTO oldRef = instance.systemConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.SystemConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.systemConfig = newVal; } }
						
					break;
					
                    case 37:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        // StartSubItem and EndSubItem must stay on either side of the nested call;
                        // closing before the Read would end the child before its bytes are
                        // consumed.
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.BattleValidatorConfigTO oldRef = instance.battleValidator;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.BattleValidatorConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.battleValidator = newVal; } }
						
					break;
					
                    case 38:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO oldRef = instance.allianceRecommendationConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.AllianceRecommendationConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.allianceRecommendationConfig = newVal; } }
						
					break;
					
                    case 39:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// Field 39 gathers ShardConfigTO entries. The outer loop has already
							// read the first entry's header, which is why this is a do/while that
							// processes one element before testing for more.
							List<com.torvinex.wolf.serverconfig.ShardConfigTO> __pbn__shardConfig = instance.shardConfig;
							if (__pbn__shardConfig == null)
								__pbn__shardConfig = new List<com.torvinex.wolf.serverconfig.ShardConfigTO>();
							int shardConfigFieldNumber = reader.FieldNumber;
							do {
    {
                        // Each pass opens and closes its own sub-item with its own token before
                        // the next header is tested.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.ShardConfigTO item = Read((com.torvinex.wolf.serverconfig.ShardConfigTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             __pbn__shardConfig.Add(item); }
								} while (reader.TryReadFieldHeader(shardConfigFieldNumber));
							
					break;
					
                    case 40:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// matchingLookups (40) to matchingSkillTransferKLookups (43) are four
							// consecutive repeated fields. Each keeps its own saved field number,
							// so a run of field-40 entries stops at the first field-41 header,
							// which the outer loop then sends to case 41.
							List<com.torvinex.wolf.serverconfig.MatchingLookupTO> matchingLookup = instance.matchingLookups;
							if (matchingLookup == null)
								matchingLookup = new List<com.torvinex.wolf.serverconfig.MatchingLookupTO>();
							int matchingLookupFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.MatchingLookupTO item = Read((com.torvinex.wolf.serverconfig.MatchingLookupTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             matchingLookup.Add(item); }
								} while (reader.TryReadFieldHeader(matchingLookupFieldNumber));
							
					break;
					
                    case 41:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							List<com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO> matchingOffensiveSkillModifierLookup = instance.matchingOffensiveSkillModifierLookups;
							if (matchingOffensiveSkillModifierLookup == null)
								matchingOffensiveSkillModifierLookup = new List<com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO>();
							int offensiveLookupFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO item = Read((com.torvinex.wolf.serverconfig.MatchingOffensiveSkillModifierLookupTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             matchingOffensiveSkillModifierLookup.Add(item); }
								} while (reader.TryReadFieldHeader(offensiveLookupFieldNumber));
							
					break;
					
                    case 42:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							List<com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO> matchingDefensiveSkillModifierLookup = instance.matchingDefensiveSkillModifierLookups;
							if (matchingDefensiveSkillModifierLookup == null)
								matchingDefensiveSkillModifierLookup = new List<com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO>();
							int defensiveLookupFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO item = Read((com.torvinex.wolf.serverconfig.MatchingDefensiveSkillModifierLookupTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             matchingDefensiveSkillModifierLookup.Add(item); }
								} while (reader.TryReadFieldHeader(defensiveLookupFieldNumber));
							
					break;
					
                    case 43:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							List<com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO> matchingSkillTransferKLookup = instance.matchingSkillTransferKLookups;
							if (matchingSkillTransferKLookup == null)
								matchingSkillTransferKLookup = new List<com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO>();
							int skillTransferFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO item = Read((com.torvinex.wolf.serverconfig.MatchingSkillTransferKLookupTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             matchingSkillTransferKLookup.Add(item); }
								} while (reader.TryReadFieldHeader(skillTransferFieldNumber));
							
					break;
					
                    case 44:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.CacheConfigTO oldRef = instance.cacheConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.CacheConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.cacheConfig = newVal; } }
						
					break;
					
                    case 45:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// honourLookups (45) is another repeated list, with one HonourLookupTO
							// read per entry.
							List<com.torvinex.wolf.serverconfig.HonourLookupTO> honourLookup = instance.honourLookups;
							if (honourLookup == null)
								honourLookup = new List<com.torvinex.wolf.serverconfig.HonourLookupTO>();
							int honourLookupFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.HonourLookupTO item = Read((com.torvinex.wolf.serverconfig.HonourLookupTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             honourLookup.Add(item); }
								} while (reader.TryReadFieldHeader(honourLookupFieldNumber));
							
					break;
					
                    case 46:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.activeBattleTTLMins = reader.ReadUInt32();
						
					break;
					
                    case 47:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // ReadBoolean reads a varint. The header for field 47 is 376, sent as 0xF8
                        // 0x02, followed by 0 for false or 1 for true.
                        instance.clearActiveBattleOnError = reader.ReadBoolean();
						
					break;
					
                    case 48:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.chatMaxHistory = reader.ReadUInt32();
						
					break;
					
                    case 49:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// promoCodeRewards (49) uses the list pattern; reading does no
							// deduplication, so identical PromoCodeRewardTO entries in the input
							// become separate items.
							List<com.torvinex.wolf.serverconfig.PromoCodeRewardTO> promoCodeRewards = instance.promoCodeRewards;
							if (promoCodeRewards == null)
								promoCodeRewards = new List<com.torvinex.wolf.serverconfig.PromoCodeRewardTO>();
							int promoCodeRewardsFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.PromoCodeRewardTO item = Read((com.torvinex.wolf.serverconfig.PromoCodeRewardTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             promoCodeRewards.Add(item); }
								} while (reader.TryReadFieldHeader(promoCodeRewardsFieldNumber));
							
					break;
					
                    case 50:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.deleteAboveMaxPerFetchCount = reader.ReadUInt32();
						
					break;
					
                    case 51:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxAllianceProjectCompleteNotifications = reader.ReadUInt32();
						
					break;
					
                    case 52:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // claimedRewardsTTL (52) is one of four 64-bit fields, alongside 22, 61
                        // and 63; the other numeric members use ReadUInt32.
                        instance.claimedRewardsTTL = reader.ReadUInt64();
						
					break;
					
                    case 53:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxRewardFetch = reader.ReadUInt32();
						
					break;
					
                    case 54:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxAllianceContestHistory = reader.ReadUInt32();
						
					break;
					
                    // Field 55 has no case, so 54 is followed here by 56; troopMigrations collects
                    // TroopMigrationTO entries.
                    case 56:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							List<com.torvinex.wolf.serverconfig.TroopMigrationTO> troopMigrations = instance.troopMigrations;
							if (troopMigrations == null)
								troopMigrations = new List<com.torvinex.wolf.serverconfig.TroopMigrationTO>();
							int troopMigrationsFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.TroopMigrationTO item = Read((com.torvinex.wolf.serverconfig.TroopMigrationTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             troopMigrations.Add(item); }
								} while (reader.TryReadFieldHeader(troopMigrationsFieldNumber));
							
					break;
					
                    case 58:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// Field 57 has no case; crmGiftRestriction (58) repeats the list
							// pattern.
							List<com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO> crmGiftRestriction = instance.crmGiftRestriction;
							if (crmGiftRestriction == null)
								crmGiftRestriction = new List<com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO>();
							int crmGiftRestrictionFieldNumber = reader.FieldNumber;
							do {
    { 
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO item = Read((com.torvinex.wolf.serverconfig.CrmGiftRestrictionTO)null, reader);
                                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             crmGiftRestriction.Add(item); }
								} while (reader.TryReadFieldHeader(crmGiftRestrictionFieldNumber));
							
					break;
					
                    case 59:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.playerContestHistoryTTLDays = reader.ReadUInt32();
						
					break;
					
                    case 60:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // maxSendChatRequestRate (60) and maxSendChatRequestRateTimeMs (61) are
                        // read independently; nothing here checks that both are present.
                        instance.maxSendChatRequestRate = reader.ReadUInt32();
						
					break;
					
                    case 61:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxSendChatRequestRateTimeMs = reader.ReadUInt64();
						
					break;
					
                    case 62:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxPlayerContestHistory = reader.ReadUInt32();
						
					break;
					
                    case 63:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.adminPlayerOnlineBufferMs = reader.ReadUInt64();
						
					break;
					
                    case 64:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        instance.maxSpecialDispatchMissionsOffered = reader.ReadUInt32();
						
					break;
					
                    // Fields 65 and 66 have no case. crmConfig (67) is read as a nested
                    // CrmConfigTO, seeded with the current value.
                    case 67:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; com.torvinex.wolf.serverconfig.CrmConfigTO oldRef = instance.crmConfig;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.CrmConfigTO newVal = Read(oldRef, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if(newVal != null) { newRef.crmConfig = newVal; } }
						
					break;
					
                    case 68:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							// fakePlayerTroops (68), resourceScalingLookup (69) and priceTiers
							// (70) are three more repeated message fields using the same
							// consecutive-entry loop.
							List<com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO> fakePlayerTroops = instance.fakePlayerTroops;
							if (fakePlayerTroops == null)
								fakePlayerTroops = new List<com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO>();
							int fakePlayerTroopsFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO item = Read((com.torvinex.wolf.serverconfig.FakePlayerTroopConfigTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             fakePlayerTroops.Add(item); }
								} while (reader.TryReadFieldHeader(fakePlayerTroopsFieldNumber));
							
					break;
					
                    case 69:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							List<com.torvinex.wolf.serverconfig.ResourceScalingLookupTO> resourceScalingLookup = instance.resourceScalingLookup;
							if (resourceScalingLookup == null)
								resourceScalingLookup = new List<com.torvinex.wolf.serverconfig.ResourceScalingLookupTO>();
							int resourceScalingFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.ResourceScalingLookupTO item = Read((com.torvinex.wolf.serverconfig.ResourceScalingLookupTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             resourceScalingLookup.Add(item); }
								} while (reader.TryReadFieldHeader(resourceScalingFieldNumber));
							
					break;
					
                    case 70:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
							List<com.torvinex.wolf.serverconfig.PriceTierTO> priceTiers = instance.priceTiers;
							if (priceTiers == null)
								priceTiers = new List<com.torvinex.wolf.serverconfig.PriceTierTO>();
							int priceTiersFieldNumber = reader.FieldNumber;
							do {
    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                           com.torvinex.wolf.serverconfig.PriceTierTO item = Read((com.torvinex.wolf.serverconfig.PriceTierTO)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                             priceTiers.Add(item); }
								} while (reader.TryReadFieldHeader(priceTiersFieldNumber));
							
					break;
					
                    case 71:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // playerEngagementCastleLevel (71) is the last numeric field; numbers 72
                        // to 99 have no case.
                        instance.playerEngagementCastleLevel = reader.ReadUInt32();
						
					break;
					
                    // version is field 100, whose header 802 is sent as 0xA2 0x06: 802 & 0x7F is
                    // 0x22, the continuation bit makes it 0xA2, and 802 >> 7 is 6.
                    case 100:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        {
                        com.torvinex.wolf.serverconfig.ServerConfigTO newRef = instance; string newVal = reader.ReadString();
                        if(newVal != null) { newRef.version = newVal; } }
						
					break;
					
                    // Any field number without a case lands here. That includes the gaps 14, 18,
                    // 25, 55, 57, 65, 66 and 72 to 99, and anything above 100.
                    default:
                        if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
                        // AppendExtensionData consumes the unknown field from the stream and keeps
                        // it with the instance, so the loop moves past it and the data is carried
                        // along. This is why instance is created first, even when this is the only
                        // field.
                        reader.AppendExtensionData(instance);
						break;
				}
			
            // Reached with instance still null only when the caller passed null and the message
            // had no fields at all, for example empty input; a freshly registered object is
            // returned so callers never receive null.
            if(instance == null) { com.torvinex.wolf.serverconfig.ServerConfigTO created = new com.torvinex.wolf.serverconfig.ServerConfigTO(); ProtoBuf.ProtoReader.NoteObject(created, reader); instance = created; }
			// Returns the object that was filled, which is the caller's own instance when one was
			// given.
			return instance;
		}
}
