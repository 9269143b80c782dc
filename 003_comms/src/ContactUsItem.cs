/*
 * Fills one FAQ category row with a translated title, description and image, and opens that
 * category's dialog when its button is clicked.
 */
using UnityEngine;
using com.torvinex.wolf.config;

[RequireComponent(typeof(ButtonSymbol))]
public class ContactUsItem :
    MonoBehaviour,
    SATablePopulatable<FaqCategory>
{
    [SerializeField] private UILabel titleLbl;
    [SerializeField] private UILabel descLbl;
    [SerializeField] private UIScalingSprite image;

    private ButtonSymbol button;

    private FaqCategory category;

    private void Awake()
    {
        button = GetComponent<ButtonSymbol>();
        if (button)
        {
            button.OnClick += HandleOnClick;
        }
    }

    public void Populate(FaqCategory data)
    {
        // A null entry is ignored and the row keeps whatever category it already held; a row that
        // was never populated has no category, so its clicks do nothing.
        if (data == null)
            return;

        category = data;

        PopulateUtil.Populate(titleLbl, Lang.Tran(data.title));
        PopulateUtil.Populate(descLbl, Lang.Tran(data.desc));
        if (image)
            ResourceLoader.Instance.LoadInto(image, data.image, true);
    }


    private void HandleOnClick(ButtonSymbol obj)
    {
        if (category != null)
        {
            ContactUsCategoryDialog.Show(category);
        }
    }
}
