/*
 * Plain data: a swimmer's lap count and whether it has finished.
 */
using UnityEngine;

public class Swimmer : MonoBehaviour {

    public int currentLap;
    public bool isSwimmerReached;
}
