/*
 * Each frame, nudges the renderer material's _WaveAndDistance vector, raising x and lowering y by
 * random amounts scaled by its w component.
 */
using System;
using UnityEngine;

[Serializable]
public class WaveScroller : MonoBehaviour
{
	public WaveScroller()
	{
	}
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
		Vector4 lOffset = this.GetComponent<Renderer>().material.GetVector("_WaveAndDistance");
		float lScale = lOffset.w;
		// Step is deltaTime × 0.1 × w × a random 0–1 factor; at 60 fps with w = 1, x rises by at
		// most about 0.0017.
		lOffset.x += Time.deltaTime * 0.1f * lScale * UnityEngine.Random.value;
		lOffset.y -= Time.deltaTime * 0.1f * lScale * UnityEngine.Random.value;
		this.GetComponent<Renderer>().material.SetVector("_WaveAndDistance", lOffset);
	}
}
