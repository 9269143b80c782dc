/*
 * Fills one reusable UI panel (title, description, level, sprite or 3D portrait, costs, faction,
 * quantity badge) from many kinds of game templates and rewards. Each public SetTemplate overload
 * stores the source object in the shared template field, maps its fields into a TemplateData value
 * and passes it to the one SetTemplateData(TemplateData) routine, which drives every optional
 * child widget and raises OnSetup at the end. That routine reads the template field for
 * upgrade-path stars and for the 3D portrait message, so each overload must assign template before
 * calling it. Some overloads adjust widgets afterwards, which overrides what the shared routine
 * did.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.wolf.config;
using UnityEngine;

/// <summary>
/// The LabelSymbol requirement keeps the labels property non-null, so SetTemplateData can call
/// labels.GetLabel(1) without a null check.
/// </summary>
[RequireComponent(typeof(LabelSymbol))]
public class PortraitPanelSymbol : MonoBehaviour, Symbolic {
    /// <summary>
    /// Shader colour property name, kept as a constant for material code.
    /// </summary>
    private const string COLOR_PROPERTY_NAME = "_Color";
    /// <summary>
    /// Each widget reference below may be left unassigned; the setup code checks each one before
    /// use, except XQuantity.
    /// </summary>
    [SymbolInternal] public UIScalingSprite ScalingSprite;
    [SymbolInternal] public UITexture FullscreenTexture;
    [SymbolInternal] public SAUICameraWidget ThreeDimensionalPortrait;
    [SymbolInternal] public TroopUIAnimation TroopUiAnimationPortrait;
    /// <summary>
    /// When true, the flat sprite stays visible until the 3D portrait has loaded and is then
    /// hidden, so the two never show together once loading finishes.
    /// </summary>
    [SymbolInternal] public bool ThreeDimensionalPortaitReplacesSprite = false;
    [SymbolInternal] public ResourceAmountSymbol Cost;
    [SymbolInternal] public ResourceAmountSymbol Cost2;
    [SymbolInternal] public UILabel NonResourceCost;
    [SymbolInternal] public UIGrid SpellsGrid;
    [SymbolInternal] public UISprite SpellsPrefab;
    [SymbolInternal] public UILabel LevelLabel;
    [SymbolInternal] public UILabel ShortLevelLabel;
    [SymbolInternal] public UILabel XQuantity;
    [SymbolInternal] public UISprite FactionIcon;
    [SymbolInternal] public UILabel FactionLabel;
    [SymbolInternal] public TroopStarComponent TroopStars;
    [SymbolInternal] public MultiCostButton CostsButton;
    /// <summary>
    /// Last object handed to a SetTemplate overload; the typed accessors below cast it, and it is
    /// read by the setup code for upgrade-path stars and by the 3D portrait callback.
    /// </summary>
    private object template;
    [SymbolInternal] public RoosterSymbol Rooster;
    [SymbolInternal] [SerializeField] private UISprite troopClassIcon;

    /// <summary>
    /// Raised at the end of every SetTemplateData(TemplateData) call, after all widgets have been
    /// updated.
    /// </summary>
    public event Action OnSetup;
    /// <summary>
    /// Raised with this panel whenever the ButtonSymbol on the same GameObject is clicked; see
    /// Awake.
    /// </summary>
    public event Action<PortraitPanelSymbol> OnClick;

    
    /// <summary>
    /// Each of these accessors uses 'as', so it returns null when the stored template is of another
    /// type or nothing has been set.
    /// </summary>
    public TroopTemplate TroopTemplate { get { return template as TroopTemplate; } }
    public SpellTemplate SpellTemplate { get { return template as SpellTemplate; } }
    public InAppPurchaseBundle InAppPurchaseBundle { get { return template as InAppPurchaseBundle; } }
    public AllianceProjectTemplate AllianceProjectTemplate { get { return template as AllianceProjectTemplate; } }
    public DispatchMission MissionTemplate { get { return template as DispatchMission; } }
    /// <summary>
    /// Looked up with GetComponent on every access, so a missing ButtonSymbol yields null and Awake
    /// skips wiring the click.
    /// </summary>
    public ButtonSymbol Button { get { return GetComponent<ButtonSymbol>(); } }
    public MultiCostButton MultiButton { get { return CostsButton; } }

    private LabelSymbol labels { get { return GetComponent<LabelSymbol>(); } }

    /// <summary>
    /// Subscribes once per panel lifetime and forwards the button's click to OnClick with this
    /// panel as the argument, so listeners can tell which panel in a list was pressed.
    /// </summary>
    void Awake() {
        if (Button) Button.OnClick += button => { if (OnClick != null) OnClick(this); };
    }

    void Update() {
    }

    /// <summary>
    /// Title maps to text slot 0 of the LabelSymbol and Desc to slot 1; both read as null and
    /// ignore writes when the LabelSymbol is missing.
    /// </summary>
    public string Title {
        get { return labels ? labels.GetText(0) : null; }
        set { if (labels) labels.SetText(value, 0); }
    }

    public string Desc {
        get { return labels ? labels.GetText(1) : null; }
        set { if (labels) labels.SetText(value, 1); }
    }

    /// <summary>
    /// Loads a configured ScalingSprite into the sprite widget, leaving its current scaling mode as
    /// it is; null clears the sprite name so the widget shows nothing.
    /// </summary>
    public void SetSprite(ScalingSprite scaleSprite) {
        if (ScalingSprite) {
            if (scaleSprite != null) {
                ResourceLoader.Instance.LoadInto(ScalingSprite, scaleSprite);
            } else {
                ScalingSprite.spriteName = null;
            }
        }
    }

    /// <summary>
    /// Plain asset variant: it forces ScaleToFit before loading because a raw asset carries no
    /// bounds of its own; null clears the sprite name as in the other overload.
    /// </summary>
    public void SetSprite(UnityAsset scaleSprite) {
        if (ScalingSprite) {
            if (scaleSprite != null) {
                ScalingSprite.Mode = UIScalingSprite.ScalingMode.ScaleToFit;
                ResourceLoader.Instance.LoadInto(ScalingSprite, scaleSprite);
            } else {
                ScalingSprite.spriteName = null;
            }
        }
    }

    /// <summary>
    /// Loads the texture synchronously and casts it to Texture2D; a null asset disables the widget
    /// instead of clearing its texture.
    /// </summary>
    public void SetFullscreenTexture(UnityAsset texture) {
        if (FullscreenTexture) {
            if (texture != null) {
                FullscreenTexture.enabled = true;
                FullscreenTexture.mainTexture = ResourceLoader.Instance.Load(texture) as Texture2D;
            } else {
                FullscreenTexture.enabled = false;
            }
        }
    }

    /// <summary>
    /// Public entry that treats nameTran and descriptionTran as translation ids
    /// (nameId/descriptionId), so they are translated inside SetTemplateData; cost is unwrapped to
    /// its transfer object.
    /// </summary>
    public void SetTemplateData(string id, string nameTran, string descriptionTran, int level, int powerLevel, ScalingSprite scalingSprite, Resource cost, UnityAsset fullscreenTexture = null, Resource cost2 = null) {
        SetTemplateData(new TemplateData {
            id = id,
            nameId = nameTran,
            descriptionId = descriptionTran,
            level = level,
            powerLevel = powerLevel,
            scalingSprite = scalingSprite,
            costTo = (cost != null) ? cost.resourceTO : null,
            costTo2 = (cost2 != null) ? cost2.resourceTO : null,
            fullscreenTexture = fullscreenTexture,
        });
    }

    /// <summary>
    /// Same as the overload above, except the strings are stored as already-translated text
    /// (name/description), which SetTemplateData uses directly and never passes through Lang.
    /// </summary>
    public void SetTemplateDataTranslated(string id, string nameTran, string descriptionTran, int level, int powerLevel, ScalingSprite scalingSprite, Resource cost = null, UnityAsset fullscreenTexture = null, Resource cost2 = null) {
        SetTemplateData(new TemplateData {
            id = id,
            name = nameTran,
            description = descriptionTran,
            level = level,
            powerLevel = powerLevel,
            scalingSprite = scalingSprite,
            costTo = (cost != null) ? cost.resourceTO : null,
            costTo2 = (cost2 != null) ? cost2.resourceTO : null,
            fullscreenTexture = fullscreenTexture,
        });
    }

    /// <summary>
    /// Variant taking raw ResourceTO costs, so no unwrapping from Resource is needed.
    /// </summary>
    private void SetTemplateData(string id, string nameTran, string descriptionTran, int level, int powerLevel, ScalingSprite scalingSprite, ResourceTO cost = null, UnityAsset fullscreenTexture = null, ResourceTO cost2 = null) {
        SetTemplateData(new TemplateData {
            id = id,
            nameId = nameTran,
            descriptionId = descriptionTran,
            level = level,
            powerLevel = powerLevel,
            scalingSprite = scalingSprite,
            costTo = cost,
            fullscreenTexture = fullscreenTexture,
            costTo2 = cost2,
        });
    }

    /// <summary>
    /// Value bag describing what to show. name and description hold finished text and win over
    /// nameId and descriptionId; sprite wins over scalingSprite; quantityStr wins over quantity; a
    /// negative level leaves both level labels untouched.
    /// </summary>
    internal struct TemplateData {
        internal string id;
        internal string nameId;
        internal string descriptionId;
        internal string descriptionLong;
        internal string name;
        internal string description;
        internal int level;
        /// <summary>
        /// Text shown verbatim in the quantity badge; when null the badge is derived from quantity.
        /// </summary>
        internal string quantityStr;
        /// <summary>
        /// Only values above 1 produce an "x N" badge; 0 and 1 show none.
        /// </summary>
        internal int quantity;
        internal string faction;
        /// <summary>
        /// Shown instead of level when the power-level feature is on.
        /// </summary>
        internal int powerLevel;
        /// <summary>
        /// Plain asset; SetTemplateData prefers it to scalingSprite, which goes through the
        /// ScaleToFit overload of SetSprite.
        /// </summary>
        public UnityAsset sprite;
        internal ScalingSprite scalingSprite;
        internal ResourceTO costTo;
        internal ResourceTO costTo2;
        internal UnityAsset fullscreenTexture;
        /// <summary>
        /// Prefab loaded asynchronously into the 3D portrait widget; null keeps that widget hidden.
        /// </summary>
        internal UnityAsset threeDimensionalPortrait;
        /// <summary>
        /// Set only for troops; drives the star display, the UI animation portrait and the
        /// character intro on the loaded 3D model.
        /// </summary>
        internal TroopTemplate troopTemplate;
        /// <summary>
        /// Passed to the 3D widget's Setup; building overloads use 0 when the template has no
        /// upgrade path.
        /// </summary>
        internal float threeDimensionalScale;
        /// <summary>
        /// Greys the sprite, picks the greyscale override material and disables model animations.
        /// </summary>
        internal bool greyedOut;
    }

    /// <summary>
    /// Central routine that every overload reaches. Callers that build TemplateData with an
    /// initializer and leave level at 0 still update the level labels; only a negative level skips
    /// them.
    /// </summary>
    void SetTemplateData(TemplateData data) {
        // Renames the GameObject to the id for lookup and debugging; an empty id keeps the
        // previous name.
        if (!string.IsNullOrEmpty(data.id)) {
            name = data.id;
        }

        // Already-translated text takes precedence; otherwise the name id is translated.
        Title = data.name 
            ?? Lang.Tran(data.nameId);

        // Skipped when the LabelSymbol has no second label, so panels without a description slot
        // are left alone.
        if (labels.GetLabel(1) != null) {
            // With no description text or id but a name id, the description is taken from the
            // translation's description entry for that name id. Example: a QuestTemplate with name
            // "q1" and an empty desc shows Lang.TranDesc("q1").
            if (string.IsNullOrEmpty(data.description ?? data.descriptionId) && !string.IsNullOrEmpty(data.nameId)) {
                Desc = Lang.TranDesc(data.nameId);
            } else {
                Desc = data.description 
                    ?? Lang.Tran(data.descriptionId);
            }
        }

        // With power levels shown, the label shows powerLevel instead of the formatted level text;
        // the level-n translation receives the level under the key "Level".
        if (LevelLabel && data.level >= 0) {
            if (!GameFeatures.Instance.Show_PowerLevels) {
                LevelLabel.text = Lang.Tran("level-n", "Level", data.level.ToString(), "Level [Level]");
            } else {
                LevelLabel.text = data.powerLevel.ToString();
            }
        }

        if (ShortLevelLabel && data.level >= 0) {
            if (!GameFeatures.Instance.Show_PowerLevels) {
                ShortLevelLabel.text = Lang.Tran("level-n-short", "Level", data.level.ToString(), "Lv [Level]");
            } else {
                ShortLevelLabel.text = data.powerLevel.ToString();
            }
        }

        // Grayscale is cleaned before the load and applied after it, so the grey effect acts on
        // the newly loaded sprite and a grey state from an earlier setup does not carry over to a
        // non-greyed one.
        if (ScalingSprite) {
            if (!data.greyedOut) {
                UIUtils.CleanGrayscale(ScalingSprite);
            }
            if (data.sprite != null) {
                SetSprite(data.sprite);
            } else {
                SetSprite(data.scalingSprite);
            }
            if (data.greyedOut) {
                UIUtils.Grayscale(ScalingSprite);
            }
        }

        // Troops set stars from their own template; otherwise stars come from the stored template
        // only when it is an UpgradePath, and are left unchanged in every other case.
        if (TroopStars != null) {
            if (data.troopTemplate != null) {
                TroopStars.SetTroop(data.troopTemplate);
            } else {
                UpgradePath upgradePath = template as UpgradePath;
                if (upgradePath != null) {
                    TroopStars.SetStars(upgradePath.troopStars);
                }
            }
        }

        // The portrait is hidden at the start of every setup, so a previous model stays hidden
        // until a new one loads, and the flat sprite is shown again in its place.
        if (ThreeDimensionalPortrait) {
            ThreeDimensionalPortrait.gameObject.SetActive(false);
            if (ThreeDimensionalPortaitReplacesSprite) {
                GameObjectUtils.SetActiveIfExists(ScalingSprite, true);
            }
            if (data.threeDimensionalPortrait != null) {
                // The callback runs after the load completes and reads the template field at that
                // moment, so a newer SetTemplate call made during loading supplies the object that
                // is broadcast.
                ResourceLoader.Instance.LoadAsync(data.threeDimensionalPortrait.id, delegate(UnityEngine.Object prefab) {
                    ThreeDimensionalPortrait.gameObject.SetActive(true);
                    GameObject instanceObj = Instantiate(prefab as GameObject);
                    foreach (Animation anim in instanceObj.GetComponentsInChildren<Animation>()) {
                        // AlwaysAnimate keeps the model animating even though it is only seen
                        // through the widget's camera; greyed models are frozen.
                        anim.enabled = !data.greyedOut;
                        anim.cullingType = AnimationCullingType.AlwaysAnimate;
                    }
                    ApplyThreeDimensionalMaterialOverrides(instanceObj, data.greyedOut);
                    ThreeDimensionalPortrait.Setup(instanceObj, data.threeDimensionalScale);
                    // DontRequireReceiver lets models without a PrepareFor3DPortrait handler load
                    // without an error.
                    instanceObj.BroadcastMessage("PrepareFor3DPortrait", template, SendMessageOptions.DontRequireReceiver);
                    if (ThreeDimensionalPortaitReplacesSprite) {
                        GameObjectUtils.SetActiveIfExists(ScalingSprite, false);
                    }
                    if (data.troopTemplate != null && instanceObj != null) {
                        TroopViewComponent troopViewComponent = instanceObj.GetComponent<TroopViewComponent>();
                        if (troopViewComponent != null) {
                            troopViewComponent.UIPlayCharacterIntro(data.troopTemplate);
                        }
                    }
                }, null);

            }
        }

        if (TroopUiAnimationPortrait && data.troopTemplate != null) {
            TroopUiAnimationPortrait.Setup(data.troopTemplate);
        }

        // Called on every setup, so an overload that sets no fullscreen texture disables that
        // widget.
        SetFullscreenTexture(data.fullscreenTexture);

        // Each cost widget is shown only when its matching cost exists, so stale costs from an
        // earlier setup are hidden.
        if (Cost != null) {
            if (data.costTo != null) {
                Cost.gameObject.SetActive(true);
                Cost.SetCost(data.costTo);
            } else {
                Cost.gameObject.SetActive(false);
            }
        }

        if (Cost2 != null) {
            if (data.costTo2 != null) {
                Cost2.gameObject.SetActive(true);
                Cost2.SetCost(data.costTo2);
            } else {
                Cost2.gameObject.SetActive(false);
            }
        }

        // The multi-cost button receives 0, 1 or 2 resources in cost order. Example: costTo null
        // and costTo2 set gives a one-element array holding the second cost.
        if (CostsButton != null) {
            List<Resource> resources = new List<Resource>();
            if (data.costTo != null) {
                resources.Add(Resource.CreateAndPopulate(Config.Shared, data.costTo));
            }
            if (data.costTo2 != null) {
                resources.Add(Resource.CreateAndPopulate(Config.Shared, data.costTo2));
            }
            CostsButton.SetupCosts(resources.ToArray());
        }

        // Hidden on every setup; the InAppPurchaseBundle overload turns it back on afterwards to
        // show a store price.
        if (NonResourceCost != null) {
            NonResourceCost.gameObject.SetActive(false);
        }

        // The faction id is resolved through the shared config; SetFaction then hides both faction
        // widgets when no FactionConfig is returned.
        if (FactionIcon || FactionLabel) {
            SetFaction(Config.Shared.GetFactionConfigById(data.faction));
        }

        // Example: quantityStr null and quantity 1500 gives the x-number translation with the
        // number formatted by AddCommasToNumber; quantity 1 gives null.
        XQuantity.Activate(data.quantityStr ?? (data.quantity > 1 ? Lang.Tran("x-number", "Number", StringUtils.AddCommasToNumber(data.quantity), "x [Number]") : null));

        if (OnSetup != null) OnSetup();
    }

    /// <summary>
    /// Picks the greyscale material when greyscale is requested and one is configured, otherwise
    /// the general override material; with neither configured the model keeps its own materials.
    /// </summary>
    public static void ApplyThreeDimensionalMaterialOverrides(GameObject instanceObj, bool greyscale = false) {
        UnityAsset materialAsset = (greyscale ? Config.Shared.uiConfig.threeDimensionalViewGreyscaleMaterial : null) ?? Config.Shared.uiConfig.threeDimensionalViewOverrideMaterial;
        if (materialAsset != null) {
            // Only the shader of the loaded material is copied, onto every material of every
            // renderer under the instance, so each material keeps its own textures and properties;
            // Renderer.materials returns per-renderer instances, so shared assets are not changed.
            ResourceLoader.Instance.LoadAsync(materialAsset.id, delegate(UnityEngine.Object materialObj) {
                if (materialObj is Material) {
                    Material material = (Material)materialObj;
                    foreach (Renderer renderer in instanceObj.GetComponentsInChildren<Renderer>()) {
                        foreach (Material rendererMaterial in renderer.materials) {
                            rendererMaterial.shader = material.shader;
                        }
                    }
                } else {
                    // A loaded object of another type is only logged; the model keeps its original
                    // shaders.
                    Logger.Warn("Override material " + materialAsset.id + " " + materialAsset.path + " is not a material! It is " + materialObj);
                }
            }, null);
        }
    }

    /// <summary>
    /// Records that the sprite currently shows a snapshot, so
    /// RestoreThreeDimensionalFromScalingSprite knows there is something to undo.
    /// </summary>
    private bool threeDimensionalSnapshotted;
    /// <summary>
    /// Replaces the live 3D portrait with a still image: renders it once into a temporary render
    /// texture the size of the sprite, hands that texture to an AutoReleaseTextureSprite on the
    /// sprite object and swaps which object is active. Returns false and changes nothing when
    /// either widget is missing or the portrait is not active.
    /// </summary>
    public bool SnapshotThreeDimensionalToScalingSprite() {
        bool doesSnapshot = ThreeDimensionalPortrait && ScalingSprite && ThreeDimensionalPortrait.gameObject.activeSelf;
        if (doesSnapshot) {
            AutoReleaseTextureSprite textureSprite = NGUITools.AddMissingComponent<AutoReleaseTextureSprite>(ScalingSprite.gameObject);
            // Depth buffer of 16 bits so the model renders with correct depth.
            RenderTexture tempRenderTex = RenderTexture.GetTemporary(ScalingSprite.width, ScalingSprite.height, 16);
            ThreeDimensionalPortrait.SnapshotToRenderTexture(tempRenderTex);
            textureSprite.Set(tempRenderTex);
            ThreeDimensionalPortrait.gameObject.SetActive(false);
            ScalingSprite.gameObject.SetActive(true);
            threeDimensionalSnapshotted = true;
        }
        return doesSnapshot;
    }

    /// <summary>
    /// Undoes a snapshot by reactivating the portrait and hiding the sprite; it does nothing unless
    /// a snapshot was taken since the last restore.
    /// </summary>
    public void RestoreThreeDimensionalFromScalingSprite() {
        if (threeDimensionalSnapshotted) {
            ThreeDimensionalPortrait.gameObject.SetActive(true);
            ScalingSprite.gameObject.SetActive(false);
            threeDimensionalSnapshotted = false;
        }
    }

    /// <summary>
    /// Hides both faction widgets when faction is null; otherwise shows them, loads the icon and
    /// sets the translated faction name.
    /// </summary>
    public void SetFaction(FactionConfig faction) {
        if (FactionIcon || FactionLabel) {
            bool hasFaction = faction != null;
            GameObjectUtils.SetActiveIfExists(FactionIcon, hasFaction);
            GameObjectUtils.SetActiveIfExists(FactionLabel, hasFaction);
            if (hasFaction) {
                if (FactionIcon) {
                    ResourceLoader.Instance.LoadInto(FactionIcon, faction.icon);
                }
                if (FactionLabel) {
                    FactionLabel.Populate(Lang.Tran(faction.name));
                }
            }
        }
    }

    /// <summary>
    /// Wraps a plain asset in a new ScalingSprite whose bounds default to min (0,0) and size (1,1)
    /// when not given; a null asset leaves scalingSprite null.
    /// </summary>
    void SetTemplateData(string id, string nameTran, string descriptionTran, int level, int powerLevel, UnityAsset sprite, Resource cost = null, Vector2fTO min = null, Vector2fTO size = null) {
        SetTemplateData(new TemplateData {
            id = id,
            nameId = nameTran,
            descriptionId = descriptionTran,
            level = level,
            powerLevel = powerLevel,
            scalingSprite = (sprite != null) ? new ScalingSprite(Config.Shared, new ScalingSpriteTO {
                bounds = new BoundsTO {
                    min = min ?? new Vector2fTO { x = 0, y = 0 },
                    size = size ?? new Vector2fTO { x = 1, y = 1 },
                }, 
                sprite = sprite.id,
            }) : null,
            costTo = (cost != null) ? cost.resourceTO : null,
        });
    }

    /// <summary>
    /// The template overloads below each follow one pattern: store the object, then map its fields
    /// with a null guard on every field, so passing null clears the panel's texts, sprite and
    /// costs.
    /// </summary>
    public void SetTemplate(TechniqueTemplate template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            descriptionId = (template != null) ? template.description : null,
            scalingSprite = (template != null) ? template.icon : null,
        });
    }

    public void SetTemplate(DispatchMission template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            scalingSprite = (template != null) ? template.image : null,
        });
    }

    /// <summary>
    /// Troop classes and factions supply an icon asset, so it goes into sprite rather than
    /// scalingSprite.
    /// </summary>
    public void SetTemplate(TroopClass template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            sprite = (template != null) ? template.icon : null,
        });
    }

    public void SetTemplate(FactionConfig template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            descriptionId = (template != null) ? template.description : null,
            sprite = (template != null) ? template.icon : null,
        });
    }

    /// <summary>
    /// Falls back from the building's own prefab to the prefab of the first shuttle entry that has
    /// a shuttle template. Callers pass a non-null template, since providesShuttles is read without
    /// a check.
    /// </summary>
    static UnityAsset ResolvePrefab(BuildingTemplate template) {
        UnityAsset prefab = EntityConfigUtils.ResolvePrefabAsset(template);
        if (prefab == null && template.providesShuttles != null) {
            ShuttleTemplate shuttleTemplate = template.providesShuttles.Find(shuttle => shuttle != null && shuttle.shuttleTemplate != null);
            if (shuttleTemplate != null && shuttleTemplate.shuttleTemplate != null) {
                prefab = EntityConfigUtils.ResolvePrefabAsset(shuttleTemplate.shuttleTemplate);
            }
        }
        return prefab;
    }

    /// <summary>
    /// Shows a building; force3d renders a building portrait into the sprite even when a UI image
    /// exists.
    /// </summary>
    public void SetTemplate(BuildingTemplate template, int quantity = 1, bool force3d = false, bool greyscale = false) {
        this.template = template;
        TemplateData templateData = new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? DecideName(template.name, template.upgradePath) : null,
            descriptionId = (template != null) ? (string.IsNullOrEmpty(template.description) && template.upgradePath != null ? template.upgradePath.description : template.description) : null,
            level = (template != null) ? template.level : -1,
            powerLevel = (template != null) ? template.level : -1,
            scalingSprite = (template != null) ? template.uiImage : null,
            threeDimensionalPortrait = (template != null) ? ResolvePrefab(template) : null,
            threeDimensionalScale = (template != null) && (template.upgradePath != null) ? template.upgradePath.ui3DPortraitScale : 0,
            costTo = (template != null) ? template.costs.ElementAtOrDefault(0).SafeArg((x) => x.resourceTO) : null,
            costTo2 = (template != null) ? template.costs.ElementAtOrDefault(1).SafeArg((x) => x.resourceTO) : null,
            greyedOut = (template != null) && greyscale,
        };
        templateData.quantity = quantity;
        SetTemplateData(templateData);
        // Runs after SetTemplateData so the generated portrait replaces the sprite that routine
        // loaded; without a UI image the building always gets a generated portrait.
        if (ScalingSprite) {
            if (template != null && (force3d || template.uiImage == null)) {
                BuildingPortraitMaker.LoadInto(ScalingSprite, template);
            }
        }

    }

    /// <summary>
    /// Shows a troop, combining upgrade-path text, class description, faction, 3D model and class
    /// icon.
    /// </summary>
    public void SetTemplate(TroopTemplate template, bool greyedOut = false) {
        this.template = template;
        TemplateData templateData = new TemplateData();
        if (template != null) {
            templateData.id = template.id;
            templateData.nameId = DecideName(template.name, template.upgradePath);
            templateData.descriptionId = string.IsNullOrEmpty(template.description) && template.upgradePath != null ? template.upgradePath.description : template.description;
            // With a named troop class, the description becomes one composed line built from the
            // class name and class description, plus the troop name and description as extra
            // placeholders. descriptionId is cleared so SetTemplateData shows this text as-is and
            // does not fall back to the name-based description.
            if (template.upgradePath != null) {
                TroopClass troopClass = template.upgradePath.troopClass;
                if (troopClass != null && troopClass.name != null) {
                    string classDescription = Lang.TranDesc(troopClass.name);
                    string description = Lang.Tran("troop-classDescription-line", new Dictionary<string, string> {
                        { "ClassName", Lang.Tran(troopClass.name) },
                        { "ClassDescription", classDescription },
                        { "TroopName", Lang.Tran(templateData.nameId) },
                        { "TroopDesc", Lang.Tran(templateData.descriptionId) },
                    }, "[ClassName] -- [ClassDescription]");
                    templateData.description = description;
                    templateData.descriptionId = null;
                }
            }
            templateData.level = template.level;
            // Offensive power, not level, feeds the power-level display.
            templateData.powerLevel = template.offensivePower;
            // A troop identity portrait sprite, when present, is preferred; otherwise the troop
            // portrait is used as the scaling sprite.
            if ((template.upgradePath != null) && (template.upgradePath.troopIdentity != null) && (template.upgradePath.troopIdentity.portraitSprite != null)) {
                templateData.sprite = template.upgradePath.troopIdentity.portraitSprite;
            } else {
                templateData.scalingSprite = template.portrait;
            }
            templateData.costTo = template.costs.ElementAtOrDefault(0).SafeArg((x) => x.resourceTO);
            templateData.costTo2 = template.costs.ElementAtOrDefault(1).SafeArg((x) => x.resourceTO);
            // Left null when there is no upgrade path, as the checks above allow.
            templateData.faction = (template.upgradePath != null) ? template.upgradePath.upgradePathTO.faction : null;
            // A faction-specific prefab wins when it resolves; otherwise the troop's own prefab is
            // used.
            templateData.threeDimensionalPortrait = FactionUtils.Resolve(template.factionPrefab) ?? template.prefab;
            templateData.troopTemplate = template;
        }
        templateData.greyedOut = greyedOut;
        SetTemplateData(templateData);
        // Runs after SetTemplateData; the class icon widget is shown only when every link from
        // template to icon exists, and is hidden otherwise, including for a null template.
        bool hasTroopClassIcon = (template != null) && (template.upgradePath != null) && (template.upgradePath.troopClass != null) && (template.upgradePath.troopClass.icon != null);
        GameObjectUtils.SetActiveIfExists(troopClassIcon, hasTroopClassIcon);
        if (hasTroopClassIcon) {
            ResourceLoader.Instance.LoadInto(troopClassIcon, template.upgradePath.troopClass.icon);
        }
    }

    /// <summary>
    /// The positional helper is called with -1 levels so both level labels keep their text.
    /// </summary>
    public void SetTemplate(SpellTemplate template) {
        this.template = template;
        SetTemplateData(
            (template != null) ? template.id : null,
            (template != null) ? template.name : null,
            null, 
            -1, 
            -1, 
            (template != null) ? template.uiImage : null
        );
    }

    public void SetTemplate(ShopCategory template) {
        this.template = template;
        SetTemplateData(
            (template != null) ? template.id : null,
            (template != null) ? template.name : null,
            null, 
            -1, 
            -1, 
            (template != null) ? template.uiImage : null
        );
    }

    /// <summary>
    /// Its spend resource, when present, fills the first cost.
    /// </summary>
    public void SetTemplate(ResourceBundle template) {
        this.template = template;
        SetTemplateData(
            (template != null) ? template.id : null,
            (template != null) ? template.name : null,
            null, 
            -1, 
            -1, 
            (template != null) ? template.uiImage : null,
            (template != null) ? template.GetSpendResource() : null
        );
    }

    public void SetTemplate(CampaignGroup template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            descriptionId = (template != null) ? template.description : null,
            sprite = (template != null) ? template.uiIcon : null,
        });
    }

    public void SetTemplate(CampaignNode template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
        });
    }

    public void SetTemplate(ClientChestTemplate template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            descriptionId = (template != null) ? template.descr : null,
            scalingSprite = (template != null) ? template.uiImage : null,
            sprite = (template != null) ? template.icon : null,
            costTo = (template != null) ? ConfigUtils.GetShopChestItem(template).SafeArg((item) => item.cost).SafeArg((x) => x.resourceTO) : null,
        });
    }

    /// <summary>
    /// Returns the reward of the first bundle item whose reward is a CurrencyReward, or null when
    /// there is none.
    /// </summary>
    CurrencyReward GetCurrencyReward(InAppPurchaseBundle template) {
        InAppPurchaseBundleItem item = template.items.Find(i => i.reward is CurrencyReward);
        return (item != null ? (CurrencyReward)item.reward : null);
    }

    /// <summary>
    /// Store bundles show a price string instead of resource costs, so after the shared setup both
    /// cost widgets are hidden and the price label is shown.
    /// </summary>
    public void SetTemplate(InAppPurchaseBundle template) {
        this.template = template;

        SetTemplateData(
            (template != null) ? template.id : null,
            (template != null) && (template.sku != null) ? template.sku.name : null,
            (template != null) ? template.infoDescription : null,
            -1, 
            -1, 
            (template != null) ? template.uiImage : null
            );


        if (template != null) {
            // Third text slot gets the translated full description; the second slot already holds
            // the info description.
            labels.SetText3(Lang.Tran(template.description));
        }
        if (Cost != null) {
            Cost.gameObject.SetActive(false);
        }
        if (Cost2 != null) {
            Cost2.gameObject.SetActive(false);
        }
        if (NonResourceCost != null) {
            NonResourceCost.gameObject.SetActive(true);
            // A null template leaves the price text empty.
            NonResourceCost.text = (template != null) ? WolfIAP.GetPriceStr(template.sku) : null;
        }

    }


    public void SetTemplate(ShopChestItem template) {
        this.template = template;
        SetTemplateData(
            (template != null) ? template.id : null,
            (template != null) ? template.name : null,
            null,
            -1,
            -1,
            (template != null) ? template.uiImage : null,
            (template != null) ? template.cost : null
            );
    }

    /// <summary>
    /// Level fills both level arguments, so power-level mode shows the project level.
    /// </summary>
    public void SetTemplate(AllianceProjectTemplate template) {
        this.template = template;
        SetTemplateData(
           (template != null) ? template.id : null,
           (template != null) ? DecideName(template.name, template.upgradePath) : null,
           (template != null) ? DecideDescription(template.description, template.upgradePath) : null,
           (template != null) ? template.level : -1,
           (template != null) ? template.level : -1,
           (template != null) ? template.uiImage : null,
           (template != null) ? template.resourceRequired : null
           );
    }

    /// <summary>
    /// Dispatches a reward to the matching overload by runtime type; the first matching check wins,
    /// and a reward matching none of these types leaves the panel unchanged. quantity is ignored
    /// for role, switch, troop-unlock and refill rewards.
    /// </summary>
    public void SetTemplate(BaseReward template, int quantity, bool forceAmount = true) {
        if (template is CurrencyReward) {
            SetTemplate((CurrencyReward)template, quantity, forceAmount);
        } else if (template is BattleBoosterReward) {
            SetTemplate((BattleBoosterReward)template, quantity);
        } else if (template is AllianceRoleReward) {
            SetTemplate((AllianceRoleReward)template);
        } else if (template is ChestReward) {
            SetTemplate((ChestReward)template, quantity);
        } else if (template is BuildingReward) {
            SetTemplate((BuildingReward)template, quantity);
        } else if (template is SwitchReward) {
            SetTemplate((SwitchReward)template);
        } else if (template is TroopSparkReward) {
            Logger.Error(44, "TroopSparkReward is deprecated");
        } else if (template is TroopUnlockReward) {
            SetTemplate((TroopUnlockReward)template);
        } else if (template is PlayerXPReward) {
            SetTemplate((PlayerXPReward)template, quantity);
        } else if (template is RefillStonesReward) {
            SetTemplate((RefillStonesReward)template);
        }
    }

    /// <summary>
    /// Logs and returns without touching the panel when the upgrade path or its level-1 troop is
    /// missing. Unlike most overloads it does not assign the template field.
    /// </summary>
    public void SetTemplate(TroopUnlockReward template) {
        UpgradePath upgradePath = template.troopUpgradePath;
        if (upgradePath == null) {
            Logger.Error(63, "Missing upgrade path " + template.troopUnlockRewardTO.troopUpgradePath);
            return;
        }
        TroopTemplate troopTemplate = upgradePath.GetTroopLevel(1);
        if (troopTemplate == null) {
            Logger.Error(63, "Missing level 1 troop for upgrade path" + template.troopUnlockRewardTO.troopUpgradePath);
            return;
        }

        // The title is built already translated, so it goes into name, which skips the nameId
        // translation.
        string sparkTitle = Lang.Tran("troop-spark", new Dictionary<string, string> { { "Troop", Lang.Tran(upgradePath.name) } }, "[Troop] Spark");

        SetTemplateData(new TemplateData {
            id = upgradePath.id,
            name = sparkTitle,
            descriptionId = upgradePath.description,
            scalingSprite = troopTemplate.portrait,
            quantityStr = upgradePath.sparkOnDuplicateUnlock.ToString()
        });
    }

    public void SetTemplate(BuildingReward template, int quantity) {
        SetTemplate(template.building, quantity);
    }

    public void SetTemplate(CurrencyReward template, int quantity, bool forceAmount = true) {
        SetTemplate(template.resource, quantity, forceAmount);
    }

    /// <summary>
    /// Uses fixed translation ids and the stones resource portrait; no cost, level or quantity is
    /// shown apart from a level label reset to level 0 text.
    /// </summary>
    public void SetTemplate(RefillStonesReward template) {
        SetTemplateData(new TemplateData {
            id = "stones-refill",
            nameId = "stones-refill-title",
            descriptionId = "stones-refill-description",
            scalingSprite = ConfigUtils.GetResourceTemplateByType(ResourceType.Stones).portrait,
        });
    }

    /// <summary>
    /// XP is wrapped as a resource and always displayed with its amount.
    /// </summary>
    public void SetTemplate(PlayerXPReward template, int quantity) {
        SetTemplate(ConfigUtils.CreateResource(ResourceType.PlayerXp, template.xp), quantity, true);
    }

    /// <summary>
    /// With forceAmount the title is a finished "[Number] [Resource]" text using the resource's own
    /// amount; otherwise only the resource name id is used. Example: 250 gold with forceAmount
    /// gives the number-of-resource text for 250 and the gold name.
    /// </summary>
    public void SetTemplate(Resource template, int quantity, bool forceAmount) {

        TemplateData templateData = new TemplateData {
            id = (template != null) ? template.type.ToString() : null,
            nameId = (template != null && !forceAmount) ? WolfLang.GetNameId(template.type) : null,
            name = (template != null && forceAmount) ? Lang.Tran("number-of-resource", new Dictionary<string, string> { { "Number", StringUtils.AddCommasToNumber(template.amount) }, { "Resource", WolfLang.GetName(template.type) } }, "[Number] [Resource]") : null,
            descriptionId = (template != null) ? WolfLang.GetDescId(template.type) : null,
        };


        if (template != null) {
            ResourceTemplate resTemplate = ConfigUtils.GetResourceTemplateByType(template.type);
            if (resTemplate != null) {
                templateData.scalingSprite = resTemplate.portrait;
            }
            // The resource's icon asset is used only when no portrait was found.
            if (templateData.scalingSprite == null) {
                templateData.sprite = ResourceAmountSymbol.GetIconAsset(template.type);
            }
        }

        // Negative levels keep resources from touching the level labels.
        templateData.level = -1;
        templateData.powerLevel = -1;
        templateData.quantity = quantity;
        SetTemplateData(templateData);
    }

    public void SetTemplate(BattleBoosterReward template, int quantity) {
        SetTemplate(template.boost, quantity);
    }

    public void SetTemplate(AllianceRoleReward template) {
        SetTemplate(template.role);
    }

    /// <summary>
    /// Name and description ids depend on the current player's gender from the session profile.
    /// </summary>
    public void SetTemplate(AllianceRole template) {
        bool isPlayerFemale = Session.Instance.Profile.IsFemale;
        SetTemplateData(
            (template != null) ? template.id : null,
            (template != null) ? AllianceUtils.GetNameIdSingular(template, isPlayerFemale) : null,
            (template != null) ? AllianceUtils.GetDescId(template, isPlayerFemale) : null, 
            -1, 
            -1, 
            (template != null) ? template.icon : null
            );
    }


    /// <summary>
    /// The id comes from the reward's raw data even when the chest config did not resolve, in which
    /// case texts and image stay empty.
    /// </summary>
    public void SetTemplate(ChestReward template, int quantity) {
        TemplateData templateData = new TemplateData {
            id = (template != null) ? template.chestRewardTO.chestId : null,
        };
        if (template != null && template.chestId != null) {
            templateData.nameId = template.chestId.name;
            templateData.descriptionId = template.chestId.descr;
            templateData.scalingSprite = template.chestId.uiImage;
        }
        templateData.quantity = quantity;
        templateData.level = -1;
        templateData.powerLevel = -1;
        SetTemplateData(templateData);
    }

    /// <summary>
    /// Rarity is shown in the level labels; a null boost gives level 0 and quantity 0.
    /// </summary>
    public void SetTemplate(BattleBoost boost, int quantity = 1) {
        template = boost;
        TemplateData templateData = new TemplateData {
            id = (boost != null) ? boost.id : null,
            nameId = (boost != null) ? boost.name : null,
            descriptionId = (boost != null) ? boost.description : null,
            level = (boost != null) ? boost.rarity : 0,
            powerLevel = (boost != null) ? boost.rarity : 0,
            scalingSprite = (boost != null) ? boost.uiImage : null,
            sprite = (boost != null) ? boost.image : null,
            quantity = (boost != null) ? quantity : 0
        };
        SetTemplateData(templateData);
    }

    /// <summary>
    /// Shows the first quest whose showSwitch equals the reward's switch; with no match a null
    /// quest is passed, which clears the panel.
    /// </summary>
    public void SetTemplate(SwitchReward template) {
        SetTemplate(Enumerable.FirstOrDefault<QuestTemplate>(Config.Shared.quests, (QuestTemplate q) => q.showSwitch == template.playerSwitch));
    }

    public void SetTemplate(QuestTemplate template) {
        this.template = template;
        SetTemplateData(new TemplateData {
            id = (template != null) ? template.id : null,
            nameId = (template != null) ? template.name : null,
            descriptionId = (template != null) ? template.desc : null,
            sprite = (template != null) ? template.icon : null,
        });
    }

    /// <summary>
    /// Returns the upgrade-path name in place of the given name only when the panel has a level
    /// label and that name has a translation; an empty name falls back to the upgrade-path name,
    /// and null results only when both are missing.
    /// </summary>
    private string DecideName(string name, UpgradePath upgradePath) {
        if (!string.IsNullOrEmpty(name)) {
            if (upgradePath != null) {
                if (ShortLevelLabel != null || LevelLabel != null) {
                    if (Lang.HasTran(upgradePath.name)) {
                        return upgradePath.name;
                    }
                }

                return name;
            }
            return name;
        } else if (upgradePath != null) {
            return upgradePath.name;
        }
        return null;
    }

    /// <summary>
    /// Returns the given description unless it is empty, then the upgrade-path description, else
    /// null.
    /// </summary>
    private string DecideDescription(string description, UpgradePath upgradePath) {
        if (!string.IsNullOrEmpty(description)) {
            return description;
        } else if (upgradePath != null) {
            return upgradePath.description;
        }
        return null;
    }

    /// <summary>
    /// Toggles the grey effect on the sprite outside a full setup; a later setup resets it
    /// according to greyedOut.
    /// </summary>
    public void SetGrayScale(bool gray) {
        if (ScalingSprite != null) {
            if (gray) {
                UIUtils.Grayscale(ScalingSprite);
            } else {
                UIUtils.UnsetGrayscale(ScalingSprite);
            }
        }
    }
}
