/*
 * A Protocol Buffers message, mapped by protobuf-net, for a tooltip. It holds id, title,
 * description, prefab and ctaText as strings, plus a list of action messages and a list of
 * key/value extension pairs. Each string field's initial value matches its DefaultValue, so
 * protobuf-net leaves out a string still at that value, and a reader that finds it missing gets
 * the same value back.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    /// <summary>
    /// Typed Object used for Tooltips
    /// </summary>
    [ProtoContract(Name="TooltipConfigTO")]
    [Serializable]
    public class TooltipConfigTO : IExtensible
    {
        private string _id = "";
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _title = "";
        [ProtoMember(2, IsRequired = false, Name="title", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        private string _description = "";
        [ProtoMember(3, IsRequired = false, Name="description", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Action messages arrive in wire order, and TooltipConfig converts them in that same
        /// order.
        /// </summary>
        private readonly List<BaseActionTO> _actions = new List<BaseActionTO>();
        [ProtoMember(4, Name="actions", DataFormat = DataFormat.Default)]
        public List<BaseActionTO> actions
        {
            get { return _actions; }
        }
        
        private string _prefab = "";
        [ProtoMember(5, IsRequired = false, Name="prefab", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string prefab
        {
            get { return _prefab; }
            set { _prefab = value; }
        }     
        
        private string _ctaText = "";
        [ProtoMember(6, IsRequired = false, Name="ctaText", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ctaText
        {
            get { return _ctaText; }
            set { _ctaText = value; }
        }
        
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Tag 100 sits well apart from tags 1 through 6, which leaves the numbers in between free
        /// for new fields. The pairs form an open list, so any key can be carried without changing
        /// this class.
        /// </summary>
        [ProtoMember(100, Name="extensions", DataFormat = DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
