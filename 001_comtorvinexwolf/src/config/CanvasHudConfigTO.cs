/*
 * Defines the protobuf-net message for HUD canvas settings: a list of default notifications under
 * tag 3, an optional Vector2fTO for the spaceship button under tag 4, and a notification asset id
 * under tag 5. Tags 1 and 2 are not used in this message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using com.torvinex.wolf.config;
namespace com.torvinex.wolf.config {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CanvasHudConfigTO")]
    public class CanvasHudConfigTO : global::ProtoBuf.IExtensible {
        public CanvasHudConfigTO() {}
        
        /// <summary>
        /// A readonly list that starts empty and is filled in place during deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DefaultNotificationTO> _notifications = new global::System.Collections.Generic.List<DefaultNotificationTO>();
        [global::ProtoBuf.ProtoMember(3, Name = @"notifications", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DefaultNotificationTO> notifications {
            get { return _notifications; }
        }
  
        /// <summary>
        /// Null by default and left null when tag 4 is absent, which CanvasHudConfig tests before
        /// creating a Vector2f.
        /// </summary>
        private Vector2fTO _spaceshipButton = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"spaceshipButton", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Vector2fTO spaceshipButton {
            get { return _spaceshipButton; }
            set { _spaceshipButton = value; }
        }
        /// <summary>
        /// Defaults to an empty string, so an unset value reads back as empty and is not written.
        /// </summary>
        private string _dispatchMissionNotification = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"dispatchMissionNotification", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string dispatchMissionNotification {
            get { return _dispatchMissionNotification; }
            set { _dispatchMissionNotification = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
