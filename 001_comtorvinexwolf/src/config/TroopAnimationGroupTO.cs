/*
 * A Protocol Buffers message, mapped by protobuf-net, that names a group by a required id. It
 * lists one animation id per slot under tags 2 to 12, with a boolean at tag 13 and key/value
 * extension pairs at tag 100. The slot ids are plain strings, which TroopAnimationGroup resolves
 * through the GameConfig root each time a slot is read. The optional strings and the flag start at
 * their DefaultValue, so protobuf-net leaves them off the wire while they are unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.torvinex.wolf.config
{
    // ===============================================================================
    [ProtoContract(Name="TroopAnimationGroupTO")]
    [Serializable]
    public class TroopAnimationGroupTO : IExtensible
    {
        private string _id;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field every time, with no DefaultValue
        /// to compare against. The backing field has no initializer, so an instance built in code
        /// holds null until id is set.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _travelCanvas = "";
        /// <summary>
        /// Tags 2 through 12 fix each slot's identity on the wire. Renumbering or reusing a tag
        /// makes existing data decode into the wrong slot, or not into its slot at all.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="travelCanvas", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string travelCanvas
        {
            get { return _travelCanvas; }
            set { _travelCanvas = value; }
        }
        private string _travelBattle = "";
        [ProtoMember(3, IsRequired = false, Name="travelBattle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string travelBattle
        {
            get { return _travelBattle; }
            set { _travelBattle = value; }
        }
        private string _death = "";
        [ProtoMember(4, IsRequired = false, Name="death", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string death
        {
            get { return _death; }
            set { _death = value; }
        }
        private string _celebrate = "";
        [ProtoMember(5, IsRequired = false, Name="celebrate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string celebrate
        {
            get { return _celebrate; }
            set { _celebrate = value; }
        }
        private string _changeMainToAlt = "";
        [ProtoMember(6, IsRequired = false, Name="changeMainToAlt", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string changeMainToAlt
        {
            get { return _changeMainToAlt; }
            set { _changeMainToAlt = value; }
        }
        private string _changeAltToMain = "";
        [ProtoMember(7, IsRequired = false, Name="changeAltToMain", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string changeAltToMain
        {
            get { return _changeAltToMain; }
            set { _changeAltToMain = value; }
        }
        private string _canvasIdle = "";
        [ProtoMember(8, IsRequired = false, Name="canvasIdle", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string canvasIdle
        {
            get { return _canvasIdle; }
            set { _canvasIdle = value; }
        }
        private string _work = "";
        [ProtoMember(9, IsRequired = false, Name="work", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string work
        {
            get { return _work; }
            set { _work = value; }
        }
        private string _activate = "";
        [ProtoMember(10, IsRequired = false, Name="activate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string activate
        {
            get { return _activate; }
            set { _activate = value; }
        }
        private string _deactivate = "";
        [ProtoMember(11, IsRequired = false, Name="deactivate", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string deactivate
        {
            get { return _deactivate; }
            set { _deactivate = value; }
        }
        private string _takeOff = "";
        [ProtoMember(12, IsRequired = false, Name="takeOff", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string takeOff
        {
            get { return _takeOff; }
            set { _takeOff = value; }
        }
        /// <summary>
        /// Defaults to false, so only true is written, and a message without tag 13 reads back as
        /// false.
        /// </summary>
        private bool _changeFormAnimationLivesOnAlt = (bool)false;
        [ProtoMember(13, IsRequired = false, Name="changeFormAnimationLivesOnAlt", DataFormat = DataFormat.Default)]
        [DefaultValue((bool)false)]
        public bool changeFormAnimationLivesOnAlt
        {
            get { return _changeFormAnimationLivesOnAlt; }
            set { _changeFormAnimationLivesOnAlt = value; }
        }
        private readonly List<StringKeyStringValuePairTO> _extensions = new List<StringKeyStringValuePairTO>();
        /// <summary>
        /// Tag 100 keeps the extensions far from the slot tags, which leaves 14 to 99 free for
        /// further fields.
        /// </summary>
        [ProtoMember(100, Name="extensions", DataFormat = DataFormat.Default)]
        public List<StringKeyStringValuePairTO> extensions
        {
            get { return _extensions; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare, so data written with extra fields
        /// is kept and written back instead of being lost.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    // ===============================================================================
}
