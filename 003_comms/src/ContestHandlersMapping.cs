/*
 * Builds the stage handler for a contest. The contest type picks a family of handler classes, and
 * the stage's type picks one class within that family. The new handler is prepped with the
 * contests, template and stage before it is returned. Each known type falls back to its own none
 * handler for stages it has no class for, and unknown types get a ContestStageNone that carries
 * the type.
 */
using com.torvinex.wolf.config;

/// <summary>
/// Picks the stage handler class for a contest type and stage, and preps it. Stages without a
/// handler of their own get the contest's none handler; contest types without handlers get a
/// ContestStageNone.
/// </summary>
public static class ContestHandlersMapping
{
	public static ContestStageBase Create(UserContests contests, ContestType type, ContestStage stage, ContestTemplate template = null)
	{
		// A null stage is treated as ContestStageNone, which lands on the default branch, so a
		// handler is always returned; for example, a War contest with no stage gets WarStageNone.
		ContestStageBase handler = CreateHandler(type, stage != null ? stage.type : ContestStageType.ContestStageNone);
		handler.Prep(contests, template, stage);
		return handler;
	}

	private static ContestStageBase CreateHandler(ContestType type, ContestStageType stageType)
	{
		switch (type)
		{
			case ContestType.War:
				switch (stageType)
				{
					case ContestStageType.ContestStageWaiting: return new WarStageWaiting();
					case ContestStageType.ContestStagePre: return new WarStagePre();
					case ContestStageType.ContestStageInProgress: return new WarStageInProgress();
					case ContestStageType.ContestStagePost: return new WarStagePost();
					case ContestStageType.ContestStageFinished: return new WarStageFinished();
					default: return new WarStageNone();
				}

			// Only the in-progress and post stages have tournament classes, so a waiting stage
			// here gets PersonalTournamentNone.
			case ContestType.PersonalTournament:
				switch (stageType)
				{
					case ContestStageType.ContestStageInProgress: return new PersonalTournamentInProgress();
					case ContestStageType.ContestStagePost: return new PersonalTournamentPost();
					default: return new PersonalTournamentNone();
				}

			case ContestType.KingdomLeague:
				switch (stageType)
				{
					case ContestStageType.ContestStageWaiting: return new KingdomLeagueWaiting();
					case ContestStageType.ContestStageInProgress: return new KingdomLeagueInProgress();
					case ContestStageType.ContestStagePost: return new KingdomLeaguePost();
					default: return new KingdomLeagueNone();
				}

			case ContestType.EliteMode:
				switch (stageType)
				{
					case ContestStageType.ContestStageInProgress: return new EliteModeInProgress();
					case ContestStageType.ContestStagePost: return new EliteModePost();
					default: return new EliteModeNone();
				}

			default:
				return new ContestStageNone(type);
		}
	}
}
