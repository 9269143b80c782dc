using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using PassKey = Transition.Lock;

///<summary>
///Displays an onscreen GUI which allows the user to change the features stored in the FeatureFlags container class.<br/>
///The GUI is toggled by holding the hotspot in the corner of the screen for secsRequiredToPress seconds (see CheckForMouseHotspot).<br/>
///Alternatively, call FeatureFlagsUI.Create() to create the UI.<br/>
///
///Note that the Feature window is scrollable.
///
/// Fields of type int, float, bool, string, enums and lists can be edited. Fields are grouped into categories by the prefix before the first '_'.
/// Any change is saved to the DEFAULT preset, RESET restores the defaults, and presets A, B and C can be saved and loaded at the bottom of the list.
///</summary>
public class FeatureFlagsUI : MonoBehaviour
{
	#region Static Data
	///<summary>
	///Creates a GameObject called FeatureFlagsUI, and adds a FeatureFlagsUI component to that object.
	///</summary>
	///<returns>A reference to the FeatureFlagsUI component.</returns>
	public static FeatureFlagsUI Create()
	{
		// The panel draws from the static fields below, so UI state such as category toggles and
		// scroll position outlives this object.
		instance = new GameObject("FeatureFlagsUI").AddComponent<FeatureFlagsUI>();
		return instance;
	}
	
	///<summary>
	///Toggles the FeatureFlagsUI.
	///If a password protected console exists and the player hasn't put in the correct password, Toggle will not enable the UI.
	///</summary>
	///<returns>Whether or not the FeatureFlagsUI was enabled.</returns>
	public static bool Toggle()
	{
		// When a panel is already open, the same hold closes it instead.
		if (instance)
		{
			instance.Close();
			return false;
		}
		
		if (JBConsole.instance)
		{
			JBPasswordEntry encryptedAccessFlag = JBConsole.instance.GetComponent<JBPasswordEntry>();
			// While a password component exists and has not been accepted, the console is shown
			// for password entry instead of opening the panel.
			if (encryptedAccessFlag && !encryptedAccessFlag.Accepted)
			{
				JBConsole.instance.Visible = true;
				return false;
			}
		}
		
		Create();
		return true;
	}
	#endregion
	
	#region Member Data
	#region Static
	///<summary>The pressed state of the FeatureFlags UI.</summary>
	public static bool closed = false;
	
	///<summary>Whether or not to show all of the possible fields for each group of feature flags.</summary>
	static bool complex = false;
	
	///<summary> An invisible hotspot area, so players with larger hands can't press it to open the debug UI at critical moments!</summary>
	public static Rect pressArea = new Rect(0, 0, 80, 80);
	
	///<summary> Usage - Hold this hotspot for secsRequiredToPress seconds.</summary>
	public static float secsRequiredToPress = 1.0f;
	
	///<summary>A texture that's used to fill the background of the FeatureFlags UI.</summary>
	static Texture2D bgTexture;
	
	///<summary>The position of the scroll bar.</summary>
	static Vector2 scrollViewPos = new Vector2();
	
	///<summary>When this variable reaches 'secsRequiredToPress' the FeatureFlags UI will open.</summary>
	static float secsPressed = 0;
	
	///<summary>Whats displayed on the bottom of the display when viewing the debug UI. Helps show what preset is being viewed at the time.</summary>
	static string saveInfo = "PRESETS";
	
	///<summary>Whats displayed on the screen if GameFeatures.Load has been activated.</summary>
	static string loadInfo = string.Empty;
	
	///<summary>The power of ten used for the step buttons of each float field.</summary>
	static Dictionary<string, int> nameToBase = new Dictionary<string, int>();
	
	///<summary>UI to turn on and off the feature flag GUI.</summary>
	static FeatureFlagsUI instance;
	
	static string editingField = null;
	static string editingFieldValue = null;
	
	///<summary>Set when a list field is edited in place during the current pass.</summary>
	static bool listEdited = false;
	
	///<summary>List of categories found within the current object.</summary>
	private static Dictionary<string, bool> categories;
	
	///<summary>List of categories already shown during the current pass over the fields.</summary>
	private static List<string> catsThisFrame; //Used by ShouldShowCategory
	
	///<summary>Used when sorting all the possible feature flag types.</summary>
	static Comparison<FieldInfo> alt;
	
	///<summary>The FeatureFlagsUI instance locks the touch controls until it's turned off.</summary>
	private PassKey uiLock;
	#endregion
	#region Member Functions
	
	///<summary>Starts the UI, and locks touch controls.</summary>
	void Start()
	{
		// This lock stays held until Close releases it, and Close runs on every exit path.
		uiLock = Transition.Show(TransitionType.QuickLoad);
	}
	
	///<summary>When closing the instance, unlocks the touch controls and destroys the object.</summary>
	void Close()
	{
		if (uiLock != null)
		{
			uiLock.Release();
			uiLock = null;
		}
		
		// OnGUI turns touch controls off every frame, so they must be turned back on explicitly
		// here.
		RootUI.Instance.TouchControlsEnabled = true;
		instance = null;
		Destroy(gameObject);
	}
	
	///<summary> Checks for a hotspot to open the UI.</summary>
	public static void CheckForMouseHotspot()
	{
		if (Input.GetMouseButton(0))
		{
			// Input.mousePosition has its origin at the bottom-left, so this area is the top-right
			// corner of the screen as seen, 80x80 pixels. The area is recomputed on each press
			// because the screen size can change.
			pressArea.y = Screen.height - pressArea.height;
			pressArea.x = Screen.width - pressArea.width;
			if (pressArea.Contains(Input.mousePosition))
			{
				secsPressed += Time.deltaTime;
				if (secsPressed >= secsRequiredToPress)
				{
					Toggle();
					// Resetting here means that, with the finger still held, the next toggle comes
					// only after another full second.
					secsPressed = 0;
				}
			}
		}
		else
		{
			// The hold must be continuous: releasing anywhere resets the timer.
			secsPressed = 0;
		}
	}
	
	///<summary>The onscreen GUI. Shows a window with preset options, and allows the player to edit individual feature flags at runtime.</summary>
	public void OnGUI()
	{
		// Set every frame so touches aimed at the panel do not pass through to the game.
		RootUI.Instance.TouchControlsEnabled = false;
		
		if (bgTexture == null)
		{
			bgTexture = new Texture2D(1, 1);
			// A 90%-opaque black 1x1 texture. IMGUI stretches it over the whole scroll view.
			bgTexture.SetPixel(0, 0, new Color(0, 0, 0, 0.9f));
			bgTexture.Apply();
		}
		
		GUIStyle style = new GUIStyle();
		style.normal.background = bgTexture;
		scrollViewPos = GUILayout.BeginScrollView(scrollViewPos, style);
		
		int optionsSize = GameFeatures.Instance.UI_FeaturesUISize;
		
		if (GUILayout.Button("Close", GUILayout.Height(optionsSize)))
		{
			Close();
			return;
		}
		
		FeatureFlagEditor(optionsSize);
		
		string[] saveButtonsTitle = new string[] {"SAVE", "A", "B", "C"};
		// The grid is redrawn with index 0 selected each frame, so any value other than 0 means
		// one of A, B or C was clicked this frame. The "<= 0" branch below can therefore never
		// give null.
		int saveSelection = GUILayout.SelectionGrid(0, saveButtonsTitle, 4, GUILayout.Height(optionsSize));
		if (saveSelection != 0)
		{
			string preset = (saveSelection <= 0) ? null : saveButtonsTitle[saveSelection];
			GameFeatures.Save(preset);
			saveInfo = "Saved Preset " + saveButtonsTitle[saveSelection];
		}
		// Gap so a finger aiming at SAVE does not hit LOAD.
		GUILayout.Space(optionsSize);
		
		string[] loadButtonsTitle = new string[] {"LOAD", "A", "B", "C"};
		int loadSelection = GUILayout.SelectionGrid(0, loadButtonsTitle, 4, GUILayout.Height(optionsSize));
		if (loadSelection != 0)
		{
			bool isLoaded = GameFeatures.Load( (loadSelection <= 0) ? null : loadButtonsTitle[loadSelection] );
			if (isLoaded) {
				saveInfo = "Loaded Preset " + loadButtonsTitle[loadSelection];
			} else {
				saveInfo = "Preset " + loadButtonsTitle[loadSelection] + " does not exist";
			}
		}
		
		GUILayout.EndScrollView();
		
		// Fixed-position buttons drawn outside the scroll view, so they stay reachable on touch
		// screens where dragging does not scroll.
		if (GUI.Button (new Rect (Screen.width - 120, 10, 100, 70), "Scroll Up"))
		{
			scrollViewPos.y -= 100F;
		}
		
		if (GUI.Button (new Rect (Screen.width - 120, 90, 100, 70), "Scroll Down"))
		{
			scrollViewPos.y += 100F;
		}
		
		if (GUI.Button (new Rect (Screen.width - 120, 180, 100, 70), "Close"))
		{
			Close();
		}
	}
	
	///<summary>At the top of the FeatureFlags GUI screen, puts up a GUI label which tells the player if GameFeatures has been loaded.</summary>
	///<param name="optionsSize">A scalable height of the editor, so it fits the resolution size accordingly.</param>
	public static void FeatureFlagEditor(int optionsSize)
	{
		GUIStyle loadInfoStyle = new GUIStyle();
		loadInfoStyle.fontSize = optionsSize;
		loadInfoStyle.fontStyle = FontStyle.Bold;
		loadInfoStyle.normal.textColor = Color.yellow;
		
		if (!string.IsNullOrEmpty(loadInfo))
		{
			GUILayout.Label(loadInfo, loadInfoStyle);
			GUILayout.Space(optionsSize);
		}
		
		GUIStyle fieldCatStyle = new GUIStyle();
		fieldCatStyle.fontSize = optionsSize;
		fieldCatStyle.fontStyle = FontStyle.Bold;
		fieldCatStyle.normal.textColor = Color.cyan;
		
		// Any edit made this frame is saved straight away into the DEFAULT preset.
		bool changed = ShowFieldsForObject(GameFeatures.Instance, loadInfoStyle, fieldCatStyle);
		if (changed || listEdited)
		{
			listEdited = false;
			GameFeatures.Save("DEFAULT");
		}
		
		GUILayout.Space(optionsSize);
		
		if (GUILayout.Button("RESET", GUILayout.Height(optionsSize)))
		{
			// The DEFAULT preset is deleted first so the field defaults of a fresh instance apply.
			GameFeatures.Delete("DEFAULT");
			GameFeatures.SetInstance(new FeatureFlags());
		}
		
		GUILayout.Label(saveInfo, loadInfoStyle);
	}
	
	///<summary>
	///Shows the fields for the specified object. This function calls DoFields for the specified object's type and for each of its base types too.
	///</summary>
	///<param name="obj">An object containing public, private, or protected members to display in the GUI</param>
	///<param name="style">Essentially a blank GUIStyle</param>
	///<param name="categoryStyle">The style of the Category Display Bar</param>
	private static bool ShowFieldsForObject(object obj, GUIStyle style, GUIStyle categoryStyle)
	{
		if (obj == null)
		{
			return false;
		}
		
		bool changed = false;//whether a value has changed
		Type currentType = obj.GetType();
		while (currentType != null)//if it has a base
		{
			// DeclaredOnly together with walking BaseType lists each level's fields exactly once.
			// Private fields are included too.
			List<FieldInfo> allFields = new List<FieldInfo>(currentType.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
			if (allFields.Count > 0)
			{
				bool changedFields = DoFields(obj, allFields, style, categoryStyle);
				changed = changed || changedFields;
			}
			currentType = currentType.BaseType;//move onto the next base (until it hits the base class)
		}
		return changed;
	}
	
	///<summary>
	///Actually draws the buttons for each member of the specified fields list.<br/>
	///It uses reflection to determine the value types of each member.
	///</summary>
	///<param name="obj">An object containing public, private, or protected members to display in the GUI</param>
	///<param name="allFields">A list of all members of the specified object just acquired by GetFields.</param>
	///<param name="style">Essentially a blank GUIStyle</param>
	///<param name="catStyle">The style of the Category Display Bar</param>
	private static bool DoFields(object obj, List<FieldInfo> allFields, GUIStyle style, GUIStyle catStyle)
	{
		// Reset on each call, so in a deep hierarchy each type level can draw its own header for a
		// category that is already shown.
		catsThisFrame = new List<string>();
		
		int height = GameFeatures.Instance.UI_FeaturesUISize;
		
		bool changed = false;
		// Sorting by name keeps every field of a prefix next to each other, so each category
		// header appears once with its fields under it.
		allFields.Sort(((field1, field2) => String.Compare(field1.Name, field2.Name)));
		foreach (FieldInfo field in allFields)
		{
			if (field.Name.StartsWith("_")) {
				continue;
			}

			object value = field.GetValue(obj);
			string fieldName = field.Name;
			
			// A name without '_' gets '_' inserted before each inner capital. Only the first '_'
			// picks the category, so "FooBar" goes under FOO.
			if (!fieldName.Contains("_"))//only gets rid of CamelCase names that don't contain '_'
			{
				foreach (char letter in fieldName)
				{ if (char.IsUpper(letter))
				{
					// IndexOf finds the first copy of the letter, so a capital that appears twice
					// is split at the same place twice.
					int letterIndex = fieldName.IndexOf(letter);
					if (letterIndex != 0 && letterIndex != fieldName.Length - 1) { // Don't do this for A, "ChristmasDinner" or "Continue"
						fieldName = fieldName.Substring(0, letterIndex) + "_" + fieldName.Substring(letterIndex);
					}
				}}
			}
			
			if (fieldName.Contains("_")) {
				string catString = fieldName.Substring(0, fieldName.IndexOf('_')).ToUpper();
				
				if (ShouldShowCategory(catString, height, catStyle))
				{
					object newValue = ShowValueEditField(value, field.Name, style);
					// Boxed values are compared with Equals, so a value that returns unchanged
					// does not count as a change. Lists are edited in place and return the same
					// object, so list edits are tracked separately through listEdited.
					if (newValue != null && !newValue.Equals(value))
					{
						changed = true;
						field.SetValue(obj, newValue);
					}
				}
			}
			else {
				object newValue = ShowValueEditField(value, field.Name, style);
				if (newValue != null && !newValue.Equals(value))
				{
					changed = true;
					field.SetValue(obj, newValue);
				}
			}
			
		}
	
		return changed;
	}
	
	///<summary>
	///Shows a category bar which is around twice the height of the buttons, which whenever the category is expanded, shows the fields assigned to that category.<br/>
	///By clicking on the category, you can expand or shrink the fields/whatever nessesary variables are shown.
	///</summary>
	///<param name="catString"> Used to make a category box or not, depending on whether the category is expanded.</param>
	///<param name="height">The height of the category bar.</param>
	///<param name="style">The style of the Category Display Bar</param>
	private static bool ShouldShowCategory(string catString, float height, GUIStyle style)
	{
		if (categories == null)
		{
			categories = new Dictionary<string, bool>();
		}
		
		// A category is drawn once per pass. Later fields in the same category reuse the stored
		// state.
		if (catsThisFrame.Contains(catString))
			return categories[catString];
		else
			catsThisFrame.Add(catString);
		
		bool show = false;
		if (categories.ContainsKey(catString))
		{
			show = categories[catString];
		}
		else
		{
			categories[catString] = show;
		}
		
		GUILayout.Space(height);
		string text = "Show " + catString + " Options";
		if (show)
		{
			text = "Hide " + catString + " Options";
		}
		// Toggles with a custom style do not show a check mark, so the label text says whether
		// clicking will show or hide the fields.
		show = GUILayout.Toggle(show, text, style, GUILayout.Height(height));
		GUILayout.Space(height);
		
		categories[catString] = show;
		return show;
	}
	
	/// <summary>
	/// Shows a button grid which allows the player to increment/decrement a variable type value.
	/// </summary>
	/// <param name="fieldValue">The value of the current field. This should NOT be edited in this function.</param>
	/// <param name="fieldName">The name of the current field. This should NOT be edited in this function.</param>
	/// <param name="style">The colour/font and design of the current field.</param>
	/// <returns>The changed fieldValue.</returns>
	private static object ShowValueEditField(object fieldValue, string fieldName, GUIStyle style)
	{
		int height = GameFeatures.Instance.UI_FeaturesUISize;

		GUILayout.Space(height);
		GUILayout.Label(fieldName + ":", style);

		if (fieldValue is int)
		{
			// Cell 0 shows the current value and acts as the "no change" button. There is no
			// clamping, so values can go below -1 or overflow.
			string[] fields = new string[] { string.Empty + fieldValue, "-5", "-1", "+1", "+5" };
			int selection = GUILayout.SelectionGrid(0, fields, 5, GUILayout.Height(height));
			int intVal = (int)fieldValue;
			if (selection == 1){ intVal = intVal - 5; }
			else if (selection == 2){ intVal = intVal - 1; }
			else if (selection == 3){ intVal = intVal + 1; }
			else if (selection == 4){ intVal = intVal + 5; }
			
			fields = new string[] { "Adjust", "-100", "-10", "+10", "+100" }; 
			selection = GUILayout.SelectionGrid(0, fields, 5, GUILayout.Height(height));
			if (selection == 1) { intVal = intVal - 100; }
			else if (selection == 2) { intVal = intVal - 10; }
			else if (selection == 3) { intVal = intVal + 10; }
			else if (selection == 4) { intVal = intVal + 100; }
			
			return intVal;
		}
		else if (fieldValue is float)
		{
			float floatVal = (float)fieldValue;
			float editingVal = floatVal;
			
			// Only one float at a time can be in text mode. While in that mode, the parsed text
			// replaces the value every frame. Text that does not parse keeps the last good value.
			if (editingField == fieldName)
			{				
				GUILayout.BeginHorizontal();
				editingFieldValue = GUILayout.TextField(editingFieldValue);
				float parsed = 0;
				if (float.TryParse(editingFieldValue, out parsed))
				{
					editingVal = parsed;
				}
				
				if (GUILayout.Button("Done"))
				{
					editingField = null;
				}
				GUILayout.EndHorizontal();
			}
			int baseExp;
			if (!nameToBase.TryGetValue(fieldName, out baseExp))
			{
				// The step size comes from the value's power of ten. For example, 6.5 gives
				// baseExp 1, so the steps are 0.1, 1, 10 and 100. Zero uses 1. Negative values
				// give NaN from log10, which then fails the step math.
				baseExp = Mathf.RoundToInt(Mathf.Log10(floatVal == 0 ? 1.0f : floatVal));
				// The step size is cached so it does not shift as the value is stepped across a
				// power of ten. It is recomputed only after "Adjust".
				nameToBase.Add(fieldName, baseExp);
			}
			float smallestStep = Mathf.Pow(10, baseExp - 2);
			float smallStep = Mathf.Pow(10, baseExp - 1);
			float largeStep = Mathf.Pow(10, baseExp);
			float largestStep = Mathf.Pow(10, baseExp + 1);
			string[] fields = new string[] { string.Empty + floatVal, "-" + smallStep, "-" + smallestStep, "+" + smallestStep, "+" + smallStep, "Adjust", "-" + largestStep, "-" + largeStep, "+" + largeStep, "+" + largestStep };
			float[] amounts = new float[] { 0f, -smallStep, -smallestStep, smallestStep, smallStep, 0f, -largestStep, -largeStep, largeStep, largestStep };
			
			// Cells 0 and 5 have amount 0, so clicking the value or "Adjust" leaves the number
			// unchanged.
			int selection = GUILayout.SelectionGrid(0, fields, 5, GUILayout.Height(height*2));
			if (selection == 5)
			{
				editingField = fieldName;
				editingFieldValue = editingVal.ToString("R");
				// The cached step is removed so it gets recomputed from the value once editing is
				// done.
				nameToBase.Remove(fieldName);
			}
			
			editingVal += amounts[selection];
			return editingVal;
		} 
		else if (fieldValue is bool)
		{
			int startVal = 0;
			if ((bool)fieldValue)
			{
				startVal = 1;
			}
			string[] fields = new string[] { "OFF", "ON" };
			// Returning the selected index as a bool means a click on the already-active state
			// changes nothing.
			int selection = GUILayout.SelectionGrid(startVal, fields, 2, GUILayout.Height(height));
			return selection == 1;
		}
		else if (fieldValue is string){
			// This check can never be true: "is string" is false for null, so null string fields
			// show no editor.
			if (fieldValue == null){
				fieldValue = string.Empty;
			}
			return GUILayout.TextField(string.Format("{0}", fieldValue), GUILayout.Height(height));
		}
		else if (fieldValue is Enum)
		{
			Array all = Enum.GetValues(fieldValue.GetType());
			string[] titles = new string[all.Length];
			int current = 0;
			for (int i = 0; i < all.Length; ++i)
			{
				titles.SetValue(string.Format("{0}", all.GetValue(i)), i);
				// Enum values are matched by name, so two values with the same number but
				// different names still show the one actually set.
				if (all.GetValue(i).ToString() == fieldValue.ToString())
				{
					current = i;
				}
			}
			
			int cols = 2;
			if (all.Length < 2) {
				cols = all.Length;
			}
			
			int len = all.Length;
			int rows = 0;
			// Ceiling of half the count. For example, 5 values make 3 rows of the two-column grid.
			while (len > 0) {
				len -= 2;
				rows++;
			}
			
			int selection = GUILayout.SelectionGrid(current, titles, cols, GUILayout.Height(height*rows));
			if (selection != current)
			{
				return all.GetValue(selection);
			}
			return fieldValue;
		}
		else if (fieldValue is IList)
		{
			IList list = fieldValue as IList;
			GUILayout.Label(list.Count + " entries", style);
			GUILayout.Space(height);
			// Arrays are of a fixed size, so they take no Add or Remove.
			if (!list.IsFixedSize && GUILayout.Button("Add Entry", style))
			{
				// A default value of the list's element type is added. Untyped lists get a boxed int 0.
				Type elementType = list.GetType().IsGenericType ? list.GetType().GetGenericArguments()[0] : typeof(int);
				object entry = elementType == typeof(string) ? (object)string.Empty : (elementType.IsValueType ? Activator.CreateInstance(elementType) : null);
				list.Add(entry);
				listEdited = true;
			}
			GUILayout.Space(height);
			if (!list.IsFixedSize && list.Count > 0 && GUILayout.Button("Remove Entry", style))
			{
				list.RemoveAt(list.Count -1);
				listEdited = true;
			}
			
			for (int i = 0; i < list.Count; ++i)
			{
				object newVal = ShowValueEditField(list[i], "Index " + i, style);
				// Elements are compared with Equals, so only changed elements are written back.
				if (newVal != null && !newVal.Equals(list[i]))
				{
					list[i] = newVal;
					listEdited = true;
				}
			}
			
			return fieldValue;
		}
		
		return fieldValue;
	}
	
	#endregion
	#endregion
}
