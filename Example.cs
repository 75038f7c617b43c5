// The start: plays the engine's part in a small scene and prints what the scripts do.
using System.Linq;
using UnityEngine;

public static class Example {
	public static void Main() {
		// The delay is passed as a string; the test that does the same expects it printed as 22050
		// samples.
		new GameObject("Whistle").AddComponent<AudioSource>().gameObject.AddComponent<PlaySound>().PlayCompleteSound("0.5");
		var water = new GameObject("Water");
		var material = water.AddComponent<Renderer>().material;
		material.SetVector("_WaveAndDistance", new Vector4(0, 0, 0, 5));
		water.AddComponent<WaveScroller>();
		// A fixed frame time of 0.02 s over 50 Update calls simulates one second of scrolling.
		Time.deltaTime = 0.02f;
		for (int frame = 0; frame < 50; frame++) water.SendMessage("Update");
		Debug.Log("Water: " + material.GetVector("_WaveAndDistance"));

		new GameObject("GameController").AddComponent<GameController>();
		BoxCollider[] zones = Zones();
		foreach (string name in new[] { "Opponent 1", "Opponent 2" }) {
			GameObject opponent = Opponent(name);
			opponent.SendMessage("Start");
			// enabled is read as the loop reaches each zone, so a zone switched on by an earlier
			// entry in the same pass is entered too.
			foreach (BoxCollider zone in zones) if (zone.enabled) opponent.SendMessage("OnTriggerEnter", zone);
			Debug.Log($"{name}: lap {opponent.GetComponent<Swimmer>().currentLap}, speed {opponent.GetComponent<SWS.splineMove>().speed}, height {opponent.transform.localPosition.y}");
		}
	}

	// The turn zones name each other; the second starts off.
	public static BoxCollider[] Zones() {
		// Each object's tag equals its name, and this order fixes the indexes the tests use: 3 is
		// the turn, 4 the knock-out turn, 6 the finish and 7 untagged.
		BoxCollider[] zones = new[] { "JumpCollider", "colliderForOpponent", "SlideCollider", "TurnCollider", "KnockOutTurn",
			"PositionCollider", "FinishCollider", "Untagged" }.Select(tag => new GameObject(tag) { tag = tag }.AddComponent<BoxCollider>()).ToArray();
		zones[3].gameObject.AddComponent<ColliderEnabler>().nextCollider = zones[4];
		zones[4].gameObject.AddComponent<ColliderEnabler>().nextCollider = zones[3];
		zones[4].enabled = false;
		return zones;
	}

	public static GameObject Opponent(string name) {
		var opponent = new GameObject(name);
		opponent.AddComponent<Animator>();
		opponent.AddComponent<Rigidbody>();
		opponent.AddComponent<Swimmer>();
		// Starting speed 4; the finish test expects it halved to 2.
		opponent.AddComponent<SWS.splineMove>().speed = 4;
		opponent.AddComponent<AIMovement>();
		return opponent;
	}
}
