/*
 * A protobuf-net message for one news story item. It holds header, body and thumbnail text, image
 * URLs, button text, an enabled flag, language codes and a list of call-to-action actions. Each
 * optional string defaults to "", so empty strings are not written and absent tags read back as
 * "". NewsFeedStoryItem exposes some of these fields. The extension object keeps undeclared fields
 * across a re-encode.
 */
namespace com.torvinex.wolf.newsconfig
{
    using com.torvinex.wolf.config;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="NewsFeedStoryItemTO")]
    public class NewsFeedStoryItemTO : IExtensible
    {
        private IExtension extensionObject;
        private string _callToActionButtonText = "";
        /// <summary>
        /// False matches the DefaultValue, so a disabled item writes nothing for tag 7.
        /// </summary>
        private bool _enabled = false;
        private string _thumbnailImageUrl = "";
        /// <summary>
        /// Get-only, so decoding appends into this list, and it is never null.
        /// </summary>
        private readonly List<BaseActionTO> _ctaActions = new List<BaseActionTO>();
        private string _headerText = "";
        private string _bodyText = "";
        private string _thumbnailText = "";
        /// <summary>
        /// Tags 1 and 2 hold the two language codes. Neither is exposed by NewsFeedStoryItem.
        /// </summary>
        private string _languageCode = "";
        private string _inheritLanguageCode = "";
        private string _storyImageUrl = "";

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="callToActionButtonText", DataFormat=DataFormat.Default)]
        public string callToActionButtonText
        {
            get
            {
                return this._callToActionButtonText;
            }
            set
            {
                this._callToActionButtonText = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="enabled", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool enabled
        {
            get
            {
                return this._enabled;
            }
            set
            {
                this._enabled = value;
            }
        }

        /// <summary>
        /// 0x15 is tag 21. Tags above 15 need a two-byte key: (21 &lt;&lt; 3) | 2 = 170, which
        /// takes two varint bytes.
        /// </summary>
        [ProtoMember(0x15, IsRequired=false, Name="thumbnailImageUrl", DataFormat=DataFormat.Default), DefaultValue("")]
        public string thumbnailImageUrl
        {
            get
            {
                return this._thumbnailImageUrl;
            }
            set
            {
                this._thumbnailImageUrl = value;
            }
        }

        [ProtoMember(9, DataFormat=DataFormat.Default, Name="ctaActions")]
        public List<BaseActionTO> ctaActions
        {
            get
            {
                return this._ctaActions;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="headerText", DataFormat=DataFormat.Default)]
        public string headerText
        {
            get
            {
                return this._headerText;
            }
            set
            {
                this._headerText = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="bodyText", DataFormat=DataFormat.Default)]
        public string bodyText
        {
            get
            {
                return this._bodyText;
            }
            set
            {
                this._bodyText = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="thumbnailText", DataFormat=DataFormat.Default)]
        public string thumbnailText
        {
            get
            {
                return this._thumbnailText;
            }
            set
            {
                this._thumbnailText = value;
            }
        }

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="languageCode", DataFormat=DataFormat.Default)]
        public string languageCode
        {
            get
            {
                return this._languageCode;
            }
            set
            {
                this._languageCode = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="inheritLanguageCode", DataFormat=DataFormat.Default), DefaultValue("")]
        public string inheritLanguageCode
        {
            get
            {
                return this._inheritLanguageCode;
            }
            set
            {
                this._inheritLanguageCode = value;
            }
        }

        /// <summary>
        /// Tag 20 likewise takes a two-byte key: (20 &lt;&lt; 3) | 2 = 162.
        /// </summary>
        [DefaultValue(""), ProtoMember(20, IsRequired=false, Name="storyImageUrl", DataFormat=DataFormat.Default)]
        public string storyImageUrl
        {
            get
            {
                return this._storyImageUrl;
            }
            set
            {
                this._storyImageUrl = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
