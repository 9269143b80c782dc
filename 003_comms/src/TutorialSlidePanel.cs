/*
 * Sizes one tutorial slide panel to its table cell and fills in its translated title and
 * description; the background image is loaded only when the item names one, so otherwise the
 * prefab's sprite stays.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class TutorialSlidePanel : MonoBehaviour
{
    [SerializeField] private UIWidget containerWidget;
    [SerializeField] private UILabel titleLabel;
    [SerializeField] private UILabel descLabel;
    [SerializeField] private UISprite backgroundImage;

    public void Setup(Vector2 panelSize, TutorialSlideItem item)
    {
        if (containerWidget != null)
        {
            containerWidget.SetRect(0, 0, panelSize.x, panelSize.y);
        }
        
        titleLabel.text = Lang.Tran(item.title);
        descLabel.text = Lang.Tran(item.desc);

        if (item.image != null)
        {
            ResourceLoader.Instance.LoadInto(backgroundImage, item.image);
        }
    }
}
