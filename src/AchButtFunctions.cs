/*
 * Button handlers for the achievement screen: they open scene 9, show the code panel at child 3,
 * and check typed codes against the social key.
 */
using UnityEngine.UI;
using UnityEngine;

public class AchButtFunctions : MonoBehaviour {

	public void LoadAchievementMenu() {
		Application.LoadLevel(9);
	}

	public void EnterCode() {
		transform.GetChild (3).gameObject.SetActive (true);
	}

	public void CheckCode() {


		if (PlayerData.control.achievementData.CheckSocialKey(gameObject.GetComponentInChildren<InputField>().text)) {
			transform.GetChild (3).gameObject.SetActive (false);
			GameObject.Find("MenuCanvas").GetComponent<AchievementMenu>().RefreshAchObject(PlayerData.AchievementData.KEY.SOCIAL_KEY);
		}

	}
}
