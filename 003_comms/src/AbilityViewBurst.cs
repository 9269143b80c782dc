/*
 * Tracks the shots of a multi-shot ability against its postCastTimes count, using server time.
 * Each ShotFired records when the first shot happened and pushes finishLoop SPIN_DOWN seconds past
 * the latest shot; callers poll ShouldFinishLoop.
 */
using System;
using com.torvinex.wolf.config;


public class AbilityViewBurst
{

	public const float SPIN_DOWN = 0.5f;

	public string abilityId;

	public int shotsExpected;
	public int shotsFired;

	public DateTime firstShotFired;
	public DateTime finishLoop;

	public AbilityViewBurst(AbilityTemplate ability)
	{
		this.abilityId = ability.soundKey;
		this.shotsExpected = ability.postCastTimes.Count;
	}

	public bool ShotsFired()
	{
		return this.shotsFired > 0;
	}

	public void ShotFired()
	{
		DateTime now = ServerTime.Instance.GetCurrentTime();
		if( this.shotsFired == 0 )
		{
			this.firstShotFired = now;
		}
		this.shotsFired++;

		if( !this.AllShotsFired() )
		{
			// finishLoop only moves while AllShotsFired is false.
			this.finishLoop = now.AddSeconds(SPIN_DOWN);
		}
	}

	public bool AllShotsFired()
	{
		// True only once the count exceeds the expected number. With 3 expected, this first holds
		// on the 4th call.
		return this.shotsFired > this.shotsExpected;
	}

	public void Cancelled()
	{
		this.shotsFired = this.shotsExpected;
	}

	public bool ShouldFinishLoop()
	{
		DateTime now = ServerTime.Instance.GetCurrentTime();
		if( now > this.finishLoop )
		{
			return true;
		}
		return false;
	}

}
