/*
 * Switches on the collider stored in nextCollider; a null nextCollider throws.
 */
using UnityEngine;

public class ColliderEnabler : MonoBehaviour {

    public BoxCollider nextCollider;

    public void enableNextCollider()
    {
        nextCollider.enabled = true;
    }
}
