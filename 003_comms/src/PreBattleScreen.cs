/*
 * Shows the animated pre-battle intro. Show loads the prefab and calls Set. Set fills in the
 * defender's name, alliance, and role header (with a defender HP bonus suffix), the avatar, the
 * rewards, and a grid of troops from the attacker's first shuttle. Each frame, Update sets
 * Finished once the intro animation stops, or as soon as the player taps. FadeOut fades the panels
 * and destroys the dialog when the main fade ends.
 */
using System.Collections.Generic;
using com.torvinex.wolf.config;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public class PreBattleScreen : BaseDialog
{
    [SerializeField] private const string PREFAB_RESOURCE = "UI/dialogs/PreBattle";

    [SerializeField] private UILabel Name;
    [SerializeField] private UILabel Alliance;

    [SerializeField] private GameObject AlliancePanel;
    
    [SerializeField] private UILabel Role;

    [SerializeField] private BattleResultRewards rewardArea;
    
    [SerializeField] private EmblemSymbol avatar;

    [SerializeField] private TroopUIAnimation troopUIAnimation;
    
    [SerializeField] private UIWidget troopPanel;

    /// <summary>
    /// Taken from the same object in Start; without one the screen counts as finished on its first
    /// Update.
    /// </summary>
    private Animation animation;
    
    public float MinimumDisplayTime = 5.0f;

    [SerializeField] private PostBattleTroopXPGain TroopPrefab;
    [SerializeField] private SAPooledUITable TroopGrid;
    
    /// <summary>
    /// Set on any mouse press and never reset.
    /// </summary>
    public bool Skipped { get; private set; }

    public bool Finished { get; private set; }

    protected override void Start()
    {
        base.Start();
        animation = GetComponent<Animation>();

        Analytics.TrackEvent("app.view", "app_funnel_page", "battleIntro");
    }

    protected override void Update()
    {
        base.Update();

        if (Input.GetMouseButtonDown(0))
        {
            Skipped = true;
        }

        if (animation != null)
        {
            if (!animation.isPlaying)
            {
                Finished = true;
            }
            else if (Skipped)
            {
                // The current clip is sped up fivefold, and Finished is set on the same frame
                // rather than after the faster clip ends.
                animation[animation.clip.name].normalizedSpeed = 5;
                Finished = true;
            }
        }
        else
        {
            Finished = true;
        }
    }

    public void FadeOut()
    {
		// Unity's destroyed-object check, so a call that arrives after the dialog is gone returns
		// at once.
		if(!this)
		{
            return;
		}

        Sound.PostEvent("vs_whoosh_out", null, false);
		
		if (troopPanel != null) {
			TweenParms parms = new TweenParms();
			parms.Prop("alpha", 0.0f);
			// Fades the troop panel's alpha to 0 over one second.
			HOTween.To(troopPanel, 1.0f, parms);
		}

        GameObjectUtils.SetActiveIfExists(TroopGrid, false);
        GameObjectUtils.SetActiveIfExists(troopUIAnimation, false);
		
		
		// The object is destroyed only through this panel fade; without a UIPanel it stays.
		UIPanel panel = GetComponent<UIPanel>();
		
		if(panel)
		{
			var parms = new TweenParms();
			parms.Prop("alpha", 0.0f);
			parms.OnComplete(delegate() {
				// Rechecks in case the dialog was destroyed before the one-second tween ended.
				if(this)
				{
					GameObject.Destroy(gameObject);
				}
			});
			
			HOTween.To(panel, 1, parms);
		}
    }

    private void Set(BattleWorldSetup setup)
    {
        if (setup == null)
        {
            return;
        }

        // The header fields all describe the defender.
        var player = setup.Defender;

        if (player != null)
        {
            if (Name)
            {
                Name.text = player.Name;
            }

            var allianceName = player.Alliance != null ? player.Alliance.Name : string.Empty;

            if (this.Alliance)
            {
                this.Alliance.text = allianceName;
            }
            
            GameObjectUtils.SetActiveIfExists(AlliancePanel, !string.IsNullOrEmpty(allianceName));
            
            if (Role)
            {
                string statsSuffix = string.Empty;
                if (player.Perks != null)
                {
                    float hpMod = player.Perks.GetModifierValue(PerkModifierType.DefensiveHpMultiplier);
                    // A zero modifier adds no suffix. Any other value appends a space and the
                    // translated Defender +[bonusPercent]% HP text.
                    if (hpMod != 0f)
                    {
                        statsSuffix=" "+Lang.Tran("defender-bonus-amount", "bonusPercent", StringUtils.Percent(hpMod, "###"), "Defender +[bonusPercent]% HP");
                    }
                }

                Dictionary<string, string> replacements = new Dictionary<string, string>();

                if (player.Faction != null && player.Faction.Faction != null)
                {
                    replacements["faction"] = Lang.Tran(player.Faction.Faction.name);
                }

                if (player.Profile != null)
                {
                    // Without an alliance membership the role is empty. Without a profile no role
                    // key is supplied.
                    replacements["role"] = player.Profile.AllianceMembership != null
                        ? AllianceUtils.GetLocalisedRoleSingular(player.Profile.AllianceMembership.Role.id, false)
                        : string.Empty;
                }
                
                Role.text = Lang.Tran("pre-battle-role-header", replacements, "Intercepting [faction] [role]") + statsSuffix;
            }

            
            if( avatar != null &&  player.Profile != null)
                avatar.Setup(player.Profile);
        }

        if (rewardArea != null)
        {
            rewardArea.SetUpToWin(setup);
        }
        
        
        // setup.Attacker is the player's own side.
        var attacker = setup.Attacker;
        
        if (attacker != null && attacker.Profile != null && attacker.Profile.Troops != null)
        {
            // Only the first shuttle's troops are shown.
            var shuttles = attacker.Profile.Troops.GetShuttles();
            
            if (shuttles.Count > 0)
            {
                var shuttle = shuttles[0];
            
        
                SetupTroops(shuttle.GetTroops());
            }
            
        }
        
        
        
        GameObjectUtils.SetActiveIfExists(troopUIAnimation, false);
    }

    
    protected override void TransitionDialogIn()
    {
        PlaySoundEvent("vs_whoosh_in");
    }
    
    public static PreBattleScreen Show(BattleWorldSetup setup)
    {
        var prefab = (GameObject) ResourceLoader.Instance.Load(PREFAB_RESOURCE);
        var dialog = RootUI.AddDialogPrefab<PreBattleScreen>(prefab);
        // Set runs right after the prefab is added, before the dialog's Start.
        dialog.Set(setup);
        return dialog;
    }
    
    private void SetupTroops(List<TroopTemplate> troops)
    {
        // If either the grid or the prefab is missing, both are hidden and no troops are listed.
        if(TroopGrid == null || TroopPrefab == null)
        {
            GameObjectUtils.SetActiveIfExists(TroopGrid, false);
            GameObjectUtils.SetActiveIfExists(TroopPrefab, false);
            return;
        }
        
        TroopGrid.Populate(TroopPrefab, troops, delegate(PostBattleTroopXPGain troopItem, TroopTemplate troop) {
            if(troopItem != null)
                troopItem.Setup(troop, 0);
        });
    }
}
