/*
 * Spins this object every frame by Delta degrees per second, in local space.
 */
using UnityEngine;

public class ConstantRotater : MonoBehaviour {

	public Vector3 Delta;

	void Update () {
	    transform.Rotate(Delta * Time.deltaTime);
	}
}
