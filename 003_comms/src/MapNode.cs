/*
 * Drives one node's UI on the alliance map. Awake hides the highlight and reapplies the serialized
 * type, which hides the top icon and top text and sets the bottom label to a translated title.
 * Track is called later: it gives the node's zoom factor and target transform to the required
 * TransformTrackingUI, which moves the node, and adds an ActionHighlightUi keyed by the node type.
 */
using UnityEngine;
using com.torvinex.wolf.config;

/// Node z mapy aliance
[RequireComponent(typeof(TransformTrackingUI))]
[DisallowMultipleComponent]
public class MapNode : MonoBehaviour
{
    public enum EType
    {
        None,
        ThroneRoom,
        Workshop,
        GuildHall,
        WarRoom,
        Project
    }

    [SerializeField]
    private EType type;

    [SerializeField]
    private UISprite mainIcon;

    [SerializeField]
    private UILabel topText;

    [SerializeField]
    private UILabel bottomText;

    [SerializeField]
    private UISprite topIcon;

    [SerializeField]
    private UISprite fillIcon;

    [SerializeField]
    private GameObject highlight;

    [SerializeField]
    public float zoomScaleFactor;

    private TransformTrackingUI trackingUI;

    public void Track(Transform trackee)
    {
        // RequireComponent guarantees this lookup finds a TransformTrackingUI, which is given this
        // node's serialized zoomScaleFactor.
        var trackingUi = gameObject.GetComponent<TransformTrackingUI>();
        trackingUi.zoomScaleFactor = zoomScaleFactor;
        trackingUi.Track(trackee);

        // Each Track call adds another ActionHighlightUi, keyed by the enum name, so a WarRoom
        // node gives alliancemap-WarRoom.
        var actionHighlightUi = gameObject.AddComponent<ActionHighlightUi>();
        actionHighlightUi.HighlightType = ActionHighlightType.DownArrow;
        actionHighlightUi.SetHighlightKey("alliancemap-" + type.ToString());
    }

    void Awake()
    {
        SetHighlightVisible(false);
        SetType(type);
    }

    public void SetType(EType type)
    {
        this.type = type;
        this.SetActiveIfExists(this.topIcon, false);
        this.SetActiveIfExists(this.topText, false);
        this.SetNodeTitle();
    }

    public void SetHighlightVisible(bool visible)
    {
        if (highlight != null)
        {
            highlight.SetActive(visible);
        }
    }

    private void SetNodeTitle()
    {
        if(this.bottomText != null)
        {
            switch (this.type)
            {
                case EType.Project:
                    break;
                default:
                    // The translation key uses the lowercased enum name, so GuildHall gives
                    // alliance-guildhall; Project nodes keep whatever bottom text they already
                    // have.
                    this.bottomText.text = Lang.Tran("alliance-" + this.type.ToString().ToLower());
                    break;
            }
        }
    }

    private void SetActiveIfExists<T>(T go, bool active) where T : Component
    {
        if (go != null)
        {
            go.gameObject.SetActive(active);
        }
    }
}
