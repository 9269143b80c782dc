/*
 * Protobuf-net message for one contest stage. It holds an id, a stage type, two panel asset ids,
 * reward and environment-duration sub-messages, perk ids, an honour adjustment and key/value
 * extensions. Tags 2, 3, 5 and 9 are not used, and the extensions sit apart at tag 100. Unknown
 * fields are kept through the IExtensible hook.
 */
namespace com.torvinex.wolf.config
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ContestStageTO")]
    public class ContestStageTO : IExtensible
    {
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
        private string _id = "";
        private ContestStageType _type = ContestStageType.ContestStageUnknown;
        private string _canvasHudPanel = "";
        private readonly List<BaseRewardTO> _stageSuccessfulRewards = new List<BaseRewardTO>();
        private string _uiPanel = "";
        private int _postHonourAdjust = 0;
        private readonly List<string> _perks = new List<string>();
        private readonly List<EnvironmentSecondsTO> _envDurationSeconds = new List<EnvironmentSecondsTO>();
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// The enum is written as a varint. ContestStageUnknown is both the initializer and the
        /// DefaultValue, so that value is not written.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(ContestStageType.ContestStageUnknown)]
        public ContestStageType type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="canvasHudPanel", DataFormat=DataFormat.Default)]
        public string canvasHudPanel
        {
            get
            {
                return this._canvasHudPanel;
            }
            set
            {
                this._canvasHudPanel = value;
            }
        }

        /// <summary>
        /// Sub-messages are kept in order in a readonly list that is filled in place; ContestStage
        /// turns each entry into a BaseReward.
        /// </summary>
        [ProtoMember(7, Name="stageSuccessfulRewards", DataFormat=DataFormat.Default)]
        public List<BaseRewardTO> stageSuccessfulRewards
        {
            get
            {
                return this._stageSuccessfulRewards;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="uiPanel", DataFormat=DataFormat.Default), DefaultValue("")]
        public string uiPanel
        {
            get
            {
                return this._uiPanel;
            }
            set
            {
                this._uiPanel = value;
            }
        }

        /// <summary>
        /// ZigZag encoding keeps small negative adjustments short: -1 is written as 1, 1 as 2 and
        /// -2 as 3, each in one byte. A plain two's-complement varint would need ten bytes for any
        /// negative value.
        /// </summary>
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="postHonourAdjust", DataFormat=DataFormat.ZigZag)]
        public int postHonourAdjust
        {
            get
            {
                return this._postHonourAdjust;
            }
            set
            {
                this._postHonourAdjust = value;
            }
        }

        /// <summary>
        /// Perk ids, which ContestStage resolves through GameConfig.GetPerkById.
        /// </summary>
        [ProtoMember(11, Name="perks", DataFormat=DataFormat.Default)]
        public List<string> perks
        {
            get
            {
                return this._perks;
            }
        }

        [ProtoMember(12, Name="envDurationSeconds", DataFormat=DataFormat.Default)]
        public List<EnvironmentSecondsTO> envDurationSeconds
        {
            get
            {
                return this._envDurationSeconds;
            }
        }

        /// <summary>
        /// Tag 100, well apart from the stage fields.
        /// </summary>
        [ProtoMember(100, Name="extensions", DataFormat=DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get
            {
                return this._extensions;
            }
        }
    }
}
