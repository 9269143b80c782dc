/*
 * Two-tap exit button. The first click shows ConfirmText and raises the sprite to full opacity for
 * InternalHideDelay seconds; a second click within that window disables the button and raises
 * Confirmed. Update counts the window down, and Reset returns the button to its faded, empty
 * state.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(ButtonSymbol))]
public class ExitBattleButton : MonoBehaviour, Symbolic
{
    private ButtonSymbol btn;
    public string ConfirmText;
    public float InternalBtnAlpha = 0.3f;
    public float InternalHideDelay = 3.5f;
    private float hideIn;

    public event Action Confirmed;

    void Start()
    {
        btn = GetComponent<ButtonSymbol>();

        btn.OnClick += HandleOnClick;
        btn.Enable();
        Reset();
    }

    protected virtual void Update()
    {
        if (hideIn > 0f)
        {
            hideIn -= Time.deltaTime;
            if (hideIn <= 0f)
            {
                Reset();
            }
        }
    }

    private void HandleOnClick(ButtonSymbol obj)
    {
        // If no one subscribes to Confirmed, a second click does nothing and the window keeps
        // running.
        if (hideIn > 0f)
        {
            if (Confirmed != null)
            {
                btn.Disable();
                Confirmed();
            }
        }
        else
        {
            hideIn = InternalHideDelay;
            if (btn.Sprite)
                btn.Sprite.alpha = 1f;
            if (!string.IsNullOrEmpty(ConfirmText))
            {
                btn.SetText(ConfirmText);
            }
        }
    }

    private void Reset()
    {
        hideIn = 0f;
        if (btn)
        {
            btn.SetText(string.Empty);
            if (btn.Sprite)
                btn.Sprite.alpha = InternalBtnAlpha;
        }
    }
}
