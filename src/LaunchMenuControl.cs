using UnityEngine;

/// <summary>
/// Shows the main menu once the logo animation is over.
/// </summary>
public class LaunchMenuControl : MonoBehaviour {

	public GameObject mainMenu;

	public void LogoExit() {
		mainMenu.SetActive (true);
	}
}
