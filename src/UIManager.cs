using UnityEngine;

/// <summary>
/// Holds the HUD's animator for the animation states.
/// </summary>
public class UIManager : MonoBehaviour {

	public Animator hudAnimator;
}
