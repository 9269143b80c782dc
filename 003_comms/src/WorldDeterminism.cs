/// <summary>
/// Saves the world random generator's state, count and allowed flag on pause and restores them on
/// resume, so draws made while paused don't shift the sequence afterwards. A second pause before a
/// resume is ignored, and random use is allowed while paused.
/// </summary>
public class WorldDeterminism : TileWorldComponent
{
	int[] savedRandState;
	int savedRandCount;
	bool savedRandAllowed = false;

	public bool Paused { get; private set; }

	public void PauseAndSaveDeterminism()
	{
		if( Paused )
		{
			return;
		}
		Paused = true;
		TileRandom random = World.Random;
		savedRandState = random.State;
		savedRandCount = random.Count;
		savedRandAllowed = random.Allowed;
		random.Allowed = true;
		
		TileLogger.Log( delegate() {
			return "PauseAndSaveDeterminism " + savedRandState[0];
		});
	}

	public void ResumeDeterminism()
	{
		if( Paused )
		{
			TileLogger.Log( delegate() {
				return "ResumeDeterminism " + savedRandState[0];
			});
			Paused = false;
			TileRandom random = World.Random;
			random.State = savedRandState;
			random.SetDebugCount( savedRandCount );
			random.Allowed = savedRandAllowed;
		}
	}
}
