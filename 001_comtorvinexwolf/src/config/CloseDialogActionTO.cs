/*
 * Protobuf-net message for closing dialogs: a dialog name at tag 1 and an allDialogs flag at tag
 * 2. Both are optional and omitted from the output while equal to their defaults.
 * CloseDialogAction exposes both fields through read-only getters.
 */
namespace com.torvinex.wolf.config
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="CloseDialogActionTO")]
    public class CloseDialogActionTO : IExtensible
    {
        /// <summary>
        /// The extension store is created only on demand, when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private IExtension extensionObject;
        private string _dialog = "";
        private bool _allDialogs = false;
        [ProtoMember(1, IsRequired=false, Name="dialog", DataFormat=DataFormat.Default), DefaultValue("")]
        public string dialog
        {
            get
            {
                return this._dialog;
            }
            set
            {
                this._dialog = value;
            }
        }

        [DefaultValue(false), ProtoMember(2, IsRequired=false, Name="allDialogs", DataFormat=DataFormat.Default)]
        public bool allDialogs
        {
            get
            {
                return this._allDialogs;
            }
            set
            {
                this._allDialogs = value;
            }
        }
    }
}
