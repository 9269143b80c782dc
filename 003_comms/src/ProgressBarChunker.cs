/*
 * Splits a progress bar into equal chunks by cloning a template BarSymbol and laying the clones
 * out inside the template's original width. Awake records the template's position and width. Setup
 * positions and fills the chunks, GetBar creates clones on demand and caches them, and OnDestroy
 * destroys every clone while leaving the template in place.
 */
using UnityEngine;
using System.Collections.Generic;

public class ProgressBarChunker : MonoBehaviour
{
	
	private Vector3 startingPosition = Vector3.zero;
	private int startingWidth = 0;
	
	[SerializeField]
	private int BarBuffer = 5;
	
	[SerializeField]
	private BarSymbol FirstBar = null;
	
	private List<BarSymbol> Bars = new List<BarSymbol>();
	
	void Awake()
	{
		if( FirstBar != null )
		{
			Vector3 pos = FirstBar.transform.localPosition;
			startingPosition = new Vector3( pos.x, pos.y, pos.z );
			startingWidth = FirstBar.BarWidth;
			Bars.Add( FirstBar );
		}
	}
	
	private BarSymbol GetBar( int index )
	{
		if( Bars.Count > index )
		{
			return Bars[ index ];
		}
		
		// This is only reached when Setup found Bars non-empty, and Bars is only non-empty if
		// FirstBar was set in Awake.
		GameObject copy = Instantiate( FirstBar.gameObject, transform.position, Quaternion.identity ) as GameObject;
		copy.transform.parent = transform;
		
		// get its sprite
		BarSymbol sprite = ( copy != null ) ? copy.GetComponentInChildren<BarSymbol>() : null;
		if( sprite != null )
		{
			sprite.transform.localScale = Vector3.one;
			Bars.Add( sprite );
		}
		
		return sprite;
	}
	
	public void Setup( int currentChunk, int totalChunks )
	{
		// Hiding every bar first keeps chunks left over from an earlier call with more chunks out
		// of view.
		Bars.ForEach( ( s )=> GameObjectUtils.SetActiveIfExists(s, false) );
		
		if( totalChunks <= 0 || Bars.Count == 0 )
		{
			return;
		}
		
		// if we're going to recover the end bar, then set current to totalChunks - 1 since we won't show the last bar
		int current = ( currentChunk >= totalChunks ) ? totalChunks - 1 : currentChunk;
		
		int y = (int)startingPosition.y;
		
		int mainWidth = startingWidth;
		// Example: width 200, BarBuffer 5 and 3 chunks give buffers of (3+1)*10 = 40 and bar space
		// of 160, so each chunk is 53 wide after integer division. The first centre sits at startX
		// - 100 + 5 + 26.5, and each later one is 53 + 10 further right.
		int totalBufferWidth = (totalChunks + 1) * BarBuffer*2; // the last +1 is to frame the bar
		int totalBarWidth = mainWidth - totalBufferWidth;
		
		int singleBarWidth = (int)( totalBarWidth / totalChunks );
		float x = startingPosition.x - 0.5f * mainWidth + BarBuffer + singleBarWidth * 0.5f;
		
		for( int i=0; i<totalChunks; i++ )
		{
			BarSymbol bar = GetBar( i );
			
			if( bar != null )
			{
				bar.gameObject.SetActive( true );
				bar.transform.localPosition = new Vector3( x, y, 0.0f );
				
				bar.BarWidth = singleBarWidth;
				
				// Chunks before currentChunk show the full main bar, the chunk at currentChunk
				// shows only the secondary bar, and later chunks show neither.
				if( i < currentChunk )
				{
					bar.SetValue( 1.0f );
					GameObjectUtils.SetActiveIfExists(bar.InternalMainBar, true);
					GameObjectUtils.SetActiveIfExists(bar.InternalSecondaryBar, false);
					bar.SetSecondaryValue( 0.0f );
				}
				else if( i == currentChunk )
				{
					bar.SetValue( 0.0f );
					
					GameObjectUtils.SetActiveIfExists(bar.InternalMainBar, false);
					GameObjectUtils.SetActiveIfExists(bar.InternalSecondaryBar, true);
					bar.SetSecondaryValue( 1.0f );
				}
				else
				{
					bar.SetValue( 0.0f );
					
					GameObjectUtils.SetActiveIfExists(bar.InternalMainBar, false);
					GameObjectUtils.SetActiveIfExists(bar.InternalSecondaryBar, false);
					bar.SetSecondaryValue( 0.0f );
				}
				
				x += singleBarWidth;
				x += 2 * BarBuffer;
			}
		}
	}
	
	void OnDestroy()
	{
		if( FirstBar != null )
		{
			Bars.Remove( FirstBar );
		}
		
		// loop through all bars except the first and destroy their gameobjects
		Bars.ForEach( (s)=>Destroy(s.gameObject) );
		Bars.Clear();
	}
}
