using UnityEngine;
using com.torvinex.wolf.config;

/// <summary>
/// Base for one quest's progress, tied to a template; SetParent must be called before IsCompleted
/// or Complete.
/// </summary>
public abstract class QuestStatus {
    
    /// <summary>
    /// quests parent
    /// </summary>
    protected UserQuests userQuests;

    public abstract bool CanComplete();
    public abstract int GetGoalProgress();
    public abstract int GetCurrentProgress();

    public QuestStatus (QuestTemplate template){
        Template = template;
    }

    public QuestTemplate Template { get; protected set; }

    public virtual void SetParent (UserQuests userQuests){
        this.userQuests = userQuests;
    }

    /// <returns>returns whether the configured quest has been completed</returns>
    public virtual bool IsCompleted (){
        return userQuests.IsQuestCompleted(Template);
    }

    /// <summary>
    /// Completes quests associated with this status if not already completed.
    /// </summary>
    public virtual void Complete (){
        // Skips re-sending a completion that is already recorded; it does not guard against a
        // second call before the first is recorded.
        if(!IsCompleted()){
            comms.CompleteQuestCommand.CreateAndEnqueue(Template);
        }

    }

    /// <returns>quest progress in percentages as an integer value</returns>
    public int GetPercentageProgress (){
        // Example: 3 of 4 gives 75. A goal of 0 divides by zero as float, so the result is not a
        // meaningful percentage.
        return Mathf.RoundToInt((float)GetCurrentProgress()/(float)GetGoalProgress() * 100f);
    }
}
