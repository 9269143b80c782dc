/*
 * Wraps a single battle setup as required nested-message tag 1, with extension storage for fields
 * this class does not declare.
 */
using com.torvinex.wolf.model;
using System;

namespace com.torvinex.wolf.commands
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqUpdatePreviousBattleSetup")]
    public class ReqUpdatePreviousBattleSetup : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// No initializer, so this is null until a setup is assigned.
        /// </summary>
        private BattleSetupTO _battleSetup;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleSetup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public com.torvinex.wolf.model.BattleSetupTO battleSetup
        {
            get { return _battleSetup; }
            set { _battleSetup = value; }
        }
		
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { 
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
