/*
 * Helpers that set label text from strings, numbers, time spans and translations, or show and hide
 * labels and sprites by content. Each one returns without doing anything when the target is
 * missing or destroyed. The Activate variants show the widget only for non-empty content and hide
 * it otherwise.
 */
using UnityEngine;
using System;

public static class PopulateUtil
{
    /// <summary>
    /// The delegate is called only when the label exists, so the content is not built for a missing
    /// label.
    /// </summary>
    public static void Populate(this UILabel label, Func<string> content)
    {
        if (label)
        {
            label.text = content();
        }
    }

    public static void Tran(UILabel label, string langKey, string fallback = null)
    {
        // The fallback is handed to Lang.Tran for a key with no translation.
        Populate(label, Lang.Tran(langKey, fallback));
    }

    public static void Populate(this UILabel label, string content)
    {
        if (label)
        {
            label.text = content;
        }
    }

    public static void Populate(UILabel label, int num)
    {
        if (label)
        {
            // Formats the number with thousands separators through AddCommasToNumber.
            label.text = StringUtils.AddCommasToNumber(num);
        }
    }

    public static void Populate(UILabel label, TimeSpan timeSpan)
    {
        if (label)
        {
            label.text = DateUtils.CreateFriendlyTimeSpanString(timeSpan, string.Empty, false);
        }
    }

    public static void Populate(UILabel label, com.torvinex.wolf.langconfig.Translation content)
    {
        Populate(label, Lang.Tran(content));
    }

    public static void PopulateAlliance(UILabel label, string roleId, int castleLevel)
    {
        if (label)
        {
            // Builds the localised level text and the role name, then fills them into the
            // level-and-role template. If that template is missing, the default "[Level]
            // [RoleName]" is used.
            string level = Lang.Tran("levelNum", "level", castleLevel.ToString());
            var replacements = new System.Collections.Generic.Dictionary<string, string>()
            {
                { "RoleName", AllianceUtils.GetLocalisedRoleSingular(roleId) },
                { "Level", level }
            };
            label.text = Lang.Tran("level-and-role", replacements, "[Level] [RoleName]");
        }
    }

    public static void Activate(this UILabel label, string content)
    {
        if (label)
        {
            if (!string.IsNullOrEmpty(content))
            {
                label.text = content;
                label.gameObject.SetActive(true);
            }
            else
            {
                label.gameObject.SetActive(false);
            }
        }
    }

    public static void Activate(UISprite sprite, string content)
    {
        if (sprite)
        {
            if (!string.IsNullOrEmpty(content))
            {
                // The content is a resource name that ResourceLoader loads into the sprite before
                // it is shown.
                ResourceLoader.Instance.LoadInto(sprite, content, true);
                sprite.gameObject.SetActive(true);
            }
            else
            {
                sprite.gameObject.SetActive(false);
            }
        }
    }

    public static void Activate(UISprite sprite, Func<string> content)
    {
        if (sprite)
        {
            // Calls the delegate only when the sprite exists.
            Activate(sprite, content());
        }
    }
}
