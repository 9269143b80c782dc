/*
 * Shows technique icons in slots beside the mana bar and fades a set of widgets when something is
 * unaffordable. Awake records each widget's starting alpha and hides all slots; AddTechnique fills
 * slots in order, and SetAffordableState switches between the recorded alphas and
 * unaffordableAlpha.
 */
using UnityEngine;
using System.Collections.Generic;
using com.torvinex.wolf.config;

public class ManaBarTechniqueIndicator : MonoBehaviour
{
    [SerializeField]
    private GameObject[] slots;
    [SerializeField]
    private UIScalingSprite[] slotSprites;
    [SerializeField]
    private UIWidget[] widgetsToFade;
    [SerializeField]
    private float unaffordableAlpha;

    /// <summary>
    /// Index of the next free slot. It only grows, so a filled slot stays filled.
    /// </summary>
    private int filledCount = 0;
    private Dictionary<UIWidget, float> originalAlphaByWidget = new Dictionary<UIWidget, float>();

    void Awake()
    {
        foreach (var widget in widgetsToFade)
        {
            originalAlphaByWidget[widget] = widget.alpha;
        }
        foreach (var slot in slots)
        {
            slot.SetActive(false);
        }
    }

    public void AddTechnique(TechniqueTemplate technique)
    {
        // Techniques beyond the shorter of the two slot arrays are ignored.
        if (filledCount == slotSprites.Length || filledCount == slots.Length)
            return;

        slots[filledCount].SetActive(true);
        ResourceLoader.Instance.LoadInto(slotSprites[filledCount], technique.icon, true);
        filledCount++;
    }

    public void SetAffordableState(bool affordable)
    {
        if (widgetsToFade != null)
        {
            foreach (var widget in widgetsToFade)
                widget.alpha = affordable? originalAlphaByWidget[widget]: unaffordableAlpha;
        }
    }
}
