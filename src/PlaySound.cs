/*
 * Starts this object's AudioSource after a delay given as any object, which is turned into a
 * string, parsed as seconds, and scaled by samplesPerSecond.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class PlaySound : MonoBehaviour
{
	public int samplesPerSecond;
	
	
	public PlaySound()
	{
		samplesPerSecond = 44100;
	}
	
	public virtual void  PlayCompleteSound(object delay)
	{
		var source = this.GetComponent<AudioSource>();
		object delayText = delay;
		// Non-string delays are coerced to text so float.Parse can read them; text that isn't a
		// number makes float.Parse throw.
		if (!(delay is string)) delayText = RuntimeServices.Coerce(delayText, typeof(string));
		// Play takes its delay in samples: 0.5 seconds at 44100 gives 22050.
		source.Play((ulong) (float.Parse((string) delayText) * samplesPerSecond));
	}
}
