/*
 * A protobuf-net message for one news story. It holds an id, a status, start and end times, pinned
 * and popup flags, a template, notes, item and action lists, string key-value extensions, and
 * created and edited timestamps. NewsConfig keys stories by id, and NewsFeedStory forwards a
 * subset of the fields. Optional scalars carry DefaultValue attributes that match their
 * initializers, so default values are not written and absent tags read back the same. The
 * extension object keeps undeclared fields across a re-encode.
 */
namespace com.torvinex.wolf.newsconfig
{
    using com.torvinex.wolf.config;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="NewsFeedStoryTO")]
    public class NewsFeedStoryTO : IExtensible
    {
        private IExtension extensionObject;
        private bool _pinned = false;
        private bool _popup = false;
        private string _notes = "";
        /// <summary>
        /// The item, extension and action lists are get-only, so decoding appends into lists that
        /// are never null.
        /// </summary>
        private readonly List<NewsFeedStoryItemTO> _items = new List<NewsFeedStoryItemTO>();
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        private string _id = "";
        /// <summary>
        /// Draft matches the DefaultValue, so a draft story omits tag 2 and an absent tag reads
        /// back as Draft.
        /// </summary>
        private NewsFeedStoryStatus _status = NewsFeedStoryStatus.Draft;
        private long _startTime = 0L;
        private long _endTime = 0L;
        private string _template = "";
        private readonly List<BaseActionTO> _ctaActions = new List<BaseActionTO>();
        private long _createdAt = 0L;
        private long _lastEditedAt = 0L;

        [ProtoMember(7, IsRequired=false, Name="pinned", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool pinned
        {
            get
            {
                return this._pinned;
            }
            set
            {
                this._pinned = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="popup", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool popup
        {
            get
            {
                return this._popup;
            }
            set
            {
                this._popup = value;
            }
        }

        [DefaultValue(""), ProtoMember(13, IsRequired=false, Name="notes", DataFormat=DataFormat.Default)]
        public string notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                this._notes = value;
            }
        }

        /// <summary>
        /// NewsFeedStory.Populate turns each entry here into a NewsFeedStoryItem, in list order.
        /// </summary>
        [ProtoMember(14, DataFormat=DataFormat.Default, Name="items")]
        public List<NewsFeedStoryItemTO> items
        {
            get
            {
                return this._items;
            }
        }

        /// <summary>
        /// 0x3e8 is tag 1000. Its key (1000 &lt;&lt; 3) | 2 = 8002 fits in two varint bytes.
        /// </summary>
        [ProtoMember(0x3e8, DataFormat=DataFormat.Default, Name="extensions")]
        public List<StringKeyStringValuePairTO> extensions
        {
            get
            {
                return this._extensions;
            }
        }

        /// <summary>
        /// NewsConfig uses this as its dictionary key, so stories sharing an id collapse into one
        /// entry, and a null id throws there.
        /// </summary>
        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.Default)]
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
        /// An enum written as TwosComplement is a plain varint of its underlying value.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="status", DataFormat=DataFormat.TwosComplement), DefaultValue(NewsFeedStoryStatus.Draft)]
        public NewsFeedStoryStatus status
        {
            get
            {
                return this._status;
            }
            set
            {
                this._status = value;
            }
        }

        /// <summary>
        /// ZigZag keeps negatives short: -1 maps to 1 and takes one byte, where a plain varint
        /// would take ten. A 0 is omitted as the default.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="startTime", DataFormat=DataFormat.ZigZag), DefaultValue((long) 0L)]
        public long startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        [DefaultValue((long) 0L), ProtoMember(5, IsRequired=false, Name="endTime", DataFormat=DataFormat.ZigZag)]
        public long endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="template", DataFormat=DataFormat.Default), DefaultValue("")]
        public string template
        {
            get
            {
                return this._template;
            }
            set
            {
                this._template = value;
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

        /// <summary>
        /// createdAt and lastEditedAt also use ZigZag with default 0. NewsFeedStory does not expose
        /// them.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="createdAt", DataFormat=DataFormat.ZigZag), DefaultValue((long) 0L)]
        public long createdAt
        {
            get
            {
                return this._createdAt;
            }
            set
            {
                this._createdAt = value;
            }
        }

        [DefaultValue((long) 0L), ProtoMember(11, IsRequired=false, Name="lastEditedAt", DataFormat=DataFormat.ZigZag)]
        public long lastEditedAt
        {
            get
            {
                return this._lastEditedAt;
            }
            set
            {
                this._lastEditedAt = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
