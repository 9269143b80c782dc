/*
 * Remembers the last dialogue action, prompt, entity template and alliance project seen, each null
 * until set, in a lazily created shared instance.
 */
using com.torvinex.wolf.config;
public class ConfigLastSeen
{
    public DialogueActionTO lastActiveDialogScript = null;
    public PromptActionTO lastActivePrompt = null;
    public EntityTemplateTO lastSelectedEntity = null;
    public AllianceProjectTemplateTO lastSelectedProject = null;

    private static ConfigLastSeen _instance;

    /// <summary>
    /// Public, so instances other than Instance can also be made.
    /// </summary>
    public ConfigLastSeen()
    {
    }

    public static ConfigLastSeen Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ConfigLastSeen();
            }
            return _instance;
        }
    }
}
