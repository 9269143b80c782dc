/*
 * Measures quest progress with a predicate built from the template's requirement, reading the
 * session's requirement context on each call, while the goal is cached only when SetParent runs.
 */
using UnityEngine;
using com.torvinex.wolf.config;

public class RequirementQuestStatus : QuestStatus {
    private BasePredicate predicate;
    private int goalProgress;

    public RequirementQuestStatus (RequirementQuest template) : base (template) {
        predicate = BasePredicate.Create(template.requirement);
        
    }

    public override void SetParent (UserQuests userQuests){
        base.SetParent (userQuests);
	goalProgress = predicate.GetGoalProgress();
    }

    public override int GetGoalProgress (){
        return goalProgress;
    }

    public override int GetCurrentProgress (){
        return predicate.GetCurrentProgress(Session.Instance.RequirementContext);
    }

    public override bool CanComplete (){
        // Progress equal to or above the goal counts as done, for example 5 of 5.
        return !IsCompleted() && !(GetCurrentProgress() < goalProgress);
    }
}
