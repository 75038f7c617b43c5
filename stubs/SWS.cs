// Stand-in for the spline mover of the Simple Waypoint System asset, which no registry serves.
namespace SWS;

public class splineMove : UnityEngine.MonoBehaviour {
	public float speed;

	public void Stop() => enabled = false;
}
