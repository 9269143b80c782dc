/*
 * Stage handler for a contest with no active stage; it only reports its given type.
 */
using com.torvinex.wolf.config;

public class ContestStageNone : ContestStageBase
{
	private ContestType type;

	public ContestStageNone (ContestType type)
	{
		this.type = type;
	}

	public override ContestType ContestType
	{
		get
		{
			return this.type;
		}
	}
}
