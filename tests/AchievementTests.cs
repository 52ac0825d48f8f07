using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AchievementTests : Fresh {

	/// <summary>
	/// xUnit builds a new instance per test, so this runs before each test, after Fresh, and no
	/// save file carries over from one test to the next.
	/// </summary>
	public AchievementTests() {
		string folder = Path.Combine (Path.GetTempPath (), "achievement-tests");
		if (Directory.Exists (folder)) {
			Directory.Delete (folder, true);
		}
		Directory.CreateDirectory (folder);
		Directory.SetCurrentDirectory (folder);
	}

	static GameObject Row(int index) {
		return GameObject.Find ("MenuObjects").transform.GetChild (index).gameObject;
	}

	static Text RowText(int index, int child) {
		return Row (index).transform.GetChild (child).gameObject.GetComponent<Text> ();
	}

	[Fact]
	public void MenuShowsTheSavedAchievementsAndMarksThemSeen() {
		// Tutorial at 4 of 10 and already seen; social untouched and unseen.
		File.WriteAllLines ("playerdata.txt", new[] { "TUTORIAL_PUZZLES 4 False True", "SOCIAL_KEY 0 False False" });
		Scenes.Achievements ();
		Time.RunFrame (Scenes.FRAME);

		// The goal of 10 adds " (4/10)"; the social goal of 1 adds nothing.
		Assert.Equal ("Finish the ten tutorial puzzles (4/10)", RowText (0, 2).text);
		Assert.Equal (0.7f, RowText (0, 1).color.r);
		Image seen = Row (0).transform.GetChild (0).gameObject.GetComponent<Image> ();
		Assert.Equal ("achievement0", seen.overrideSprite.name);
		Assert.Equal (0.7f, seen.color.a);
		Assert.False (Row (0).GetComponent<Button> ().interactable);
		Assert.False (Row (0).transform.GetChild (3).gameObject.activeSelf);

		Assert.Equal ("Enter the code from our social pages", RowText (1, 2).text);
		Assert.Equal (1f, RowText (1, 1).color.r);
		Assert.Equal ("unseen", Row (1).transform.GetChild (0).gameObject.GetComponent<Image> ().overrideSprite.name);
		Assert.True (Row (1).GetComponent<Button> ().interactable);

		// Rows sit 100 apart, the achievementGap that Scenes sets, at -20 and -120; the content
		// reaches down 200 for two rows.
		Assert.Equal (-20f, Row (0).GetComponent<RectTransform> ().anchoredPosition.y);
		Assert.Equal (-120f, Row (1).GetComponent<RectTransform> ().anchoredPosition.y);
		Assert.Equal (-200f, GameObject.Find ("MenuObjects").GetComponent<RectTransform> ().offsetMin.y);
		// Showing the menu marked the social row seen and saved, which flips only its last field.
		Assert.Equal (new[] { "TUTORIAL_PUZZLES 4 False True", "SOCIAL_KEY 0 False True" }, File.ReadAllLines ("playerdata.txt"));
	}

	[Fact]
	public void OnlyTheAcceptedCodeCompletesTheSocialAchievement() {
		GameObject canvas = Scenes.Achievements ();
		Time.RunFrame (Scenes.FRAME);
		AchButtFunctions buttons = canvas.GetComponent<AchButtFunctions> ();
		GameObject panel = canvas.transform.GetChild (3).gameObject;

		buttons.EnterCode ();
		canvas.GetComponentInChildren<InputField> ().text = "nope";
		buttons.CheckCode ();
		Assert.True (panel.activeSelf);
		Assert.True (Row (1).GetComponent<Button> ().interactable);
		Assert.Equal ("SOCIAL_KEY 0 False True", File.ReadAllLines ("playerdata.txt") [1]);

		// The accepted code sets progress to the goal of 1, marks the achievement complete and
		// saves; the row then turns grey at 0.4 and stops being clickable.
		canvas.GetComponentInChildren<InputField> ().text = PlayerData.AchievementData.SOCIAL_CODE;
		buttons.CheckCode ();
		Assert.False (panel.activeSelf);
		Assert.False (Row (1).GetComponent<Button> ().interactable);
		Assert.Equal (0.4f, RowText (1, 1).color.r);
		Assert.Equal ("SOCIAL_KEY 1 True True", File.ReadAllLines ("playerdata.txt") [1]);
	}

	[Fact]
	public void OpeningTheMenuDestroysThePuzzleScenesControllers() {
		// LoadLevel keeps DontDestroyOnLoad objects, so these controllers are gone only because
		// building the menu removes them. GameManager stays because the copy that
		// Scenes.Achievements adds destroys itself in Awake.
		Scenes.Puzzle ();
		Scenes.Achievements ();
		// The test uses == rather than Assert.Null, because a destroyed object equals null only
		// through the overloaded operator.
		Assert.True (GraphicsSystemControl.control == null);
		Assert.True (BackgroundControl.control == null);
		Assert.NotNull (GameManager.control);
	}

	[Fact]
	public void ButtonsLoadTheMenuAndLeaveIt() {
		GameObject canvas = Scenes.Achievements ();
		canvas.GetComponent<AchButtFunctions> ().LoadAchievementMenu ();
		Assert.Equal (9, Application.loadedLevel);
		canvas.GetComponent<AchievementMenu> ().MenuButtion ();
		Assert.Equal (0, Application.loadedLevel);
	}
}
