/*
 * Prints an opponent's finishing place, counted as the swimmers in the scene already flagged
 * reached, so the opponent counts itself only if flagged first.
 */
using System.Linq;
using UnityEngine;

public class GameController : MonoBehaviour {

    public void opponentReached(GameObject opponent)
    {
        int position = FindObjectsOfType<Swimmer>().Count(swimmer => swimmer.isSwimmerReached);
        print(opponent.name + " finished in position " + position);
    }
}
