using UnityEngine;

/// <summary>
/// The persistent singleton that the game's controllers share: the first one becomes control and
/// is kept through scene loads; a later copy destroys itself.
/// </summary>
public class PersistentSingleton<T> : MonoBehaviour where T : PersistentSingleton<T> {

	public static T control;

	protected void Awake() {
		if (control == null) {
			DontDestroyOnLoad (gameObject);
			control = (T)this;
		} else if (control != this) {
			Destroy (gameObject);
		}
	}
}
