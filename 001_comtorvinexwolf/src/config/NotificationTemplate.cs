/*
 * Wraps a protobuf-net NotificationTemplateTO and exposes its fields as read-only properties,
 * turning nested messages into config objects. The constructor stores the GameConfig root and,
 * when given a TO, calls Populate. Populate keeps the TO, rebuilds the actions and image lists
 * from the TO's lists, and builds the default action in two steps: it creates the object, then
 * populates it. Scalar properties read straight from the stored TO, while requirement resolves its
 * id through the root each time it is read. Populate may be called again with a new TO; both lists
 * are cleared first, so their contents come only from the latest TO.
 */
using System;
using System.Collections.Generic;

using com.torvinex.wolf.config;

namespace com.torvinex.wolf.config {
	public class NotificationTemplate {

		// Root
		private GameConfig root;
		/// <summary>
		/// The message last given to Populate. It is null when the object was constructed without
		/// one, and then every property that reads it throws NullReferenceException.
		/// </summary>
		public NotificationTemplateTO notificationTemplateTO;

		// Base
		private NotificationAction _defaultAction;
		/// <summary>
		/// This is a readonly reference, so callers may hold on to the list; Populate empties and
		/// refills this same instance rather than replacing it.
		/// </summary>
		public readonly List<NotificationAction> actions = new List<NotificationAction>();
		/// <summary>
		/// Holds one EnvironmentString per entry in the TO's image list, in the same order.
		/// </summary>
		public readonly List<EnvironmentString> image = new List<EnvironmentString>();
	
		public NotificationTemplate( GameConfig root , NotificationTemplateTO notificationTemplateTO )
		{
			// Root is stored before Populate runs, so the child objects built there are given it.
			this.root = root;
			// A null TO skips Populate, leaving both lists empty and notificationTemplateTO null.
			if( notificationTemplateTO != null )
				Populate( notificationTemplateTO );
		}


		// Property accessors
		public string id 
		{
			get { return notificationTemplateTO.id; }
		}

		public NotificationGroup type 
		{
			get { return notificationTemplateTO.type; }
		}

		public string bigImage 
		{
			get { return notificationTemplateTO.bigImage; }
		}

		public string bigLargeIcon 
		{
			get { return notificationTemplateTO.bigLargeIcon; }
		}

		public float scheduleMinutes 
		{
			get { return notificationTemplateTO.scheduleMinutes; }
		}

		public long scheduleTime 
		{
			get { return notificationTemplateTO.scheduleTime; }
		}

		public NotificationPref preference 
		{
			get { return notificationTemplateTO.preference; }
		}

		public string title 
		{
			get { return notificationTemplateTO.title; }
		}

		public string subtitle 
		{
			get { return notificationTemplateTO.subtitle; }
		}

		public string tickerText 
		{
			get { return notificationTemplateTO.tickerText; }
		}

		public string iosText 
		{
			get { return notificationTemplateTO.iosText; }
		}

		public string bigTitle 
		{
			get { return notificationTemplateTO.bigTitle; }
		}

		public RequirementTemplate requirement 
		{
			get {
				// Only a null id returns null without a lookup; any other value goes to
				// root.GetRequirementById on every read, and nothing is cached here.
				return notificationTemplateTO.requirement == null ? null : 
					root.GetRequirementById( notificationTemplateTO.requirement );
			}
		}
		public NotificationAction defaultAction 
		{
			get { return _defaultAction; }
		}
		

		/// <summary>
		/// Goes through the constructor, so a non-null TO is already populated when this returns.
		/// </summary>
		public static NotificationTemplate CreateStub(GameConfig root, NotificationTemplateTO notificationTemplateTO)
		{
			return new NotificationTemplate( root, notificationTemplateTO );
		}

		/// <summary>
		/// Requires a non-null TO because it is dereferenced at once. The TO's list properties are
		/// readonly and initialized, so the ForEach calls below need no null check of their own.
		/// </summary>
		public void Populate(NotificationTemplateTO notificationTemplateTO)
		{
			this.notificationTemplateTO = notificationTemplateTO;

			// Instantiate references, with null checks.
			actions.Clear();
			// Clearing first keeps repeated calls from appending: a TO with two actions populated
			// twice leaves two entries, not four. Each entry is fully built by CreateAndPopulate
			// as it is added.
			notificationTemplateTO.actions.ForEach( value => actions.Add( NotificationAction.CreateAndPopulate( root , value ) ) );
			// The default action is only created here; the separate Populate call below fills it
			// after both lists have been rebuilt.
			if( notificationTemplateTO.defaultAction != null ) _defaultAction = NotificationAction.CreateStub(root, notificationTemplateTO.defaultAction);
			// Same clear-then-rebuild pattern as actions.
			image.Clear();
			notificationTemplateTO.image.ForEach( value => image.Add( EnvironmentString.CreateAndPopulate( root , value ) ) );

			// Populate references, with null checks.
			if (_defaultAction != null) _defaultAction.Populate(notificationTemplateTO.defaultAction);


		}

	}

		/// <summary>
		/// Wire form of a notification template for protobuf-net. Each field is identified on the
		/// wire by its ProtoMember tag, not by its position, so tags may appear out of order
		/// (iosText is 15, between 5 and 6). A tag must keep its number for existing data to read
		/// back.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NotificationTemplateTO")]
  		public class NotificationTemplateTO : global::ProtoBuf.IExtensible {
    		/// <summary>
    		/// Holds fields read from the wire that match no declared tag, so they survive a
    		/// read-and-write round trip.
    		/// </summary>
    		private global::ProtoBuf.IExtension extensionObject;
			private string _id = @"";
			/// <summary>
			/// With IsRequired false, protobuf-net omits a value equal to its DefaultValue when
			/// writing, so a field holding its default is not written at all.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string id
			{
				get { return _id; }
				set { _id = value; }
			}
			private NotificationGroup _type = NotificationGroup.NotificationGroupUnknown;
			/// <summary>
			/// TwosComplement writes the enum's integer value as a varint.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(NotificationGroup.NotificationGroupUnknown)]
			public NotificationGroup type
			{
				get { return _type; }
				set { _type = value; }
			}
			private string _title = @"";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string title
			{
				get { return _title; }
				set { _title = value; }
			}
			private string _subtitle = @"";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"subtitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string subtitle
			{
				get { return _subtitle; }
				set { _subtitle = value; }
			}
			private string _tickerText = @"";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tickerText", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string tickerText
			{
				get { return _tickerText; }
				set { _tickerText = value; }
			}
			private string _iosText = @"";
			[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"iosText", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string iosText
			{
				get { return _iosText; }
				set { _iosText = value; }
			}
			private string _imageDefunctFrampt = @"";
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"imageDefunctFrampt", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string imageDefunctFrampt
			{
				get { return _imageDefunctFrampt; }
				set { _imageDefunctFrampt = value; }
			}
			private string _bigImage = @"";
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bigImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string bigImage
			{
				get { return _bigImage; }
				set { _bigImage = value; }
			}
			private string _bigTitle = @"";
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bigTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string bigTitle
			{
				get { return _bigTitle; }
				set { _bigTitle = value; }
			}
			private string _bigLargeIcon = @"";
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bigLargeIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string bigLargeIcon
			{
				get { return _bigLargeIcon; }
				set { _bigLargeIcon = value; }
			}
			/// <summary>
			/// There is no setter: protobuf-net appends read items to this already-created list, so
			/// the list is never null.
			/// </summary>
			private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.NotificationActionTO> _actions = new global::System.Collections.Generic.List<com.torvinex.wolf.config.NotificationActionTO>();
			[global::ProtoBuf.ProtoMember(10, Name=@"actions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<com.torvinex.wolf.config.NotificationActionTO> actions
			{
				get { return _actions; }
			}
  
			private string _requirement = @"";
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"requirement", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string requirement
			{
				get { return _requirement; }
				set { _requirement = value; }
			}
			private float _scheduleMinutes = default(float);
			/// <summary>
			/// FixedSize stores the float as four bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"scheduleMinutes", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
			[global::System.ComponentModel.DefaultValue(default(float))]
			public float scheduleMinutes
			{
				get { return _scheduleMinutes; }
				set { _scheduleMinutes = value; }
			}
			private long _scheduleTime = default(long);
			/// <summary>
			/// ZigZag maps signed values to small unsigned ones before varint encoding, e.g. -1
			/// becomes 1 and 1 becomes 2, so negative values stay short.
			/// </summary>
			[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"scheduleTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long scheduleTime
			{
				get { return _scheduleTime; }
				set { _scheduleTime = value; }
			}
			/// <summary>
			/// The null default lets an absent sub-message be told apart from an empty one;
			/// NotificationTemplate.Populate checks for exactly that null.
			/// </summary>
			private com.torvinex.wolf.config.NotificationActionTO _defaultAction = null;
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"defaultAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public com.torvinex.wolf.config.NotificationActionTO defaultAction
			{
				get { return _defaultAction; }
				set { _defaultAction = value; }
			}
			private NotificationPref _preference = NotificationPref.NotificationPrefUnknown;
			[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"preference", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(NotificationPref.NotificationPrefUnknown)]
			public NotificationPref preference
			{
				get { return _preference; }
				set { _preference = value; }
			}
			private readonly global::System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentStringTO> _image = new global::System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentStringTO>();
			[global::ProtoBuf.ProtoMember(18, Name=@"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<com.torvinex.wolf.config.EnvironmentStringTO> image
			{
				get { return _image; }
			}
  
			/// <summary>
			/// Key and value string pairs, stored under tag 99, above all the template's own tags.
			/// </summary>
			private readonly global::System.Collections.Generic.List<StringKeyStringValuePairTO> _extensions = new global::System.Collections.Generic.List<StringKeyStringValuePairTO>();
			[global::ProtoBuf.ProtoMember(99, Name = @"extensions", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<StringKeyStringValuePairTO> extensions {
				get { return _extensions; }
			}
			/// <summary>
			/// Lets protobuf-net create the extension store on demand through the ref to
			/// extensionObject.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
			}
		}
}
