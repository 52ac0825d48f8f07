/*
 * Shows every achievement as a row cloned from a template and stacked downward in the MenuObjects
 * container. Each row is wrapped in an AchievementObject that restyles itself from the shared
 * PlayerData. Achievements are marked seen only after their row is built, so ones unseen before
 * this visit appear highlighted. RefreshAchObject redraws one row after its achievement changes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class AchievementMenu : MonoBehaviour {

	public class AchievementObject
	{
		private Button button;
		private Image image;
		private Text title;
		private Text description;
		private int achIndex;

		/// <summary>
		/// Expects the template's children in this order: image, title, description, and a fourth
		/// child that is hidden here. The constructor ends by calling Update so the row is styled
		/// at once.
		/// </summary>
		public AchievementObject(GameObject achObject, int index, Sprite sprite) {

			image = achObject.transform.GetChild (0).gameObject.GetComponent<Image>();
			title = achObject.transform.GetChild (1).gameObject.GetComponent<Text>();
			description = achObject.transform.GetChild (2).gameObject.GetComponent<Text>();
			button = achObject.GetComponent<Button>();
			achIndex = index;
			achObject.transform.GetChild (3).gameObject.SetActive (false);

			image.overrideSprite = sprite;

			Update ();
		}

		public void Update()
		{
			float img_alpha = 0.7f;
			float text_c = 0.7f;

			// Unseen is tested before complete, so an achievement that is both shows at full
			// brightness. Completed ones dim to 0.5 image alpha and 0.4 grey text, and all others
			// use 0.7.
			if (PlayerData.control.achievementData.achievements [achIndex].Unseen ()) {
				img_alpha = 1.0f;
				text_c = 1.0f;
			} else if (PlayerData.control.achievementData.achievements [achIndex].complete) {
				img_alpha = 0.5f;
				text_c = 0.4f;
			}

			image.color = new Color (1.0f, 1.0f, 1.0f, img_alpha);
			title.color = new Color (text_c, text_c, text_c, 1.0f);
			title.text = PlayerData.control.achievementData.achievements [achIndex].title;
			description.color = new Color (text_c, text_c, text_c, 1.0f);
			description.text = PlayerData.control.achievementData.achievements [achIndex].description + PlayerData.control.achievementData.achievements [achIndex].GetProgress ();

			// Only an unfinished social-key achievement keeps its button clickable.
			if (PlayerData.control.achievementData.achievements [achIndex].key == PlayerData.AchievementData.KEY.SOCIAL_KEY
				&& !PlayerData.control.achievementData.achievements [achIndex].complete) {

				button.interactable = true;
			} else {
				button.interactable = false;
			}

		}
	}

	public Sprite[] achievementImages = new Sprite[11];
	public int achievementGap;
	public GameObject achievementTemplate;

	private GameObject menuObject;

	private List<AchievementObject> achObjects;

	private int currentChapter;

	/// <summary>
	/// Destroys the graphics and background controller objects if they exist.
	/// </summary>
	void Awake() {
		if(GraphicsSystemControl.control != null)
		{
			Destroy (GraphicsSystemControl.control.gameObject);
		}

		if(BackgroundControl.control != null)
		{
			Destroy (BackgroundControl.control.gameObject);
		}
	}

	// Use this for initialization
	void Start () {
		PlayerData.control.Load ();
		achObjects = new List<AchievementObject> ();

		menuObject = GameObject.Find ("MenuObjects");

		for (int i = 0; i < PlayerData.control.achievementData.achievements.Count; i++) {

			GameObject achObject = (GameObject)Instantiate (achievementTemplate, menuObject.transform.position, menuObject.transform.rotation);
			achObject.transform.SetParent (menuObject.transform, false);
			achObject.transform.localScale = new Vector3(1, 1, 1);
			// Rows step down by achievementGap below a 20-unit top margin: with a gap of 100, row
			// 2 sits at y = -220.
			achObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(0, -1*i*achievementGap - 20, 0);

			int img_index = PlayerData.control.achievementData.achievements [i].imageIndex;

			if (PlayerData.control.achievementData.achievements [i].Unseen ()) {
				// Unseen achievements use sprite slot 10 instead of their own imageIndex.
				img_index = 10;
			}

			achObjects.Add (new AchievementObject (achObject, i, achievementImages [img_index]));
			// This runs after the row's constructor has already styled the achievement as unseen.
			PlayerData.control.achievementData.achievements [i].MarkSeen ();
		}

		// Pulls the container's bottom edge down by count times gap so every row fits; 11
		// achievements with a gap of 100 give -1100.
		menuObject.GetComponent<RectTransform> ().offsetMin = new Vector2 (menuObject.GetComponent<RectTransform> ().offsetMin.x, -1*PlayerData.control.achievementData.achievements.Count*achievementGap);

	}

	public void RefreshAchObject(PlayerData.AchievementData.KEY key){
		// This works because achObjects was filled in the same order as the achievements list, so
		// their indices match.
		int index = PlayerData.control.achievementData.AchievementIndex (key);
		achObjects [index].Update ();
	}

	public void MenuButtion()
	{
        GameManager.control.LoadScene (GameManager.SCENE_INDEXES.MAIN_MENU);
	}
}
