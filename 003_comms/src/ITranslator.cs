using System.Collections.Generic;

/// <summary>
/// What SALang translates with; App sets Config.LangHandle (LangConfigHandle) as the translator.
/// </summary>
public interface ITranslator
{
	string Tran(string id, Dictionary<string, string> replacements, string fallback);

	IEnumerable<string> GetKeys();

	bool HasTran(string id);
}
