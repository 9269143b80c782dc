/*
 * Shows a player avatar or an alliance emblem as a texture on a UI widget, a renderer, or both.
 * Setup overloads turn flag data into a pool id. A texture already retained under that id is shown
 * at once; otherwise an EmblemSetup is queued in pendingSetup. Update hands the queued setup to
 * EmblemSetup.Process, which waits for ResourceLoader, loads the source textures and calls
 * SetupInternal. SetupInternal renders them through a shader into a square Texture2D that is
 * retained under the id. In AutoMode, Start subscribes to session or world events that set
 * dirtyAuto, and Update then re-reads the flag source at most once per frame.
 */
using System;
using UnityEngine;

[ExecuteInEditMode]
public class EmblemSymbol : MonoBehaviour, ISerializationCallbackReceiver, Symbolic
{
    /// <summary>
    /// Widgets tinted with the first or second pattern colour after each render in SetupInternal.
    /// </summary>
    [SerializeField] private UIWidget[] colour1, colour2;
    /// <summary>
    /// Widgets given the complement of a pattern colour through AutoFlagColour after each render.
    /// </summary>
    [SerializeField] private UIWidget[] complementColour1, complementColour2;

    /// <summary>
    /// Read by SetupAutoMode, which runs once in Start, so the event subscriptions follow the mode
    /// set at that point.
    /// </summary>
    public FlagSymbolAutoMode AutoMode = FlagSymbolAutoMode.Disable;
    public Texture2D FlagLight;
    public Color FlagLightBias;
    /// <summary>
    /// LightRect goes to the emblem shader as _LightRect; EmblemRect below serves as both pattern
    /// and decal rect for alliance emblems.
    /// </summary>
    public Rect LightRect = new Rect(0, 0, 1, 1);
    public Rect EmblemRect = new Rect(0, 0, 1, 1);
    public Rect PatternRect = new Rect(0, 0, 1, 1);
    public UITexture InnerTexture;
    /// <summary>
    /// Texture now shown and retained in the resource pool; SetTexture releases it when it is
    /// replaced, and OnDestroy releases it at the end.
    /// </summary>
    private Texture retainedTexture;
    public Shader InnerEmblemShader;
    public Shader InnerAvatarShader;
    private Material emblemMaterial;
    private Material avatarMaterial;

    public Renderer TargetRenderer;
    public Material TargetRendererMaterial;

    /// <summary>
    /// Set by the event handlers and consumed in Update, so several events in one frame cause a
    /// single refresh.
    /// </summary>
    private bool dirtyAuto;

    /// <summary>
    /// Last setup rendered; its poolId lets Setup skip a request for the image already shown, and
    /// SetTexture clears it when another id is shown.
    /// </summary>
    private EmblemSetup currentSetup;
    /// <summary>
    /// Setup waiting for Update to process it; a newer request replaces it.
    /// </summary>
    private EmblemSetup pendingSetup;

    public enum FlagSymbolAutoMode
    {
        Disable,
        MyPersonalFlag,
        MyAllianceFlag,
        RivalAlliance,
        CanvasPersonalFlag,
        CanvasAllianceFlag,
    }

    private void Awake()
    {
        if (InnerTexture == null)
        {
            InnerTexture = GetComponentInChildren<UITexture>();
        }

        // The emblem material exists only when InnerEmblemShader is assigned, and SetupInternal
        // uses it for every non-avatar render.
        if (InnerEmblemShader)
        {
            emblemMaterial = new Material(InnerEmblemShader);
        }

        // Avatars fall back to the built-in Unlit/Texture shader, looked up by name.
        if (InnerAvatarShader == null)
        {
            InnerAvatarShader = Shader.Find("Unlit/Texture");
        }
        if (InnerAvatarShader != null)
        {
            avatarMaterial = new Material(InnerAvatarShader);
        }
    }

    private void OnEnable()
    {

    }

    private void Start()
    {
        SetupAutoMode();
    }

    public void OnBeforeSerialize()
    {
    }

    public void OnAfterDeserialize()
    {
    }


    private void OnDestroy()
    {
        GameObjectUtils.Destroy(emblemMaterial);
        // The retained texture is handed back to the pool only while a ResourceLoader instance
        // exists.
        if (retainedTexture && ResourceLoader.HasInstance())
        {
            ResourceLoader.Instance.Pool.Release(retainedTexture);
        }
    }

    private void SetupAutoMode()
    {
        // MyAlliance is null when the user belongs to no alliance, hence the checks below.
        var alliance = Session.Instance.MyAlliance;
        var userProfile = Session.Instance.Profile;

        switch (AutoMode)
        {
            case FlagSymbolAutoMode.MyPersonalFlag:

                // These events only set dirtyAuto; the refresh itself happens in Update.
                userProfile.AllianceMembershipChanged += HandleAutoFlagChange;
                userProfile.Info.FlagUpdated += HandleAutoFlagChange;

                // The alliance flag event is subscribed only if an alliance exists now; a later
                // membership change triggers UpdateAutoMode but adds no subscription.
                if (alliance != null) // my alliance
                {
                    alliance.Info.FlagUpdated += HandleAutoFlagChange;
                }

                break;

            case FlagSymbolAutoMode.MyAllianceFlag:

                userProfile.AllianceMembershipChanged += HandleAutoFlagChange;
                userProfile.AllianceMembershipChanged += HandleAutoFlagChange;

                if (alliance != null) // my alliance
                {
                    alliance.Info.FlagUpdated += HandleAutoFlagChange;
                }

                break;

            case FlagSymbolAutoMode.RivalAlliance:

                userProfile.AllianceMembershipChanged += HandleAutoFlagChange;

                // Only the rival alliance found at this moment is watched for flag changes.
                var war = userProfile.Contests.War;
                var rival = war.GetRivalAlliance();

                if (rival != null)
                {
                    rival.Info.FlagUpdated += HandleAutoFlagChange;
                }

                break;

            case FlagSymbolAutoMode.CanvasPersonalFlag:
                {
                    // Canvas modes follow the DefensiveOwner of the world in the current
                    // WorldView; with no view or no world, nothing is subscribed.
                    var wv = WorldView.Current;
                    if (wv != null && wv.World != null)
                    {
                        var defender = wv.World.DefensiveOwner;
                        if (defender.PlayerInfo != null)
                        {
                            var profile = defender.PlayerInfo.Profile;
                            if (profile != null)
                            {
                                profile.Info.FlagUpdated += HandleAutoFlagChange;

                                if (profile.Alliance != null && profile.Alliance.Info != null)
                                {
                                    profile.Alliance.Info.FlagUpdated += HandleAutoFlagChange;
                                }
                            }
                        }
                    }
                }
                break;

            case FlagSymbolAutoMode.CanvasAllianceFlag:
                {
                    var wv = WorldView.Current;
                    if (wv != null && wv.World != null)
                    {
                        var owner = wv.World.DefensiveOwner;
                        if (owner.PlayerInfo != null)
                        {
                            var alliancia = owner.PlayerInfo.Alliance;
                            if (alliancia != null && alliancia != null && alliancia.Info != null)
                            {
                                alliancia.Info.FlagUpdated += HandleAutoFlagChange;
                            }
                            // When the owner is the user, UpdateAutoMode reads the user's own
                            // alliance, so membership changes also have to trigger a refresh.
                            if (owner.IsUserPlayer())
                            {
                                userProfile.AllianceMembershipChanged += HandleAllianceMembershipChanged;
                            }
                        }
                    }
                }
                break;
        }

        // Applies the current flag at once instead of waiting for the first event.
        UpdateAutoMode();
    }

    /// <summary>
    /// Removes the handlers SetupAutoMode added for the current mode. Removing a delegate that was
    /// never added leaves the event unchanged, so these checks need not match the subscriptions
    /// exactly.
    /// </summary>
    private void TeardownAutoMode()
    {
        var alliance = Session.Instance.MyAlliance;
        var userProfile = Session.Instance.Profile;

        // Detached before the switch, for every mode, since several modes subscribe it.
        userProfile.AllianceMembershipChanged -= HandleAutoFlagChange;
        switch (AutoMode)
        {
            case FlagSymbolAutoMode.MyPersonalFlag:

                userProfile.Info.FlagUpdated -= HandleAutoFlagChange;

                if (alliance != null) // my alliance
                {
                    alliance.Info.FlagUpdated -= HandleAutoFlagChange;
                }

                break;

            case FlagSymbolAutoMode.MyAllianceFlag:

                if (alliance != null) // my alliance
                {
                    alliance.Info.FlagUpdated -= HandleAutoFlagChange;
                }

                break;

            case FlagSymbolAutoMode.RivalAlliance:

                var localWar = userProfile.Contests.War;
                // War is null-checked here before the rival is requested.
                var rival = localWar != null ? localWar.GetRivalAlliance() : null;

                if (rival != null)
                {
                    rival.Info.FlagUpdated -= HandleAutoFlagChange;
                }

                break;

            case FlagSymbolAutoMode.CanvasPersonalFlag:
                {
                    var wv = WorldView.Current;
                    if (wv != null && wv.World != null)
                    {
                        var defender = wv.World.DefensiveOwner;
                        if (defender.PlayerInfo != null)
                        {
                            var profile = defender.PlayerInfo.Profile;
                            if (profile != null)
                            {
                                profile.Info.FlagUpdated -= HandleAutoFlagChange;

                                if (profile.Alliance != null && profile.Alliance.Info != null)
                                {
                                    profile.Alliance.Info.FlagUpdated -= HandleAutoFlagChange;
                                }
                            }
                        }
                    }
				}
                break;

            case FlagSymbolAutoMode.CanvasAllianceFlag:
                {
                    var wv = WorldView.Current;
                    if (wv != null && wv.World != null)
                    {
                        var owner = wv.World.DefensiveOwner;
                        if (owner.PlayerInfo != null)
                        {
                            var alliancia = owner.PlayerInfo.Alliance;
                            if (alliancia != null)
                            {
                                alliancia.Info.FlagUpdated -= HandleAutoFlagChange;
                            }
                            if (owner.IsUserPlayer())
                            {
                                userProfile.AllianceMembershipChanged -= HandleAllianceMembershipChanged;
                            }
                        }
                    }
				}
                break;
        }
    }

    /// <summary>
    /// Picks the flag source for AutoMode and passes it to the matching Setup overload; Disable
    /// changes nothing.
    /// </summary>
    private void UpdateAutoMode()
    {
        Alliance myAlliance = Session.Instance.MyAlliance;
        UserProfile userProfile = Session.Instance.Profile;

        switch (AutoMode)
        {
            case FlagSymbolAutoMode.MyPersonalFlag:

                Setup(userProfile);

                break;

            case FlagSymbolAutoMode.MyAllianceFlag:

                if (myAlliance != null)
                {
                    Setup(myAlliance);
                }

                break;

            case FlagSymbolAutoMode.RivalAlliance:

                // A null rival reaches Setup, and the alliance overloads shown return early on
                // null input.
                Setup(userProfile.Contests.War.GetRivalAlliance());

                break;

            case FlagSymbolAutoMode.CanvasPersonalFlag:
                {
                    var wv = WorldView.Current;
                    if (wv != null && wv.World != null)
                    {
                        EntityOwner defender = wv.World.DefensiveOwner;
                        if (defender.PlayerInfo != null && defender.PlayerInfo.Profile != null)
                        {
                            Setup(defender.PlayerInfo.Profile);
                        }
                        else
                        {
                            // Without a known profile, a random personal flag seeded by this
                            // component's hash code is shown.
                            SetRandomFlag();
                        }
                    }
                }
                break;

            case FlagSymbolAutoMode.CanvasAllianceFlag:
                {
                    var wv = WorldView.Current;
                    if (wv != null && wv.World != null)
                    {
                        var defender = wv.World.DefensiveOwner;
                        Alliance alliance = null;
                        // For the user, the profile's current alliance is used, for others the
                        // owner's PlayerInfo alliance; with neither, SetDisabled clears the image.
                        if (defender.IsUserPlayer())
                        {
                            alliance = userProfile.Alliance;
                        }
                        else if (defender.PlayerInfo != null && defender.PlayerInfo.Alliance != null)
                        {
                            alliance = defender.PlayerInfo.Alliance;
                        }
                        if (alliance != null)
                        {
                            Setup(alliance);
                        }
                        else
                        {
                            SetDisabled();
                        }
                    }
                }
                break;
        }

    }

    private void Update()
    {
        // Runs the refresh requested by events since the last frame, then clears the request.
        if (dirtyAuto)
        {
            UpdateAutoMode();
            dirtyAuto = false;
        }

        if (pendingSetup != null)
        {
            // Process returns false while ResourceLoader refuses to load. The setup then stays
            // queued and is retried next frame.
            if (pendingSetup.Process(this)) pendingSetup = null;
        }
    }

    private void HandleAllianceMembershipChanged()
    {
        // Unity's bool check is false once this component is destroyed, so late events leave it
        // untouched.
        if (this) dirtyAuto = true;
    }

    private void HandleAutoFlagChange()
    {
        if (this) dirtyAuto = true;
    }

    private void HandleAutoFlagChange(com.torvinex.wolf.config.PersonalFlagTO flag)
    {
        if (this) dirtyAuto = true;
    }

    private void HandleAutoFlagChange(com.torvinex.wolf.config.AllianceFlagTO allianceFlag)
    {
        if (this) dirtyAuto = true;
    }

    /// <summary>
    /// Shows the profile avatar. A missing or unknown avatar id is replaced by a random one chosen
    /// from fallbackClide. Nothing is shown when the avatars feature is off or no id results.
    /// </summary>
    public void Setup(com.torvinex.wolf.config.PersonalFlagTO flag, string fallbackClide = null)
    {
        if (flag == null)
        {
            return;
        }

        var avatarsEnabled = ConfigUtils.Resolve(Config.Features.avatarsEnabled);
        var avatarId = flag.avatar;
        
        if ( string.IsNullOrEmpty(avatarId) || Config.Shared.GetAvatarById(avatarId) == null)
        {
            avatarId = ConfigUtils.RandomAvatarId(fallbackClide);
        }

        if (!string.IsNullOrEmpty(avatarId) && avatarsEnabled)
        {
            SetPersonalAvatar(avatarId);
        }
    }

    public void Setup(com.torvinex.wolf.config.AllianceFlagTO flag)
    {
        if (flag == null)
        {
            return;
        }
        SetAllianceEmblem(flag.emblem, flag.background, flag.foreground);
    }

    /// <summary>
    /// A null alliance passes a null flag, which the overload above ignores.
    /// </summary>
    public void Setup(com.torvinex.wolf.model.AllianceTO alliance)
    {
        Setup(alliance?.flag);
    }

    private void SetRandomFlag()
    {
        Setup(ConfigUtils.RandomPersonalFlag(this.GetHashCode()));
    }

    private void SetRandomAllianceFlag()
    {
        // Mathf.Abs turns a negative hash code positive before it seeds the random alliance flag.
        int i = Mathf.Abs(this.GetHashCode());
        Setup(ConfigUtils.RandomAllianceFlag(i));
    }

    public void Setup(PlayerProfile profile)
    {
        if (profile != null)
        {
            // The profile's Clide is passed as the seed for a random avatar when the flag's own
            // avatar cannot be used.
            Setup(profile.Info.Flag, profile.Clide);
        }
    }

    public void Setup(Alliance alliance)
    {
        if (alliance != null && alliance.Info != null)
        {
            Setup(alliance.Info.Flag);
        }
    }

    public void Setup(com.torvinex.wolf.model.PlayerLeaderBoardItemTO item)
    {
        // item itself must not be null; a null player is ignored by the next overload.
        Setup(item.player);
    }

    public void Setup(com.torvinex.wolf.model.PlayerTO playerTo)
    {
        if (playerTo != null && playerTo.profile != null)
        {
            Setup(playerTo.profile.flag, playerTo.profile.clide);
        }
    }

    public void Setup(AllianceMember item)
    {
        // The member's own Flag and Clide are shown, but only when the member's alliance and its
        // Info are present.
        if (item.Alliance != null && item.Alliance.Info != null)
        {
            Setup(item.Flag, item.Clide);
        }
    }
    
    public void Setup(com.torvinex.wolf.config.UnityAsset patternLocation, com.torvinex.wolf.config.FlagColour col1, com.torvinex.wolf.config.FlagColour col2)
    {
        // Example: pattern id p and colour ids a and b at size 128 give emblem-p-a-b--128. A null
        // pattern writes the text null, and a null colour writes nothing.
        var poolId = "emblem-" + (patternLocation != null ? patternLocation.id : "null") + "-" + (col1 != null ? col1.id : null) + "-" + (col2 != null ? col2.id : null) + "-" + GetSizeId();

        // A texture already retained under this id is shown immediately, with no render.
        var texture = ResourceLoader.Instance.Pool.FindRetained(poolId) as Texture;

        if (texture)
        {
            SetTexture(texture, poolId);
            return;
        }

        var emblem = patternLocation;
        // Missing colours fall back to the fixed colour strings before parsing.
        var c1 = CmsConverter.ParseColor(col1 != null ? col1.colour : "000000");
        var c2 = CmsConverter.ParseColor(col2 != null ? col2.colour : "FFFFFF");
        // No decal is used, and the full 0..1 rect serves as both pattern and decal rect.
        Setup(emblem, c1, c2, new Rect(0, 0, 1, 1), null, Color.clear, new Rect(0, 0, 1, 1), poolId);
    }

    private void SetAllianceEmblem(string emblemId, string colour1Id, string colour2Id)
    {
        // Example: emblem e with colours a and b at size 256 gives emblem-a-e-a-b--256.
        var poolId = "emblem-a-" + emblemId + "-" + colour1Id + "-" + colour2Id + "-" + GetSizeId();

        var texture = ResourceLoader.Instance.Pool.FindRetained(poolId) as Texture;

        if (texture)
        {
            SetTexture(texture, poolId);
            return;
        }

        var col1 = Config.Shared.GetFlagColourById(colour1Id);
        var col2 = Config.Shared.GetFlagColourById(colour2Id);
        var c1 = CmsConverter.ParseColor(col1 != null ? col1.colour : null);
        var c2 = CmsConverter.ParseColor(col2 != null ? col2.colour : null);
        // An unknown emblem id leaves the pattern asset null.
        var emblem = Config.Shared.GetEmblemById(emblemId)?.image;
        Setup(emblem, c1, c2, EmblemRect, null, Color.clear, EmblemRect, poolId);
    }

    private void SetPersonalEmblem(string patternId, string colour1Id, string colour2Id, string decalId, string decalColourId)
    {
    }

    private void SetPersonalAvatar(String avatarId)
    {
        // Unknown avatar ids are ignored, which leaves the current image in place.
        if (Config.Shared.GetAvatarById(avatarId) != null)
        {
            // Example: avatar x at size 128 gives avatar-p-x--128.
            var poolId = "avatar-p-" + avatarId + "-" + GetSizeId();

            var texture = ResourceLoader.Instance.Pool.FindRetained(poolId) as Texture;

            if (texture)
            {
                SetTexture(texture, poolId);
                return;
            }

            var avatar = Config.Shared.GetAvatarById(avatarId)?.image;
            Setup(avatar, poolId);
        }
    }

    public void SetDisabled()
    {
        // Dropping the queued setup stops a pending render from replacing the cleared image later.
        pendingSetup = null;
        SetTexture(null, null);
    }

    public void Setup(com.torvinex.wolf.config.UnityAsset avatar, string poolId)
    {
        // Skips the request when the same image is already shown; any pending setup for another id
        // stays queued.
        if (currentSetup != null && currentSetup.poolId == poolId)
        {
            Logger.Info("EmblemSymbol: same poolId setup applied. ignoring.");
            return;
        }

        // Replaces any earlier pending request, so only the newest one is rendered.
        pendingSetup = new EmblemSetup()
        {
            avatarAsset = avatar,
            poolId = poolId,
        };
    }

    public void Setup(com.torvinex.wolf.config.UnityAsset pattern, Color patternColour1, Color patternColour2, 
        Rect patternRect, com.torvinex.wolf.config.UnityAsset decal, 
        Color decalColour, Rect decalRect, string poolId)
    {
        if (currentSetup != null && currentSetup.poolId == poolId)
        {
            Logger.Info("EmblemSymbol: same poolId setup applied. ignoring.");
            return;
        }

        pendingSetup = new EmblemSetup()
        {
            patternAsset = pattern,
            patternColour1 = patternColour1,
            patternColour2 = patternColour2,
            patternRect = patternRect,
            decalAsset = decal,
            decalColour = decalColour,
            decalRect = decalRect,
            poolId = poolId,
        };
    }

    /// <summary>
    /// Called by EmblemSetup.Process once the textures are loaded. It renders the setup into a new
    /// texture, shows it and tints the colour widgets.
    /// </summary>
    internal void SetupInternal(EmblemSetup setup)
    {
        currentSetup = setup;
        Material mat = null;

        // Without a loaded avatar the setup is an emblem, so the emblem material is filled from
        // the setup and the light settings. Otherwise the avatar material just takes the avatar
        // texture.
        if (setup.avatar == null)
        {
            mat = emblemMaterial;

            emblemMaterial.SetTexture("_LightTexture", FlagLight);
            emblemMaterial.SetColor("_LightBias", FlagLightBias);
            emblemMaterial.SetVector("_LightRect", new Vector4(LightRect.x, LightRect.y, LightRect.width, LightRect.height));

            emblemMaterial.SetVector("_DecalRect",
                new Vector4(setup.decalRect.x, setup.decalRect.y, setup.decalRect.width, setup.decalRect.height));

            emblemMaterial.SetVector("_PatternRect",
                new Vector4(setup.patternRect.x, setup.patternRect.y, setup.patternRect.width,
                    setup.patternRect.height));

            emblemMaterial.SetTexture("_PatternTex", setup.pattern);
            emblemMaterial.SetColor("_PatternColour1", setup.patternColour1);
            emblemMaterial.SetColor("_PatternColour2", setup.patternColour2);
            emblemMaterial.SetTexture("_DecalTex", setup.decal);
            emblemMaterial.SetColor("_DecalColour", setup.decalColour);
        }
        else
        {
            mat = avatarMaterial;
            mat.mainTexture = setup.avatar;
        }

        var size = GetSize();

        // ReadPixels reads from RenderTexture.active, so the temporary target is made active here
        // and the previous one is restored afterwards.
        var previous = RenderTexture.active;
        var temp = RenderTexture.GetTemporary(size, size, 0);
        RenderTexture.active = temp;

        var blank = UIUtils.GetSharedBlankTexture();
        // The blank blit clears the target before the shader draws.
        Graphics.Blit(blank, temp);

        // The pattern, or else the decal, is the blit source; the material samples its other
        // textures itself.
        Graphics.Blit(setup.pattern ?? setup.decal, temp, mat);

        // Copies the square result into an RGB24 texture without mipmaps, so the stored image has
        // no alpha channel; it is named after the pool id.
        var tex = new Texture2D(size, size, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, size, size), 0, 0);
        tex.Apply();
        tex.name = setup.poolId;

        // SetTexture retains the new texture in the pool under the pool id and releases the one
        // shown before.
        SetTexture(tex, setup.poolId);

        RenderTexture.active = previous;
        RenderTexture.ReleaseTemporary(temp);
        GameObjectUtils.Destroy(temp);

        // Tints widgets from the setup colours; an avatar setup leaves these colours at their
        // default value.
        AutoFlagColour.SetWidgetsColour(colour1, setup.patternColour1);
        AutoFlagColour.SetWidgetsColour(colour2, setup.patternColour2);

        AutoFlagColour.SetWidgetsComplementColour(complementColour1, setup.patternColour1);
        AutoFlagColour.SetWidgetsComplementColour(complementColour2, setup.patternColour1);
    }

    /// <summary>
    /// Picks 256 when the larger side of InnerTexture exceeds 150, else 128. For example, 200x120
    /// gives 256, 100x64 gives 128, and with no InnerTexture the result is 256.
    /// </summary>
    private int GetSize()
    {
        var maxSize = 256;
        if (InnerTexture)
        {
            maxSize = Mathf.Max(InnerTexture.width, InnerTexture.height);
        }
        if (maxSize > 150)
            maxSize = 256;
        else
            maxSize = 128;

        return maxSize;
    }

    private string GetSizeId()
    {
        // Callers already end their ids with a dash, so ids carry a double dash before the size.
        return "-" + GetSize();
    }

    /// <summary>
    /// Swaps the displayed texture: releases the previous retained one, shows the new one on
    /// InnerTexture and TargetRenderer, and retains it under poolId. A null texture hides the
    /// renderer.
    /// </summary>
    private void SetTexture(Texture texture, string poolId)
    {
        // Re-showing the texture already held returns early, so it is neither released nor
        // retained again.
        if (texture != null && retainedTexture == texture)
            return;

        // Clearing currentSetup for a different id keeps a later request for the old id from being
        // skipped by the same-id check in Setup.
        if (currentSetup != null && currentSetup.poolId != poolId) currentSetup = null;

        if (retainedTexture)
        {
            ResourceLoader.Instance.Pool.Release(retainedTexture);
        }

        retainedTexture = texture;

        if (InnerTexture)
        {
            InnerTexture.mainTexture = texture;
            InnerTexture.enabled = false;
            InnerTexture.enabled = true;
        }

        if (TargetRenderer)
        {
            if (TargetRendererMaterial)
            {
                // A fresh copy of TargetRendererMaterial per call, so setting mainTexture below
                // leaves the shared material asset unchanged.
                TargetRenderer.material = new Material(TargetRendererMaterial);
            }

            TargetRenderer.enabled = texture != null;
            TargetRenderer.material.mainTexture = texture;
        }

        if (texture != null)
        {
            // Only non-null textures are retained; poolId is null only for the null texture passed
            // by SetDisabled.
            ResourceLoader.Instance.Pool.Retain(poolId, texture);
        }
    }

    internal class EmblemSetup
    {
        internal com.torvinex.wolf.config.UnityAsset avatarAsset;
        internal com.torvinex.wolf.config.UnityAsset patternAsset;
        internal Texture2D pattern;
        internal Texture2D avatar;
        internal Color patternColour1, patternColour2;
        internal Rect patternRect;
        internal com.torvinex.wolf.config.UnityAsset decalAsset;
        internal Texture2D decal;
        internal Color decalColour;
        internal Rect decalRect;
        internal string poolId;

        /// <summary>
        /// Returns false, and changes nothing, until ResourceLoader allows a slow load. It then
        /// loads each referenced asset not yet loaded, renders it through SetupInternal, releases
        /// the loaded sources and returns true.
        /// </summary>
        internal bool Process(EmblemSymbol symbol)
        {
            if (!ResourceLoader.Instance.TrySlowLoad())
            {
                return false;
            }

        if (patternAsset != null && pattern == null)
        {
            pattern = ResourceLoader.Instance.Load(patternAsset) as Texture2D;
        }

        if (decalAsset != null && decal == null)
        {
            decal = ResourceLoader.Instance.Load(decalAsset) as Texture2D;
        }

        if (avatarAsset != null && avatar == null)
        {
            avatar = ResourceLoader.Instance.Load(avatarAsset) as Texture2D;
        }

        // The rendered copy is held by the pool, so the source textures are released right after
        // this call and their fields cleared. The setup kept as currentSetup then serves only for
        // its poolId.
        symbol.SetupInternal(this);

        if (decal != null)
        {
            ResourceLoader.Instance.Release(decal);
            decal = null;
        }

        if (pattern != null)
        {
            ResourceLoader.Instance.Release(pattern);
            pattern = null;
        }

        if (avatar != null)
        {
            ResourceLoader.Instance.Release(avatar);
            avatar = null;
        }

        return true;
        }
    }
}
