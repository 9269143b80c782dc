/*
 * Protobuf reply that gathers a broad snapshot in one message under tags 1 to 11. It holds the
 * player, game, language and news configs, notification and attack lists, contests, an active
 * attack and a shield expiry. Single sub-messages start null and are written only when set. The
 * five lists are created once per instance and exposed without setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using com.torvinex.wolf.model;
using com.torvinex.wolf.config;
using com.torvinex.wolf.langconfig;
using com.torvinex.wolf.newsconfig;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, ProtoContract(Name="RespSync")]
    public class RespSync : IExtensible
    {
        private PlayerTO _player = null;
        private GameConfigTO _gameConfig = null;
        /// <summary>
        /// The lists are readonly and never null. protobuf-net fills them by adding to the existing
        /// instance while decoding, so a fresh reply holds empty lists. An empty list writes
        /// nothing to the stream.
        /// </summary>
        private readonly List<AllianceMembershipRequestTO> _recentMembershipNotifications = new List<AllianceMembershipRequestTO>();
        private readonly List<NotificationTO> _historicNotifications = new List<NotificationTO>();
        private readonly List<NotificationTO> _missedNotifications = new List<NotificationTO>();
        private readonly List<BattleResultTO> _attackLog = new List<BattleResultTO>();
        private readonly List<ContestTO> _contest = new List<ContestTO>();
        private LangConfigTO _langConfig = null;
        private NewsConfigTO _newsConfig = null;
        private PlayerToAttackTO _activeAttack = null;
        /// <summary>
        /// Zero is the declared default, so a shieldExpiry of 0 is left out, and a reply without
        /// tag 11 reads back as 0.
        /// </summary>
        private long _shieldExpiry = 0L;
        private IExtension extensionObject;

        public RespSync()
        {
        }

        [ProtoMember(1, IsRequired=false, Name="player", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public PlayerTO player
        {
            get
            {
                return this._player;
            }
            set
            {
                this._player = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="gameConfig", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public GameConfigTO gameConfig
        {
            get
            {
                return this._gameConfig;
            }
            set
            {
                this._gameConfig = value;
            }
        }

        /// <summary>
        /// This is a repeated field of messages, so each element is written as its own tag 3 entry.
        /// The number of entries equals the list's Count, and their order is kept on decode.
        /// </summary>
        [ProtoMember(3, Name="recentMembershipNotifications", DataFormat=DataFormat.Default)]
        public List<AllianceMembershipRequestTO> recentMembershipNotifications
        {
            get
            {
                return this._recentMembershipNotifications;
            }
        }

        [ProtoMember(4, Name="historicNotifications", DataFormat=DataFormat.Default)]
        public List<NotificationTO> historicNotifications
        {
            get
            {
                return this._historicNotifications;
            }
        }

        [ProtoMember(5, Name="missedNotifications", DataFormat=DataFormat.Default)]
        public List<NotificationTO> missedNotifications
        {
            get
            {
                return this._missedNotifications;
            }
        }

        [ProtoMember(6, Name="attackLog", DataFormat=DataFormat.Default)]
        public List<BattleResultTO> attackLog
        {
            get
            {
                return this._attackLog;
            }
        }

        /// <summary>
        /// Holds any number of ContestTO entries, each written as a separate tag 7 record. An empty
        /// list means the field is absent from the encoded message.
        /// </summary>
        [ProtoMember(7, Name="contest", DataFormat=DataFormat.Default)]
        public List<ContestTO> contest
        {
            get
            {
                return this._contest;
            }
        }

        [DefaultValue((string) null), ProtoMember(8, IsRequired=false, Name="langConfig", DataFormat=DataFormat.Default)]
        public LangConfigTO langConfig
        {
            get
            {
                return this._langConfig;
            }
            set
            {
                this._langConfig = value;
            }
        }

        [ProtoMember(9, IsRequired=false, Name="newsConfig", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public NewsConfigTO newsConfig
        {
            get
            {
                return this._newsConfig;
            }
            set
            {
                this._newsConfig = value;
            }
        }

        /// <summary>
        /// Optional like the other single sub-messages: a null activeAttack is not written and
        /// decodes back as null.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="activeAttack", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public PlayerToAttackTO activeAttack
        {
            get
            {
                return this._activeAttack;
            }
            set
            {
                this._activeAttack = value;
            }
        }

        /// <summary>
        /// This is a plain varint rather than zigzag. A positive value such as 1000 takes two
        /// bytes, but any negative value takes ten.
        /// </summary>
        [DefaultValue(0L), ProtoMember(11, IsRequired=false, Name="shieldExpiry", DataFormat=DataFormat.TwosComplement)]
        public long shieldExpiry
        {
            get
            {
                return this._shieldExpiry;
            }
            set
            {
                this._shieldExpiry = value;
            }
        }

        /// <summary>
        /// Unknown tags found while decoding are kept in extensionObject, created only when asked
        /// for. Encoding writes them back, so fields this class does not declare survive a round
        /// trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
