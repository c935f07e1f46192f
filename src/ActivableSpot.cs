using UnityEngine;

/// <summary>
/// A spot of the level that opens and closes with an animation. The scene wires the animator that
/// plays it.
/// </summary>
public class ActivableSpot : MonoBehaviour {
	public Animator animator;
}
