using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Tests {
	readonly System.IO.StringWriter output = new();

	public Tests() => System.Console.SetOut(output);

	[Fact]
	public void SoundDelayTurnsIntoSamples() {
		var sound = new GameObject("Whistle").AddComponent<AudioSource>().gameObject.AddComponent<PlaySound>();
		sound.PlayCompleteSound("0.5");
		sound.PlayCompleteSound(2);
		// Both delays come out at 44100 samples per second: 0.5 gives 22050 and 2 gives 88200,
		// whether passed as a string or a number.
		Assert.Matches("(?s)after 22050 samples.+after 88200 samples", output.ToString());
	}

	[Fact]
	public void WavesDriftWithTheirStrength() {
		var water = new GameObject("Water");
		var material = water.AddComponent<Renderer>().material;
		material.SetVector("_WaveAndDistance", new Vector4(1, 1, 3, 5));
		water.AddComponent<WaveScroller>();
		Time.deltaTime = 0.1f;
		water.SendMessage("Update");
		Vector4 wave = material.GetVector("_WaveAndDistance");
		// With deltaTime 0.1, x must grow and y shrink, each by less than 0.05, while z and w stay
		// unchanged.
		Assert.InRange(wave.x, 1.000001f, 1.05f);
		Assert.InRange(wave.y, 0.95f, 0.999999f);
		Assert.Equal((3f, 5f), (wave.z, wave.w));
	}

	[Fact]
	public void ZonesAnimateAndCountLaps() {
		GameObject opponent = Example.Opponent("Lapper");
		BoxCollider[] zones = Example.Zones();
		// Index 6, the finish zone, is skipped so the opponent is not stopped.
		foreach (int i in new[] { 0, 1, 2, 3, 4, 5, 7 }) {
			opponent.SendMessage("OnTriggerEnter", zones[i]);
			// 7 - i maps 3 to 4 and 4 to 3, so each turn zone must switch itself off and its
			// partner on.
			if (i is 3 or 4) Assert.Equal((false, true), (zones[i].enabled, zones[7 - i].enabled));
		}
		Assert.False(zones[0].enabled);
		Assert.Equal(3, opponent.GetComponent<Swimmer>().currentLap);
		Assert.Equal("Jump Jump Slide Turn Turn", string.Join(" ", Regex.Matches(output.ToString(), @"triggers (\w+)").Select(m => m.Groups[1])));
	}

	[Fact]
	public void FinishReportsPlacesAndStopsTheOpponent() {
		new GameObject("GameController").AddComponent<GameController>();
		BoxCollider finish = Example.Zones()[6];
		foreach (GameObject opponent in new[] { Example.Opponent("Finisher 1"), Example.Opponent("Finisher 2") }) {
			opponent.transform.localPosition = new Vector3(2, 0, 7);
			opponent.SendMessage("OnTriggerEnter", finish);
			var mover = opponent.GetComponent<SWS.splineMove>();
			// Finishing must halve the speed from 4 to 2, disable the mover and remove the
			// Rigidbody.
			Assert.Equal((2f, false), (mover.speed, mover.enabled));
			Assert.Null(opponent.GetComponent<Rigidbody>());
			Assert.Equal(new Vector3(2, -1.48f, 7), opponent.transform.localPosition);
		}
		// The second finisher is second because the count now includes both flagged swimmers.
		Assert.Matches("(?s)Finisher 1 finished in position 1.+Finisher 2 finished in position 2", output.ToString());
	}
}
