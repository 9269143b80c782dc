/*
 * Compares a quest's state, worked out from the session's quest data, with the required state.
 * Rechecks are tied to the quest list's change event. Quest id and state are read from the
 * requirement's transfer object.
 */
using com.torvinex.wolf.config;
using System.Linq;
using System;

public class QuestStatePredicate : Predicate<QuestStateRequirement>
{
    public QuestStatePredicate( QuestStateRequirement requirement ) : base( requirement ) { }

    public override bool Evaluate(RequirementContext context)
    {
        var t = template.requirementTemplateTO.QuestStateRequirement;
        var received = GetQuestState(t.quest);
        return received == t.state;
    }

    public override void AttachUserRecheck(Action recheck)
    {
        Session.Instance.Quests.OnChanged += recheck;
    }

    public override void DetachUserRecheck(Action recheck)
    {
        Session.Instance.Quests.OnChanged -= recheck;
    }

    QuestStates GetQuestState(string questId)
    {
        var userQuests = Session.Instance.Quests;

        if (userQuests.IsQuestCompleted(questId))
        {
            return QuestStates.Claimed;
        }

        var status = userQuests.GetQuestStatus(questId);
        if (status.CanComplete())
        {
            return QuestStates.Completed;
        }
        if (false == status.Template.hidden && userQuests.GetSuggestedQuests().Contains(status.Template))
        {
            return QuestStates.Active;
        }
        return QuestStates.Hidden;
    }
}
