/*
 * Flies an XP amount symbol from a building's centre, converted to UI space, toward an XP bar. On
 * arrival it queues a canvas action that pops the player XP queue, then destroys itself. If the
 * start or end is missing, it finishes at once.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class XpEarnedOverlay : MonoBehaviour
{
    private Vector3 startPos;
    private Vector3 endPos;
    public ResourceAmountSymbol Resource;

    public void Init(int amount, EntityBuilding startEntity, GameObject endBar)
    {
        if (Resource)
        {
            Resource.Set(ResourceType.PlayerXp, amount);
        }

        if (startEntity != null && endBar != null)
        {
            startPos = WorldToUIPosition(TileViewUtils.ModelToView(startEntity.CenterPosition));
            endPos = endBar.transform.position;
            transform.position = startPos;
        }
        else
        {
            Finish();
        }
    }

    private void Update()
    {
        var curPos = transform.position;
        // Slerp with t equal to deltaTime moves part of the remaining distance each frame, so the
        // symbol slows as it nears the bar.
        curPos = Vector3.Slerp(curPos, endPos, 1f * Time.deltaTime);

        transform.position = curPos;

        // Close enough
        if ((curPos - endPos).sqrMagnitude < 0.01f)
        {
            Finish();
        }
    }

    /// <summary>
    /// The lambda is cached in a static field, so every Finish queues the same delegate instance.
    /// </summary>
    private static System.Action<CanvasHud> btt;

    void Finish()
    {
        Session.Instance.Queues.QueueCanvas(btt == null
            ? (btt = a =>
            { 
                Session.Instance.Queues.PopPlayerXPQueue(); 
            })
            : btt);

        Destroy(this.gameObject);
    }

    private Vector3 WorldToUIPosition(Vector3 worldPosition)
    {
        return TileViewUtils.UIPositionFromWorldView(worldPosition, transform);
    }
}
