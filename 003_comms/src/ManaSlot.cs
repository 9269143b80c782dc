/*
 * Holds at most one ManaElement and keeps the link two-way, with the slot's ManaElement and the
 * element's ManaSlot pointing at each other. SetManaElement swaps elements by disconnecting the
 * old one and connecting the new one. Connecting also renders the element in front of InFrontOf
 * through a render queue modifier, and SetAsAnimator makes the slot the element's animator and
 * moves the element under the slot's transform. Mismatched links are logged but not blocked.
 */
using UnityEngine;

public class ManaSlot : MonoBehaviour, IManaParticleAnimator
{
    public UIWidget InFrontOf;

    public ManaElement ManaElement { get; private set; }

    public void SetManaElement(ManaElement newManaElement)
    {
        // Passing the current element does nothing, and passing null only disconnects.
        if (newManaElement != ManaElement)
        {
            if (ManaElement)
            {
                DisconnectManaElement();
            }

            if (newManaElement)
            {
                ConnectManaElement(newManaElement);
            }
        }
    }

    public void DestroyManaElement()
    {
        if (ManaElement)
        {
            // If another animator owns the element, an error is logged, but the element is still
            // destroyed and unlinked.
            if (ManaElement.ManaAnimator != null && !ManaElement.IsManaAnimator(this))
            {
                Logger.Error(-1, "Can't remove element ", ManaElement, " from ", this, " as its animator is ", ManaElement.ManaAnimator);
            }
            if (ManaElement.ManaSlot != this)
            {
                Logger.Error(-1, "Incorrectly connected mana element/slot", ManaElement);
            }
            // Unity defers Destroy to the end of the frame, so the element can still be unlinked
            // on the next lines.
            UnityEngine.Object.Destroy(ManaElement.gameObject);
            ManaElement.ManaSlot = null;
            ManaElement = null;
        }
    }

    public void DisconnectManaElement()
    {
        if (ManaElement)
        {
            // Clears the animator only when this slot holds that role, leaving an element animated
            // elsewhere untouched.
            if (ManaElement.IsManaAnimator(this))
            {
                ManaElement.SetNewAnimator(null);
            }
            if (ManaElement.ManaSlot != this)
            {
                Logger.Error(-1, "Incorrectly connected mana element/slot", ManaElement);
            }
            ManaElement.ManaSlot = null;
            ManaElement = null;
        }
    }

    public void ConnectManaElement(ManaElement newManaElement)
    {
        if (ManaElement != null)
        {
            Logger.Error(-1, "Mana slot already has an element", ManaElement);
        }
        if (newManaElement.ManaSlot != null)
        {
            Logger.Error(-1, "Mana element already has a slot!", newManaElement);
        }
        ManaElement = newManaElement;
        newManaElement.ManaSlot = this;
        if (InFrontOf)
        {
            var fixup = NGUITools.AddMissingComponent<RenderQueueModifier>(newManaElement.gameObject);
            fixup.m_type = RenderQueueModifier.RenderType.FRONT;
            fixup.m_target = InFrontOf;
            fixup.enabled = true;
        }
    }

    public void SetAsAnimator()
    {
        // Needs a connected element, so call it only after ConnectManaElement.
        ManaElement.SetNewAnimator(this);
        ManaElement.transform.parent = transform;
        ManaElement.transform.position = transform.position;
    }

    public void ReleaseManaElement(ManaElement element)
    {

    }
}
