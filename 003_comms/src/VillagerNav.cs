using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Base navigation for villagers: runs a main task loop and swaps to an edit mode task that walks
/// them off the village edge.
/// </summary>
public abstract class VillagerNav : EntityNavigation
{
    protected WorldEditor editor;
    protected TileTask task;

    bool editModeTask;

    protected List<Vector3> path = new List<Vector3>();

    protected float EditModeWalkSpeedIncrease = 0.2f;
    protected AbilityTemplate WorkingAbilityTemplate
    {
        get { return Config.Shared.GetAbilityById("villagerInspection"); }
    }

    protected abstract IEnumerator MainTaskLoop();

    public override void SetParent(TileEntity parent)
    {
        base.SetParent(parent);

        // Villagers never cast abilities by themselves.
        Abilities.CanAutoCast = false;

        // Set threat to zero so scans don't trigger around this troop
        Status.Threat = 0;

        editor = World.Editor;
        if (null != editor)
        {
            editor.EditModeChanged += HandleEditModeChange;
            // Applies the current edit mode at once so a villager added during edit mode steps
            // aside straight away.
            HandleEditModeChange(editor.EditMode);
        }
        else
            HandleEditModeChange(false);
    }

    public override void OnRemoved()
    {
        base.OnRemoved();

        // Unsubscribes so the editor does not keep a removed villager alive.
        if (null != editor)
            editor.EditModeChanged -= HandleEditModeChange;
    }

    protected bool HasTask()
    {
        return task != null && !task.Ended;
    }

    protected bool IsInMainBitOfCanvas()
    {
        // The area counts the pathing margin around the village as well.
        int buffer = World.Tiles.OriginOffset;
        return CenterPosition.x >= -buffer
            && CenterPosition.x < World.Setup.Width + buffer
            && CenterPosition.y >= -buffer
            && CenterPosition.y < World.Setup.Height + buffer;
    }

    #region Task

    void HandleEditModeChange(bool editMode)
    {
        // Villagers already outside the main area keep their current task in edit mode.
        if (editMode && !editModeTask && IsInMainBitOfCanvas())
        {
            // Run the edit mode task
            StartEditModeTask();
        }
        else if (task == null || editModeTask)
        {
            // Run the main task
            StopEditModeTask();
        }
    }

    /// <summary>
    /// Starts the edit mode task.
    /// </summary>
    protected void StartEditModeTask()
    {
        // The speed bonus is added only once, however often this is called.
        if (!editModeTask)
        {
            WalkSpeedMultiplier += EditModeWalkSpeedIncrease;
        }

        StopTravelling();
        ReplaceTask(EditModeTask());
        editModeTask = true;
    }

    /// <summary>
    /// Stops the edit mode task.
    /// </summary>
    protected void StopEditModeTask()
    {
        // Removes the bonus only when it was added, so the multiplier never drifts.
        if (editModeTask)
        {
            WalkSpeedMultiplier -= EditModeWalkSpeedIncrease;
        }

        StopTravelling();
        ReplaceTask(MainTaskLoop());
        editModeTask = false;
    }

    /// <summary>
    /// Replaces the existing task with a new task.
    /// </summary>
    /// <param name="newTask">New task.</param>
    public void ReplaceTask(IEnumerator newTask)
    {
        // Stops the old task first so two tasks never drive the same villager.
        if (task != null && !task.Ended)
        {
            task.Stop();
        }

        task = StartTask(newTask);
    }

    /// <summary>
    /// Takes the villager along the current path, node by node.
    /// </summary>
    /// <returns>The follow path task.</returns>
    protected IEnumerator FollowPathTask()
    {
        // Each node is followed until reached, then the next is taken from the front of the list.
        while (path.Count > 0)
        {
            SetNextPathNode();

            while (!ReachedTargetPosition())
            {
                ApplyNavigation(World.TickDeltaTime);
                Travelling = true;

                yield return null;
            }
        }

        path.Clear();
        Travelling = false;
    }

    protected void SetNextPathNode()
    {
        if (path.Count > 0)
        {
            Vector3 targetPos = path[0];
            path.RemoveAt(0);
            SetTravelTarget(targetPos);
        }
    }

    /// <summary>
    /// Sets the path in the current play area to a given position and sets the result in individual nodes.
    /// </summary>
    /// <param name="targetPos">Target position.</param>
    /// <param name="radius">Radius around area to target.</param>
    protected void SetPathTo(Vector3 targetPos, float radius)
    {
        SetPathTo(new Vector2(targetPos.x, targetPos.y), radius);
    }

    protected void SetPathTo(Vector2 targetPos, float radius = 0.05f)
    {
        path.Clear();

        CritterPathFinderControls controls = new CritterPathFinderControls(Entity);
        controls.GoalRange = radius;

        List<Vector2> realPath = World.Tiles.FindPath(this.CenterPosition, targetPos, controls);
        // A null path leaves the list empty, so the villager does not move.
        if (null != realPath)
            for (int i = 1, n = realPath.Count; i < n; ++i) //NOTE: Start at 1 because 0 is the villagers original position which it already at
                path.Add(new Vector3(realPath[i].x, realPath[i].y));
    }

    /// <summary>
    /// Takes the villager to the specified position.
    /// </summary>
    /// <returns>The to position task.</returns>
    protected IEnumerator TravelTask(float x, float y, float z = 0)
    {
        path.Clear();
        path.Add(new Vector3(x, y, z));
        yield return FollowPathTask();
    }

    protected IEnumerator PathToPositionTask(float x, float y, float radius = 0.05f)
    {
        // Waits until pathfinding has a free cycle this frame.
        while (!Tiles.HasCycleToPathFind())
        {
            yield return null;
        }
        SetPathTo(new Vector2(x, y), radius);
        yield return FollowPathTask();
    }

    void SetPathToClosestEdgeOfVillage()
    {
        // Calculate the direction out from the center of the village
        Vector3 centeredCenter = new Vector3(World.Setup.Width, World.Setup.Height) * 0.5f;
        Vector3 outwards = CenterPosition - centeredCenter;

        // Always move towards X or Y
        Vector2 destinationInBounds, destinationOutOfBounds;
        destinationInBounds = destinationOutOfBounds = new Vector2(CenterPosition.x, CenterPosition.y);
        int pathingBounds = Tiles.OriginOffset;
        // Ends a random distance between half a tile and the pathing margin past the edge.
        float outwardOffset = World.UnSyncedRandom.Range(0.5f, pathingBounds);
        if (Mathf.Abs(outwards.x) < Mathf.Abs(outwards.y))
        {
            // Move along Y to a random distance beyond the edge
            destinationInBounds.x = destinationOutOfBounds.x = Mathf.Clamp(destinationInBounds.x, 0, World.Setup.Width - 1);
            destinationInBounds.y = outwards.y < 0 ? 0 : World.Setup.Height - 1;
            destinationOutOfBounds.y = outwards.y < 0 ? -outwardOffset : World.Setup.Height + outwardOffset;
        }
        else
        {
            destinationInBounds.y = destinationOutOfBounds.y = Mathf.Clamp(destinationInBounds.y, 0, World.Setup.Height - 1);
            destinationInBounds.x = outwards.x < 0 ? 0 : World.Setup.Width - 1;
            destinationOutOfBounds.x = outwards.x < 0 ? -outwardOffset : World.Setup.Width + outwardOffset;
        }
        // Pathfinding only reaches the edge tile; the final point off the map is added as a
        // straight step.
        SetPathTo(destinationInBounds, 0);

        path.Add(destinationOutOfBounds);
    }

    protected virtual IEnumerator EditModeTask()
    {
        SetPathToClosestEdgeOfVillage();
        yield return FollowPathTask();

        // Turn to face away somewhere
        TileRandom rand = World.UnSyncedRandom;
        Position.FaceVector(new Vector3(rand.Range(1f, 5f), -rand.Range(1f, 5f)));
    }

    public override bool Travelling
    {
        // A busy villager is not reported as travelling.
        get { return base.Travelling && !Busy; }
    }
    #endregion
}
