using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/* Default GameObject pool class.
*/
public sealed class Pool : MonoBehaviour
{
	public enum EEmptyPoolPolicy
	{
		ReturnNothing,
		Grow
	}

	private const int ALLOCATIONS_PER_FRAME = 5;
	private const bool Used = true;

	//  Class members  //////////////////////////////////////////////////
	private GameObject template;
	private int pendingAllocations;

	[NonSerialized]
	public int GrowthAmount = ALLOCATIONS_PER_FRAME;

	[NonSerialized]
	public int FramesBetweenSmoothAllocations = ALLOCATIONS_PER_FRAME;

	// the key holds the object, the value indicates whether the object is used or not (true if used)
	// this could be made simpler but lets leave this for robustness in case we might need it
	private Dictionary<PooledObject, bool> pooledObjects = new Dictionary<PooledObject, bool>();
	private Queue<PooledObject> availableObjects = new Queue<PooledObject>();

	public int NumInstancesLeft
	{
		get { return availableObjects.Count; }
	}

	public EEmptyPoolPolicy EmptyPoolPolicy
	{
		get;
		set;
	}

	public bool SmoothGrowth
	{
		get;
		set;
	}

	public int Count
	{
		get;
		private set;
	}

	public Action< PooledObject > Constructor
	{
		get;
		set;
	}

	//  PRIVATE METHODS  ////////////////////////////////////////////////
	// hack alert: adding this because the existing Pool.Create method doesn't seem to work when called during
	// Awake(), which is a problem because Pools must be append as children to the MonoBehaviour that owns it
	private void Init( GameObject template )
	{
		this.template = template;
	}

	public void Allocate( int count )
	{
		IEnumerator it = Allocate_Task( count );
		while( it.MoveNext() ) { }
	}

	public Coroutine AllocateAsync( int count )
	{
		return StartCoroutine( Allocate_Task( count ) );
	}

	private IEnumerator Allocate_Task( int count )
	{
		// Count grows by the whole request up front, before any instance exists, even when the
		// async version is still running.
		Count += count;

		for( int x = 0; x < count; x++ )
		{
			GameObject pooledGO = ( template != null ) ? ( GameObject ) ResourceLoader.Instantiate(template) : new GameObject();
			pooledGO.transform.parent = transform;

			PooledObject pooled = pooledGO.AddComponent< PooledObject >();
			// Release on the instance routes back here, so its owning pool gets it back.
			pooled.OnReleased += Release;

			// by default the instances are set to the inactive state
			pooledObjects.Add( pooled, false );

			availableObjects.Enqueue( pooled );

			if( Constructor != null )
			{
				Constructor( pooled );
			}

			// The Constructor runs while the object is still active; only afterwards is it
			// deactivated.
			pooled.gameObject.SetActive( false );

			// Yields after items 0, 5, 10 and so on, so with count 12 the coroutine spreads the
			// work over three frames; the synchronous Allocate drains it in one call.
			if( x % ALLOCATIONS_PER_FRAME == 0 )
			{
				yield return null;
			}
		}
	}

	private void ConsumePendingAllocation()
	{
		Allocate( 1 );
		--pendingAllocations;
	}

	//  PUBLIC METHODS  /////////////////////////////////////////////////
	public PooledObject Get()
	{
		if( NumInstancesLeft == 0 )
		{
			switch( EmptyPoolPolicy )
			{
				case EEmptyPoolPolicy.ReturnNothing:
					Logger.Warn( "Pool.Get: No instances left for '{0}'. Returning nothing.", this );
					return null;

				case EEmptyPoolPolicy.Grow:
					Logger.Warn( "Pool.Get: No instances left for '{0}'. Growing the pool by {1} elements.", this, GrowthAmount );

					if( SmoothGrowth )
					{
						// Smooth growth allocates one instance now so the Dequeue below succeeds,
						// and Update spreads the rest over later frames.
						pendingAllocations = GrowthAmount;
						ConsumePendingAllocation();
					}
					else
					{
						Allocate( GrowthAmount );
					}
				break;
			}
		}

		// With Grow the queue is refilled above; in the ReturnNothing case the method returned
		// already.
		PooledObject instance = availableObjects.Dequeue();
		pooledObjects[ instance ] = true;

		return instance;
	}

	private void Release( PooledObject pooledInstance )
	{
		if( !IsContained( pooledInstance ) )
		{
			Logger.Warn( string.Format( "Pool.Release: Pool '{0}' does not contain instance '{1}'", this, pooledInstance.name ), this );
		}

		// Throws if the instance was never in this pool, because the indexer is read after the
		// containment warning.
		if( !pooledObjects[ pooledInstance ] )
		{
			Logger.Warn( string.Format( "Pool.Release: Instance '{0}' was never acquired", pooledInstance.name ), this );
			return;
		}

		pooledInstance.gameObject.SetActive( false );
		pooledObjects[ pooledInstance ] = false;
		// Only an instance marked as used gets here, so each is queued at most once.
		availableObjects.Enqueue( pooledInstance );
	}

	public bool IsContained( PooledObject pooledInstance )
	{
		return pooledObjects.ContainsKey( pooledInstance );
	}

	private void Update()
	{
		// Consumes one pending allocation every FramesBetweenSmoothAllocations frames.
		if( pendingAllocations > 0 && ( ( Time.frameCount % FramesBetweenSmoothAllocations ) == 0 ) )
		{
			ConsumePendingAllocation();
		}
	}

	//  STATIC METHODS  /////////////////////////////////////////////////
	public static Pool Create( GameObject template, Transform parent = null )
	{
		// The pool's GameObject is named after the template, or just "pool_" when there is no
		// template.
		Pool pool = new GameObject( "pool_" + ( template ? template.name : string.Empty ) ).AddComponent< Pool >();

		pool.transform.parent = parent;
		pool.Init( template );
		return pool;
	}
}
