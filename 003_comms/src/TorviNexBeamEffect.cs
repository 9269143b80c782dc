/*
 * Draws a beam as a LineRenderer from point 0 (start) to point 1 (end), moving the optional muzzle
 * and impact transforms to match. When AnimateUV is set, it scrolls the texture offset over time.
 * Awake zeroes the local position and world rotation.
 */
using UnityEngine;

[RequireComponent(typeof(LineRenderer))]
public class TorviNexBeamEffect : MonoBehaviour
{
	public bool AnimateUV = false;
	public float AnimateUSpeed;
	public float AnimateVSpeed = 0f;
	public Transform beamImpact;
	public Transform beamMuzzle;
	private LineRenderer lineRenderer;
	
	void Awake()
	{
		this.lineRenderer = this.GetComponent<LineRenderer>();
		
		if( this.lineRenderer != null )
		{
			this.lineRenderer.gameObject.transform.localPosition = Vector3.zero;
			this.lineRenderer.gameObject.transform.rotation = Quaternion.Euler( Vector3.zero );
		}
	}
	
	void Update()
	{
		if (AnimateUV)
		{
			// The offset grows linearly with Time.time. Accessing material gives this renderer its
			// own material instance.
			lineRenderer.material.SetTextureOffset ("_MainTex", new Vector2(Time.time*AnimateUSpeed, Time.time*AnimateVSpeed));
		}
	}
	
	public void SetStartPos(Vector3 pos)
	{
		if( this.lineRenderer != null )
		{
			this.lineRenderer.SetPosition(0, pos);
		}
		
		if( this.beamMuzzle != null )
		{
			this.beamMuzzle.position = pos;
		}
	}
	
	public void SetEndPos(Vector3 pos)
	{
		if( this.lineRenderer != null )
		{
			this.lineRenderer.SetPosition(1, pos);
		}
		
		if( this.beamImpact != null )
		{
			this.beamImpact.position = pos;
		}
	}
}
