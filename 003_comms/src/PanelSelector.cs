/*
 * Sets up the previous and next buttons to step through a list with wrap-around, and hides both
 * buttons when the list is empty. Each click reads the current item from the selector, finds its
 * index and calls onSelected with the neighbouring index and item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PanelSelector : MonoBehaviour
{
    [SerializeField]
    private ButtonSymbol PrevButton;

    [SerializeField]
    private ButtonSymbol NextButton;

    public void Setup<T>(IList<T> list, Func<T> selector, Action<int, T> onSelected)
    {
        if (PrevButton != null)
        {
            if (list.Count > 0)
            {
                PrevButton.gameObject.SetActive(true);
                PrevButton.ResetOnClick(button =>
                {
                    if (selector() != null)
                    {
                        int curIndex = list.IndexOf(selector());
                        // Adding Count keeps the value non-negative. With Count 4, index 0 goes
                        // back to 3.
                        int newIndex = (curIndex + list.Count - 1) % list.Count;
                        onSelected(newIndex, list[newIndex]);
                    }
                });
            }
            else
            {
                PrevButton.gameObject.SetActive(false);
            }
        }

        if (NextButton != null)
        {
            if (list.Count > 0)
            {
                NextButton.gameObject.SetActive(true);
                NextButton.ResetOnClick(button =>
                {
                    if (selector() != null)
                    {
                        int curIndex = list.IndexOf(selector());
                        // With Count 4, index 3 wraps to 0. An item not in the list gives index
                        // -1, which steps to 0.
                        int newIndex = (curIndex + list.Count + 1) % list.Count;
                        onSelected(newIndex, list[newIndex]);
                    }
                });
            }
            else
            {
                NextButton.gameObject.SetActive(false);
            }
        }
    }
}
