/*
 * Holds one process-wide FeatureFlags object and keeps it in PlayerPrefs as JSON under a prefix
 * joined to a slot key. The first read of Instance builds default flags and then tries Load, which
 * swaps in the saved copy only if it deserializes to a non-null object; Reset does the same from
 * fresh defaults. Save writes the current instance back and Delete removes a slot.
 * ProcessProtoConfig then overrides single fields by name from server key/value pairs, using
 * reflection over the flag type and its base types and parsing each string to the field's current
 * runtime type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using JsonFx.Json;
using UnityEngine;
using com.torvinex.wolf.config;

public class GameFeatures
{
	/// <summary>
	/// Joined with the slot key, so the default slot is stored as "FeatureFlags_DEFAULT".
	/// </summary>
	private const string SAVE_KEY = "FeatureFlags_";

	private static FeatureFlags _instance;
	public static FeatureFlags Instance
	{
		get
		{
			// _instance is assigned before TryLoad so that a failed or skipped load still leaves
			// usable defaults, and a successful one replaces them through SetInstance.
			if ( _instance == null )
			{
				_instance = new FeatureFlags();
				TryLoad();
			}

			return _instance;
		}
	}

	public static void SetInstance( FeatureFlags flags )
	{
		// A null argument is ignored, so the current flags stay in place.
		if ( flags != null )
		{
			_instance = flags;
		}
	}
	
	private static void TryLoad()
	{
		Load();
	}

	public static void Reset()
	{
		_instance = new FeatureFlags();
		TryLoad();
	}
	
	public static bool Load(string key = "DEFAULT")
	{
		// Headless sessions never touch PlayerPrefs; the current instance is kept and false is
		// returned.
		if ( Session.IsHeadless )
		{
			return false;
		}

		// An absent key reads as an empty string, which falls through to the final false.
		string serializedFlags = PlayerPrefs.GetString( SAVE_KEY + key );
		if ( !string.IsNullOrEmpty( serializedFlags ) )
		{
			try
			{
				FeatureFlags savedFlags = JsonReader.Deserialize<FeatureFlags>( serializedFlags );
				if ( savedFlags != null )
				{
					SetInstance( savedFlags );
					return true;
				}
			}
			catch ( System.Exception e )
			{
				// A malformed stored string only logs; the method returns false and the existing
				// flags are kept.
				Debug.LogError("Error deserializing feature flags: " + e.Message + "\n" + e.StackTrace);
			}
		}

		return false;
	}
	
	public static void Save(string key = "DEFAULT" )
	{
		// Reading Instance here means a Save before any other access first creates defaults and
		// loads the saved slot.
		string serializedFlags = JsonWriter.Serialize( Instance );
		if ( !string.IsNullOrEmpty( serializedFlags ) )
		{
			// The pretty-printed form is produced only for this log line; the compact string is
			// what gets stored.
			Debug.Log("serialized flags: " + JsonWriter.Serialize( Instance, new JsonWriterSettings(){ PrettyPrint = true } ) );
			PlayerPrefs.SetString( SAVE_KEY + key, serializedFlags );
		}
	}

	public static void Delete(string key = "DEFAULT")
	{
		PlayerPrefs.DeleteKey( SAVE_KEY + key );
	}
	
	/**
	 * Uses reflection to set feature flags. Only the ones specified inside prototypeConfig prototypeConfigTO will be overidden, others will stay the same.
	 */
	public static void ProcessProtoConfig( PrototypeConfig prototypeConfig )
	{
		FeatureFlags flags = Instance;
		
		// Each pair is handled on its own: an exception for one key, such as int.Parse on "abc",
		// is caught below and the loop moves on to the next key.
		foreach ( StringKeyStringValuePairTO keyValuePair in prototypeConfig.prototypeConfigTO.extensions )
		{
			bool foundField = false;
			string key = keyValuePair.key;
			string newValue = keyValuePair.value;
			try
			{
				// get all fields of FeatureFlag
				System.Type objType = flags.GetType();
				// Walks from the runtime type up to object; DeclaredOnly makes each level list
				// only its own fields, private ones included, so a matching private base-class
				// field is found too.
				for ( System.Type targetType = objType; targetType != null; targetType = targetType.BaseType )
				{
					List< FieldInfo > allFields = new List< FieldInfo >( targetType.GetFields( BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance ) );

					// get all the fields for just this class
					if ( allFields.Count > 0 )
					{
						
						bool fieldFoundInClass = DoFields( flags, allFields, key, newValue );
						foundField = foundField || fieldFoundInClass;
					}
				}
				
			}
			catch ( Exception )
			{


			}

		}


	}

	/// <summary>
	/// Matches field names exactly and case-sensitively, and returns true if at least one field in
	/// the list matched the key.
	/// </summary>
	private static bool DoFields( object obj, List< FieldInfo > allFields, string key, string newValue )
	{
		bool foundField = false;
		foreach ( FieldInfo f in allFields )
		{

			// Find the field name in our list of fields
			if ( f.Name == key )
			{
				// overide the value of the field
				object fieldValue = f.GetValue( obj );
				object newFieldValue = ModifyField( fieldValue, newValue );
				foundField = true;

				// Writes only when the parsed value is non-null and differs: a current int 5 with
				// the string "5" gives an equal value and no write, and a field whose current
				// value is null parses to null and is never set.
				if ( newFieldValue != null && !newFieldValue.Equals( fieldValue ) )
				{
					f.SetValue( obj, newFieldValue );
				}
			}
		}
		return foundField;
	}

	
	/// <summary>
	/// The parser is chosen by the runtime type of the field's current value; any other type gets
	/// its own value back, which then compares equal and is not written.
	/// </summary>
	private static object ModifyField( object fieldValue, string newValue )
	{
		if ( fieldValue is int )
		{
			return int.Parse( newValue );
		}
		else if ( fieldValue is float )
		{
			// Invariant culture makes "0.5" parse the same on every device locale.
			return float.Parse( newValue, System.Globalization.CultureInfo.InvariantCulture );
		}
		else if ( fieldValue is bool )
		{
			// Accepts "true" or "false" in any letter case; strings like "1" throw and are skipped
			// by the caller's catch.
			return bool.Parse( newValue );
		}
		else if ( fieldValue is string )
		{

			return newValue;

		}
		else if ( fieldValue is Enum )
		{
			// Parses by the enum member name in the field's own enum type.
			return System.Enum.Parse( fieldValue.GetType(), newValue );
		}
		
		
		
		return fieldValue;
		
	}


}
