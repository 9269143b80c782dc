/*
 * Adds no members, so it shares the single Instance slot of its base.
 */
using UnityEngine;

public class ArmouryView : TroopLeftAndCentralBackgroundView
{
	
}
