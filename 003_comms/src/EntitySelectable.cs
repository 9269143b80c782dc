/*
 * Holds the selection and drag-move state of a placed entity. StartMoving records the grounded
 * start point. UpdateMoving places the entity at that point plus the drag delta, claiming tiles
 * when the spot is free and releasing them when it is not. FinishMoving or CancelMoving grounds it
 * again and takes tiles back. During a move Tick lifts the entity and bobs it, and the lift is
 * held in floatingOffset so validity checks can subtract it.
 */
using System;
using UnityEngine;

public class EntitySelectable : EntityComponent
{
    public bool Placeholder;

    bool selected;
    Vector3 floatingOffset;
    float floatingHeight;
    int floatingTick;

    /// <summary>
    /// Raised only when Selected actually changes value.
    /// </summary>
    public event Action<EntitySelectable, bool> SelectionChanged;
    public event Action<EntitySelectable> StartedMoving;
    public event Action<EntitySelectable, Vector3> FinishedMoving;
    public event Action<EntitySelectable> CancelledMoving;

    public bool Selected
    {
        get { return selected; }
        set
        {
            if (selected == value)
                return;

            selected = value;

            if (null != SelectionChanged)
                SelectionChanged(this, selected);
        }
    }

    public bool Moving { get; private set; }
    public bool Moved { get; private set; }

    public bool Movable {
        // Movable only when it has no placement parent, is not a removable obstacle, and lacks the
        // notMovable tag.
        get { return Building.PlacementParent == null && !Building.IsRemovableObstacle() && HasMovableTag; }
    }

    public bool HasMovableTag {
        get { return !EntityConfigUtils.HasTag(Template, "notMovable"); }
    }

    public bool IsSelectableByAttacker {
        get { return !EntityConfigUtils.HasTag(Template, "notSelectableByAttacker"); }
    }

    public Vector3 PositionBeforeMove { get; private set; }

    public override void Tick(float deltaTime)
    {
        if (Moving)
        {
            // The float starts after 8 ticks. Height rises 4 units per second up to 0.4, and a
            // sine bob of amplitude 0.4 is added on top.
            if(floatingTick >= 8)
            {
                float z = floatingOffset.z;
                floatingHeight = Mathf.Clamp(floatingHeight + (deltaTime * 4), 0, 0.4f);
                float floatOff = Mathf.Sin((floatingTick - 8) * 0.01f) * 0.4f;
                z = floatingHeight + floatOff;
                // The position is written only when z changed.
                if (floatingOffset.z != z)
                {
                    floatingOffset.z = z;
                    Vector3 center = CenterPosition;
                    center.z = z;
                    Position.SetCenterPosition(center);
                }
            }
            ++floatingTick;
        }
    }

    public void StartMoving()
    {
        Moving = true;
        Moved = false;
        PositionBeforeMove = ResetZ(Position.Center);
        if (null != StartedMoving)
            StartedMoving(this);
    }

    public void UpdateMoving(Vector3 deltaGroundPosition)
    {
        // floatingOffset keeps the current lift while dragging.
        Vector3 newPos = PositionBeforeMove + deltaGroundPosition + floatingOffset;
        // Don't allow the user to totally lose the object
        int tileBoundsOffset = 5;
        // The limit is 5 tiles plus the fractional part: at x 12.3 the bounds are -5.3 and Width +
        // 5.3.
        float xBoundsOffsetClamp = tileBoundsOffset + newPos.x - Mathf.Floor(newPos.x);
        float yBoundsOffsetClamp = tileBoundsOffset + newPos.y - Mathf.Floor(newPos.y);
        newPos.x = Mathf.Clamp(newPos.x, -xBoundsOffsetClamp, World.Setup.Width + xBoundsOffsetClamp);
        newPos.y = Mathf.Clamp(newPos.y, -yBoundsOffsetClamp, World.Setup.Height + yBoundsOffsetClamp);

        if (Position.Center == newPos)
            return;

        Moved = true;

        // A free spot claims its tiles. Otherwise the tiles are released first and the entity
        // hovers there without occupying anything.
        if (IsValidAt(newPos))
        {
            Position.SetCenterPosition(newPos);
            Position.TakeUpTiles();
        }
        else
        {
            Position.GiveUpTiles();
            Position.SetCenterPosition(newPos);
        }
    }

    public void FinishMoving()
    {
        Moving = false;
        Moved = false;
        ResetFloater();
        Position.TakeUpTiles();
        Vector3 newPos = ResetZ(CenterPosition);
        Position.SetCenterPosition(newPos);
        if (null != FinishedMoving)
            FinishedMoving(this, PositionBeforeMove);
    }

    public void CancelMoving()
    {
        Moving = false;
        ResetFloater();
        PositionBeforeMove = ResetZ(PositionBeforeMove);
        Position.SetCenterPosition(PositionBeforeMove);
        Position.TakeUpTiles();
        if (null != CancelledMoving)
            CancelledMoving(this);
    }

    Vector3 ResetZ(Vector3 pos)
    {
        pos.z = 0;
        return pos;
    }

    void ResetFloater()
    {
        floatingTick = 0;
        floatingOffset.z = floatingHeight = 0;
    }

    public bool IsValid()
    {
        // Removes the float lift so the check uses the ground position.
        return IsValidAt(CenterPosition - floatingOffset);
    }

    bool IsValidAt(Vector3 center)
    {
        if (!Position.IsCenterPositionWithinTileBounds(center))
            return false;

        bool valid = true;
        Position.ForEachTileAroundCenterPosition(center, (container) =>
            {
                // Tiles occupied by this same entity do not count as blocking.
                if (container.HasPlacedBuilding && container.GetContainedBuilding() != Entity)
                    valid = false;
            });

        return valid;
    }

    public override void PopulateViewComponents(GameObject go)
    {
        go.AddComponent<EntitySelectableView>();
    }
}
