/*
 * Converts a set of game response messages to and from protocol buffer wire format, using
 * protobuf-net's ProtoWriter and ProtoReader, as part of a partial TypeModel class. Each message
 * type has a static Write and Read pair, chosen by overload on the first parameter's type. Nested
 * messages in RespSync are handled by calling the matching overload, so the object tree is walked
 * recursively, with sub-item tokens around each nested message. Most types here declare no fields:
 * Read stores every incoming field as extension data and Write appends that data back, so unknown
 * content survives a round trip. Every message Read returns a non-null instance, even for an empty
 * payload.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
    /// <summary>Holds the custom runtime type model for the trex ecosystem</summary>
    public sealed partial class PersistenceSerializer : global::ProtoBuf.Meta.TypeModel
    {

		/// <summary>
		/// Writes a RespStashReward. It has no declared fields, so its only output is whatever
		/// extension data the object holds, usually fields captured by the matching Read.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespStashReward obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance would have extra members this
			// method cannot encode, so it is rejected rather than silently written as its base
			// type.
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespStashReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespStashReward), obj.GetType());
			// Replays the raw fields stored on the object so they reach the output unchanged. With
			// no stored data, nothing is written and the message is empty on the wire.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespStashReward into obj when one is supplied, so a caller can merge into an
		/// existing instance. Otherwise a new instance is created when the first field arrives.
		/// </summary>
		private static com.torvinex.wolf.commands.RespStashReward Read(com.torvinex.wolf.commands.RespStashReward obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Any positive field number is taken as content.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                // The object is created only when the first field is seen and is registered with
                // the reader through NoteObject, so the reader knows this instance is the result
                // being built.
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespStashReward(), source);
                // Because this type declares no fields, every field number is kept as extension
                // data and nothing is skipped. For example, an incoming field 3 is stored and
                // later written back by Write.
                source.AppendExtensionData(obj);
			}
            // Covers a zero-length payload: the loop never runs, so an empty instance is created
            // here and the method never returns null.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespStashReward(), source);
			return obj;
		}
		/// <summary>
		/// Encodes a RespStatus as a varint under field number 1. Unlike the message writers, this
		/// method writes its own field header.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespStatus obj, global::ProtoBuf.ProtoWriter dest)
		{
			// The header is written before the value is checked, so an unknown value fails after
			// the header is already in the output.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Each named member writes its own integer value. The switch limits output to the
			// eleven named members, so any other value reaches default.
			switch(obj)
			{
				case com.torvinex.wolf.commands.RespStatus.OK:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.OK, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.RELOAD:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.RELOAD, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.SERVER_ERROR:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.SERVER_ERROR, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.SERVER_BUSY:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.SERVER_BUSY, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.UNUSED1:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.UNUSED1, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.UNUSED2:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.UNUSED2, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.UNUSED3:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.UNUSED3, dest);
					break;
				case com.torvinex.wolf.commands.RespStatus.UNUSED4:
					ProtoWriter.WriteInt32((int)com.torvinex.wolf.commands.RespStatus.UNUSED4, dest);
					break;
				// Any value outside the named members ends up here. For example, a value cast from
				// an integer that matches no member throws instead of being written.
				default:
					ProtoWriter.ThrowEnumException(dest, obj);
					break;
			}
		}
		/// <summary>
		/// Decodes a RespStatus from a varint whose field header the caller has already consumed.
		/// The obj argument is ignored and the result depends only on the wire value.
		/// </summary>
		private static com.torvinex.wolf.commands.RespStatus Read(com.torvinex.wolf.commands.RespStatus obj, global::ProtoBuf.ProtoReader source)
		{
			// Reads a 32-bit varint. Each case below maps a known integer back to its named
			// member.
			int val = source.ReadInt32();
			switch (val)
			{
				case (int)com.torvinex.wolf.commands.RespStatus.OK: return com.torvinex.wolf.commands.RespStatus.OK;
				case (int)com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP: return com.torvinex.wolf.commands.RespStatus.UNKNOWN_RESP;
				case (int)com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED: return com.torvinex.wolf.commands.RespStatus.NOT_AUTHORIZED;
				case (int)com.torvinex.wolf.commands.RespStatus.RELOAD: return com.torvinex.wolf.commands.RespStatus.RELOAD;
				case (int)com.torvinex.wolf.commands.RespStatus.SERVER_ERROR: return com.torvinex.wolf.commands.RespStatus.SERVER_ERROR;
				case (int)com.torvinex.wolf.commands.RespStatus.SERVER_BUSY: return com.torvinex.wolf.commands.RespStatus.SERVER_BUSY;
				case (int)com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE: return com.torvinex.wolf.commands.RespStatus.PLAYING_ON_ANOTHER_DEVICE;
				case (int)com.torvinex.wolf.commands.RespStatus.UNUSED1: return com.torvinex.wolf.commands.RespStatus.UNUSED1;
				case (int)com.torvinex.wolf.commands.RespStatus.UNUSED2: return com.torvinex.wolf.commands.RespStatus.UNUSED2;
				case (int)com.torvinex.wolf.commands.RespStatus.UNUSED3: return com.torvinex.wolf.commands.RespStatus.UNUSED3;
				case (int)com.torvinex.wolf.commands.RespStatus.UNUSED4: return com.torvinex.wolf.commands.RespStatus.UNUSED4;
				// A wire integer that matches none of the eleven members is reported as an enum
				// error for RespStatus, carrying the value that was read.
				default: source.ThrowEnumException(typeof(com.torvinex.wolf.commands.RespStatus), val); break;
			}
			// Gives the method a return value on the path after the default case, which the
			// compiler treats as reachable because the throw helper is an ordinary call.
			return (com.torvinex.wolf.commands.RespStatus)0;
		}
		/// <summary>
		/// Writes a RespSwitchBuildingVariant, which has no declared fields. After the exact-type
		/// check, only its stored extension data is emitted.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespSwitchBuildingVariant obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespSwitchBuildingVariant)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSwitchBuildingVariant), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespSwitchBuildingVariant by storing each field as extension data. A new
		/// instance is created lazily, or after the loop if the payload is empty.
		/// </summary>
		private static com.torvinex.wolf.commands.RespSwitchBuildingVariant Read(com.torvinex.wolf.commands.RespSwitchBuildingVariant obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSwitchBuildingVariant(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSwitchBuildingVariant(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespSync field by field in ascending order. Null references and null lists are
		/// skipped, and shieldExpiry is skipped when it is zero, so an object with nothing set
		/// yields only its extension data.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespSync obj, global::ProtoBuf.ProtoWriter dest)
		{
			// One token variable is reused for every nested message. Each StartSubItem must be
			// matched by an EndSubItem before the next one starts, so the length prefix of each
			// nested message is finalized in turn.
			global::ProtoBuf.SubItemToken token;
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespSync)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespSync), obj.GetType());
			// Field 1 holds the player as a length-delimited sub-message. The WireType.String
			// header tells a reader to expect a length prefix followed by the nested bytes.
			com.torvinex.wolf.model.PlayerTO tmpplayer = obj.player;
			if(tmpplayer != null)
			{
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem begins the nested message, the PlayerTO overload of Write fills it,
				// and EndSubItem closes it. That order must be kept, or the length prefix will not
				// match the bytes written.
				token = ProtoWriter.StartSubItem(tmpplayer, dest);
				Write(tmpplayer, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			com.torvinex.wolf.config.GameConfigTO tmpgameConfig = obj.gameConfig;
			if(tmpgameConfig != null)
			{
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				token = ProtoWriter.StartSubItem(tmpgameConfig, dest);
				Write(tmpgameConfig, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// The repeated fields 3 to 7 are written unpacked: each element gets its own field
			// header and sub-item. For example, a list of two requests produces two separate field
			// 3 entries.
			System.Collections.Generic.List<com.torvinex.wolf.model.AllianceMembershipRequestTO> tmprecentMembershipNotifications = obj.recentMembershipNotifications;
			if(tmprecentMembershipNotifications != null)
			{
				System.Collections.Generic.List<com.torvinex.wolf.model.AllianceMembershipRequestTO>.Enumerator en = tmprecentMembershipNotifications.GetEnumerator();
				while(en.MoveNext())
				{
					// The enumerator is a struct, and Current is read from this copy. Because the
					// copy is taken after MoveNext, it refers to the same element.
					System.Collections.Generic.List<com.torvinex.wolf.model.AllianceMembershipRequestTO>.Enumerator tmp = en;
					ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					token = ProtoWriter.StartSubItem(tmp.Current, dest);
					Write(tmp.Current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			{
				// This inner block only limits the scope of the local enumerators, so each of the
				// following lists can reuse the name en.
				System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO> tmphistoricNotifications = obj.historicNotifications;
				if (tmphistoricNotifications != null)
				{
					System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO>.Enumerator en = tmphistoricNotifications.GetEnumerator();
					while (en.MoveNext())
					{
						global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO>.Enumerator tmp = en;
						ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
						token = ProtoWriter.StartSubItem(tmp.Current, dest);
						Write(tmp.Current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
				// Field 5 uses the same NotificationTO writer as field 4. Only the field number
				// tells historic and missed notifications apart on the wire.
				System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO> tmpmissedNotifications = obj.missedNotifications;
				if (tmpmissedNotifications != null)
				{
					System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO>.Enumerator en = tmpmissedNotifications.GetEnumerator();
					while (en.MoveNext())
					{
						global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO>.Enumerator tmp = en;
						ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
						token = ProtoWriter.StartSubItem(tmp.Current, dest);
						Write(tmp.Current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
				// Each battle result in attackLog becomes its own field 6 entry, in list order.
				System.Collections.Generic.List<com.torvinex.wolf.model.BattleResultTO> tmpattackLog = obj.attackLog;
				if(tmpattackLog != null)
				{
					System.Collections.Generic.List<com.torvinex.wolf.model.BattleResultTO>.Enumerator en = tmpattackLog.GetEnumerator();
					while(en.MoveNext())
					{
						System.Collections.Generic.List<com.torvinex.wolf.model.BattleResultTO>.Enumerator tmp = en;
						ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
						token = ProtoWriter.StartSubItem(tmp.Current, dest);
						Write(tmp.Current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
				// Each contest becomes its own field 7 entry. An empty list writes nothing, which
				// looks the same on the wire as a null list.
				System.Collections.Generic.List<com.torvinex.wolf.model.ContestTO> tmpcontest = obj.contest;
				if(tmpcontest != null)
				{
					System.Collections.Generic.List<com.torvinex.wolf.model.ContestTO>.Enumerator en = tmpcontest.GetEnumerator();
					while(en.MoveNext())
					{
						System.Collections.Generic.List<com.torvinex.wolf.model.ContestTO>.Enumerator tmp = en;
						ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
						token = ProtoWriter.StartSubItem(tmp.Current, dest);
						Write(tmp.Current, dest);
						ProtoWriter.EndSubItem(token, dest);
					}
				}
				// Fields 8 to 10 are single nested messages written the same way as fields 1 and
				// 2, and each is skipped when null.
				com.torvinex.wolf.langconfig.LangConfigTO tmplangConfig = obj.langConfig;
				if(tmplangConfig != null)
				{
					ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
					token = ProtoWriter.StartSubItem(tmplangConfig, dest);
					Write(tmplangConfig, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
				com.torvinex.wolf.newsconfig.NewsConfigTO tmpnewsConfig = obj.newsConfig;
				if(tmpnewsConfig != null)
				{
					ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
					token = ProtoWriter.StartSubItem(tmpnewsConfig, dest);
					Write(tmpnewsConfig, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
				// The active attack is written under field 10 through the PlayerToAttackTO
				// overload of Write.
				com.torvinex.wolf.commands.PlayerToAttackTO tmpactiveAttack = obj.activeAttack;
				if(tmpactiveAttack != null)
				{
					ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
					token = ProtoWriter.StartSubItem(tmpactiveAttack, dest);
					Write(tmpactiveAttack, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
				// Zero is treated as unset and not written, so a reader cannot tell a zero expiry
				// from an absent one. For example, 0 writes nothing, while 1 writes the header and
				// the varint 1.
				long tmpshieldExpiry = obj.shieldExpiry;
				if (tmpshieldExpiry != default(long))
				{
					ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
					ProtoWriter.WriteInt64(tmpshieldExpiry, dest);
				}
			}
			// Extension data goes last, after all declared fields, so unknown fields captured on
			// read are carried through a re-write.
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespSync by dispatching on each field number. Known fields fill the matching
		/// member and unknown ones are kept as extension data. When obj is passed in, data is
		/// merged into it rather than replacing it.
		/// </summary>
		private static com.torvinex.wolf.commands.RespSync Read(com.torvinex.wolf.commands.RespSync obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// Fields may arrive in any order and may repeat. The loop handles each header as it
			// comes until ReadFieldHeader returns 0 at the end of the message.
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                	// Every case creates the RespSync on demand first, so the object exists
                	// whichever field arrives first.
                	switch (fieldNumber)
                	{
                        case 1:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                com.torvinex.wolf.commands.RespSync newobj = obj;
                                // The current player is passed to Read so a repeated field 1
                                // merges into the existing object instead of discarding it. A null
                                // value lets the nested Read create a new one.
                                com.torvinex.wolf.model.PlayerTO tmp = obj.player;
                                // The sub-item token bounds the nested read to this field's length
                                // prefix. EndSubItem then checks that exactly that many bytes were
                                // consumed.
                                global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                com.torvinex.wolf.model.PlayerTO tmp1 = Read(tmp, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                                // The member is assigned only when the nested Read returned an
                                // instance, so an existing value is never overwritten with null.
                                if ((object)tmp1 != null)
                                {
                                    newobj.player = tmp1;
                                }
                                break;
                            }
                        case 2:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                com.torvinex.wolf.commands.RespSync newobj1 = obj;
                                com.torvinex.wolf.config.GameConfigTO tmp2 = obj.gameConfig;
                                global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                com.torvinex.wolf.config.GameConfigTO tmp3 = Read(tmp2, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken1, source);
                                if ((object)tmp3 != null)
                                {
                                    newobj1.gameConfig = tmp3;
                                }
                                break;
                            }
                        // Repeated field 3 reads one or more consecutive membership requests in a
                        // single pass. The outer loop has already consumed the first header.
                        case 3:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                // Items are appended to list, which is obj's existing list when
                                // the field already holds one, so repeated occurrences accumulate
                                // rather than replace.
                                global::System.Collections.Generic.List<com.torvinex.wolf.model.AllianceMembershipRequestTO> recentMembershipNotifications = obj.recentMembershipNotifications;
                                if (recentMembershipNotifications == null)
                                {
                                    recentMembershipNotifications = new global::System.Collections.Generic.List<com.torvinex.wolf.model.AllianceMembershipRequestTO>();
                                }
                                // The field number of the current header is saved so the inner
                                // loop can recognise later headers that belong to the same
                                // repeated field.
                                int expected = source.FieldNumber;
                                // Runs at least once for the header already read.
                                // TryReadFieldHeader consumes the next header only if it matches
                                // expected and otherwise leaves it for the outer loop. For
                                // example, fields 3, 3, 3, 5 read three items, then the outer loop
                                // handles field 5.
                                do
                                {
                                    global::System.Collections.Generic.List<com.torvinex.wolf.model.AllianceMembershipRequestTO> list = recentMembershipNotifications;
                                    global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    // Each element is read with a null seed, so the nested Read
                                    // creates a fresh instance for every item.
                                    com.torvinex.wolf.model.AllianceMembershipRequestTO item = Read((com.torvinex.wolf.model.AllianceMembershipRequestTO)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(expected));
                                break;
                            }
                        // Field 4 gathers historic notifications with the same consecutive-run
                        // logic as field 3, building NotificationTO items.
                        case 4:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO> historicNotifications = obj.historicNotifications;
                                if (historicNotifications == null)
                                {
                                    historicNotifications = new global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO>();
                                }
                                int expected = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO> list = historicNotifications;
                                    global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    com.torvinex.wolf.commands.NotificationTO item = Read((com.torvinex.wolf.commands.NotificationTO)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(expected));
                                break;
                            }
                        // Field 5 gathers missed notifications. It shares the NotificationTO
                        // reader with field 4 but fills the separate missedNotifications list.
                        case 5:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO> missedNotifications = obj.missedNotifications;
                                if (missedNotifications == null)
                                {
                                    missedNotifications = new global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO>();
                                }
                                int expected = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<com.torvinex.wolf.commands.NotificationTO> list = missedNotifications;
                                    global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    com.torvinex.wolf.commands.NotificationTO item = Read((com.torvinex.wolf.commands.NotificationTO)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(expected));
                                break;
                            }
                        // Field 6 gathers battle results for the attack log. Each element is its
                        // own length-delimited sub-item.
                        case 6:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                global::System.Collections.Generic.List<com.torvinex.wolf.model.BattleResultTO> attackLog = obj.attackLog;
                                if (attackLog == null)
                                {
                                    attackLog = new global::System.Collections.Generic.List<com.torvinex.wolf.model.BattleResultTO>();
                                }
                                int expected = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<com.torvinex.wolf.model.BattleResultTO> list = attackLog;
                                    global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    com.torvinex.wolf.model.BattleResultTO item = Read((com.torvinex.wolf.model.BattleResultTO)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(expected));
                                break;
                            }
                        // Field 7 gathers contests. A run of same-numbered headers is read as a
                        // whole before control returns to the outer switch.
                        case 7:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                global::System.Collections.Generic.List<com.torvinex.wolf.model.ContestTO> contest = obj.contest;
                                if (contest == null)
                                {
                                    contest = new global::System.Collections.Generic.List<com.torvinex.wolf.model.ContestTO>();
                                }
                                int expected = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<com.torvinex.wolf.model.ContestTO> list = contest;
                                    global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    com.torvinex.wolf.model.ContestTO item = Read((com.torvinex.wolf.model.ContestTO)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(expected));
                                break;
                            }
                        // Field 8 merges into any existing language config, following the same
                        // seeded-read pattern as fields 1 and 2.
                        case 8:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                com.torvinex.wolf.commands.RespSync newobj2 = obj;
                                com.torvinex.wolf.langconfig.LangConfigTO tmp4 = obj.langConfig;
                                global::ProtoBuf.SubItemToken subItemToken3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                com.torvinex.wolf.langconfig.LangConfigTO tmp5 = Read(tmp4, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken3, source);
                                if ((object)tmp5 != null)
                                {
                                    newobj2.langConfig = tmp5;
                                }
                                break;
                            }
                        case 9:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                com.torvinex.wolf.commands.RespSync newobj3 = obj;
                                com.torvinex.wolf.newsconfig.NewsConfigTO tmp6 = obj.newsConfig;
                                global::ProtoBuf.SubItemToken subItemToken4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                com.torvinex.wolf.newsconfig.NewsConfigTO tmp7 = Read(tmp6, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken4, source);
                                if ((object)tmp7 != null)
                                {
                                    newobj3.newsConfig = tmp7;
                                }
                                break;
                            }
                        // Field 10 merges into any existing active attack and assigns the result
                        // only if it is non-null.
                        case 10:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                com.torvinex.wolf.commands.RespSync newobj4 = obj;
                                com.torvinex.wolf.commands.PlayerToAttackTO tmp8 = obj.activeAttack;
                                global::ProtoBuf.SubItemToken subItemToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                com.torvinex.wolf.commands.PlayerToAttackTO tmp9 = Read(tmp8, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
                                if ((object)tmp9 != null)
                                {
                                    newobj4.activeAttack = tmp9;
                                }
                                break;
                            }
                        // Field 11 is a plain varint with no sub-item. A later occurrence
                        // overwrites an earlier one, so the last value in the stream wins.
                        case 11:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                obj.shieldExpiry = source.ReadInt64();
                                break;
                            }
                        // Unrecognised field numbers are not discarded. They are stored as
                        // extension data, which the RespSync Write later appends after the known
                        // fields.
                        default:
                            {
                                if (obj == null)
                                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
                                source.AppendExtensionData(obj);
                                break;
                            }
                	}
			}
            // An empty payload still yields a RespSync with every member at its default value.
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespSync(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUnlockTroop, which has no declared fields, so only the extension data
		/// stored on the object is emitted.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUnlockTroop obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUnlockTroop)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUnlockTroop), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespUnlockTroop by keeping all its fields as extension data, creating the
		/// instance lazily or after an empty payload.
		/// </summary>
		private static com.torvinex.wolf.commands.RespUnlockTroop Read(com.torvinex.wolf.commands.RespUnlockTroop obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUnlockTroop(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUnlockTroop(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUnlockWorkshopSlot as its stored extension data, after rejecting any
		/// derived type.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUnlockWorkshopSlot obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUnlockWorkshopSlot)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUnlockWorkshopSlot), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespUnlockWorkshopSlot. Every field is kept verbatim for a later Write, and a
		/// non-null instance is always returned.
		/// </summary>
		private static com.torvinex.wolf.commands.RespUnlockWorkshopSlot Read(com.torvinex.wolf.commands.RespUnlockWorkshopSlot obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUnlockWorkshopSlot(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUnlockWorkshopSlot(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUpdateAllianceSettings, whose wire content is only the extension data held
		/// on the object.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUpdateAllianceSettings obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUpdateAllianceSettings)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUpdateAllianceSettings), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespUpdateAllianceSettings by storing each incoming field as extension data on a
		/// lazily created instance.
		/// </summary>
		private static com.torvinex.wolf.commands.RespUpdateAllianceSettings Read(com.torvinex.wolf.commands.RespUpdateAllianceSettings obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdateAllianceSettings(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdateAllianceSettings(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUpdateDisabledNotifications. The exact-type check comes first, then its
		/// stored extension data is emitted.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUpdateDisabledNotifications obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUpdateDisabledNotifications)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUpdateDisabledNotifications), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespUpdateDisabledNotifications. No field is interpreted, and all are kept as
		/// extension data.
		/// </summary>
		private static com.torvinex.wolf.commands.RespUpdateDisabledNotifications Read(com.torvinex.wolf.commands.RespUpdateDisabledNotifications obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdateDisabledNotifications(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdateDisabledNotifications(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUpdatePreviousBattleSetup from its extension data alone, since it declares
		/// no fields of its own.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespUpdatePreviousBattleSetup, merging into obj when one is given and otherwise
		/// creating one on the first field or at the end.
		/// </summary>
		private static com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup Read(com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdatePreviousBattleSetup(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUpdatePushNotificationTimes as the extension data stored on it.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUpdatePushNotificationTimes obj, global::ProtoBuf.ProtoWriter dest)
		{
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUpdatePushNotificationTimes)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUpdatePushNotificationTimes), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Reads a RespUpdatePushNotificationTimes by capturing every field as extension data for a
		/// later round trip.
		/// </summary>
		private static com.torvinex.wolf.commands.RespUpdatePushNotificationTimes Read(com.torvinex.wolf.commands.RespUpdatePushNotificationTimes obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while((fieldNumber = source.ReadFieldHeader()) > 0)
			{
                if (obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdatePushNotificationTimes(), source);
                source.AppendExtensionData(obj);
			}
            if (obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new com.torvinex.wolf.commands.RespUpdatePushNotificationTimes(), source);
			return obj;
		}
		/// <summary>
		/// Writes a RespUpdateRateGame, which has no declared fields. Its output is only the
		/// extension data the object holds.
		/// </summary>
		private static void Write(com.torvinex.wolf.commands.RespUpdateRateGame obj, global::ProtoBuf.ProtoWriter dest)
		{
			// A subclass instance would carry members this writer does not encode, so only the
			// exact RespUpdateRateGame type is accepted.
			if(obj.GetType() != typeof(com.torvinex.wolf.commands.RespUpdateRateGame)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(com.torvinex.wolf.commands.RespUpdateRateGame), obj.GetType());
			ProtoWriter.AppendExtensionData(obj, dest);
		}
    }
#pragma warning restore CS1591, CS0612, CS3021, CS8981, IDE1006
