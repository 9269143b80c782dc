/*
 * Gives global access to game, language and news configuration through handles. When
 * Session.IsHeadless is true, each thread lazily gets its own game handle, and DropGameHandle
 * discards the calling thread's handle. Otherwise every caller shares one game handle. The
 * remaining properties are shortcuts into sections of the game config reached through the current
 * handle.
 */
using System;

using com.torvinex.wolf;
using com.torvinex.wolf.config;
using com.torvinex.wolf.langconfig;

using File = System.IO.File;
using ClassToDeserialize = com.torvinex.wolf.config.GameConfig;
using ClassToDeserializeLang = com.torvinex.wolf.langconfig.LangConfig;
using ClassToDeserializeNews = com.torvinex.wolf.newsconfig.NewsConfig;
using UnityEngine;
using com.torvinex.wolf.newsconfig;

public static class Config
{
    /// <summary>
    /// ThreadStatic starts at null on every thread, so each headless thread builds its own handle
    /// on first access.
    /// </summary>
    [ThreadStatic]
    static GameConfigHandle _ThreadStaticGameHandle = null;
    static readonly GameConfigHandle _GameHandle = new GameConfigHandle();

    public static readonly LangConfigHandle LangHandle = new LangConfigHandle();
    public static readonly NewsConfigHandle NewsHandle = new NewsConfigHandle();

    public static void DropGameHandle()
    {
        if (Session.IsHeadless)
            _ThreadStaticGameHandle = null;
    }

    public static GameConfigHandle GameHandle
    {
        get {
            // Checked on every access, so the handle returned follows whatever Session.IsHeadless
            // reports at that moment.
            if (Session.IsHeadless)
            {
                if (_ThreadStaticGameHandle == null)
                    _ThreadStaticGameHandle = new GameConfigHandle();
                return _ThreadStaticGameHandle;
            }

            return _GameHandle;
        }
    }

    public static com.torvinex.wolf.config.GameConfig Shared
    {
        get { return GameHandle.Config; } 
    }

    /// <summary>
    /// Same handle as Shared, but returns its BakedConfig view.
    /// </summary>
    public static com.torvinex.wolf.config.GameConfig SharedBaked
    {
        get { return GameHandle.BakedConfig; }
    }

    public static LangConfig LangConfig
    {
        get { return LangHandle.Config; }
    }

    public static NewsConfig NewsConfig
    {
        get { return NewsHandle.Config; }
    }

    public static com.torvinex.wolf.config.Globals Globals
    {
        get { return Shared.globals; }
    }

    public static com.torvinex.wolf.config.BattleConfig WorldConfig
    {
        get { return Shared.battleConfig; }
    }

    public static com.torvinex.wolf.config.UIConfig UIConfig
    {
        get { return Shared.uiConfig; }
    }
    public static com.torvinex.wolf.config.FeatureConfig Features
    {
        get { return Shared.feature; }
    }
    public static VFXNodeConfig VFXNodeConfig
    {
        get { return Shared.vfxNodeConfig; }
    }

    /// <summary>
    /// For example, abTestTrackerTutorialGroup 3 gives "start-3-a". With mocked comms and an
    /// override of 5, the result is "start-5-a", but only if a campaign level with that id exists;
    /// otherwise it stays "start-3-a".
    /// </summary>
    public static string GetDefaultVillageId()
    {
        string startCampaignLevel = "start";
        string defaultTutorialId = startCampaignLevel + "-" + Globals.abTestTrackerTutorialGroup + "-a";

        if (DeviceSettings.MockedComms && GameFeatures.Instance.Features_OverrideTutorialGroup > 0)
        {
            string experimentTutorialId = startCampaignLevel + "-" + GameFeatures.Instance.Features_OverrideTutorialGroup + "-a";

            if (Shared.GetCampaignLevelById(experimentTutorialId) != null)
            {
                defaultTutorialId = experimentTutorialId;
            }
        }

        return defaultTutorialId;
    }    
}
