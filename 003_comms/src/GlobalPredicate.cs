/*
 * Compares a named field of the shared game globals, found by reflection, with a required value.
 * The comparison ignores case and surrounding spaces. It can also treat the global as a
 * whitespace-separated tag list.
 */
using System.Reflection;
using UnityEngine;
using System.Text.RegularExpressions;
using System;

internal class GlobalPredicate : Predicate<com.torvinex.wolf.config.GlobalRequirement>
{
	public GlobalPredicate(com.torvinex.wolf.config.GlobalRequirement requirement) : base( requirement ) { }

	public override bool Evaluate(RequirementContext context)
	{
		Type type = typeof(com.torvinex.wolf.config.GlobalsTO);
		// An unknown field name fails. A null field value passes only when requiredValue is empty.
		FieldInfo field = type.GetField(template.globalName);
		if (field == null)
		{
			return false;
		}
		object value = field.GetValue(Config.Shared.gameConfigTO.globals);
		if (value == null)
		{
			return string.IsNullOrEmpty(template.requiredValue);
		}
		string s1 = value.ToString().Trim().ToLower();
		string s2 = template.requiredValue.Trim().ToLower();
		if (template.containsAsTag)
		{
			// In tag mode, the value "alpha beta" with a required "Beta" passes. Outside tag mode,
			// it fails.
			string[] tagSplit = System.Text.RegularExpressions.Regex.Split(s1, @"\s+");
			return Array.IndexOf(tagSplit, s2) != -1;
		}
		return s1 == s2;
	}
}
