/*
 * Opens the FAQ category picker when the config has categories and a dialog prefab, and otherwise
 * starts the contact send task directly with no category.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using com.torvinex.wolf.config;

public class ContactUsDialog : BaseDialog
{
    [SerializeField] private ContactUsItem itemPrefab;
    [SerializeField] private SAPooledUITable table;

    protected override void Start()
    {
        base.Start();
        if (table && itemPrefab != null)
        {
            // ToList works on a copy, so sorting leaves the shared config list untouched; the
            // comparer sorts by ascending order value, e.g. 3, 1, 2 becomes 1, 2, 3.
            List<FaqCategory> cats = Config.Shared.faqCategories.ToList();
            cats.Sort((FaqCategory a, FaqCategory b) =>
                {
                    return a.order - b.order;
                });
            table.Populate<ContactUsItem, FaqCategory>(
                itemPrefab,
                cats);
        }
    }

    public static void Show()
    {
        if (Config.Shared.faqCategories.Count > 0 && Config.Shared.uiConfig.faqCategoriesDialog != null)
        {
            Object dialog = ResourceLoader.Instance.Load(Config.Shared.uiConfig.faqCategoriesDialog);
            RootUI.AddDialogPrefab(dialog);
        }
        else
            ContactUsCommand.StartSendTask(null);
    }
}
