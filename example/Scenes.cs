using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the objects of each scene as Unity would load them from the scene file: names, children
/// in the order the scripts index them, and the values the inspector holds. The scene files are
/// not here; the build indexes of the puzzle and credits scenes are this example's own.
/// </summary>
public static class Scenes {

	public const int LAUNCH = 0;
	public const int PUZZLE = 1;
	public const int ACHIEVEMENTS = 9;
	public const int CREDITS = 10;

	public const float FRAME = 1 / 60f;

	static GameObject Child(GameObject parent, string name) {
		GameObject child = new GameObject (name);
		child.transform.SetParent (parent.transform, false);
		return child;
	}

	/// <summary>
	/// What the animator calls as the state is left; the state scripts do not read the animator.
	/// </summary>
	public static void ExitState(StateMachineBehaviour state) {
		state.OnStateExit (null, new AnimatorStateInfo (), 0);
	}

	/// <summary>
	/// MenuCanvas (AchievementMenu, AchButtFunctions) with the hidden code panel as child 3,
	/// MenuObjects, the row template and the GameManager and PlayerData carried in from earlier
	/// scenes.
	/// </summary>
	public static GameObject Achievements() {
		Application.LoadLevel (ACHIEVEMENTS);
		new GameObject ("GameManager").AddComponent<GameManager> ();
		new GameObject ("PlayerData").AddComponent<PlayerData> ();

		GameObject canvas = new GameObject ("MenuCanvas");
		Child (canvas, "Title").AddComponent<Text> ().text = "ACHIEVEMENTS";
		Child (Child (canvas, "ScrollView"), "MenuObjects").AddComponent<RectTransform> ();
		Child (canvas, "MenuButton").AddComponent<Button> ();
		GameObject codePanel = Child (canvas, "CodePanel");
		Child (codePanel, "CodeInput").AddComponent<InputField> ();
		Child (codePanel, "CheckButton").AddComponent<Button> ();
		codePanel.SetActive (false);

		GameObject template = new GameObject ("AchievementTemplate");
		template.AddComponent<RectTransform> ();
		template.AddComponent<Button> ();
		Child (template, "Image").AddComponent<Image> ();
		Child (template, "Title").AddComponent<Text> ();
		Child (template, "Description").AddComponent<Text> ();
		Child (template, "Panel");

		canvas.AddComponent<AchButtFunctions> ();
		AchievementMenu menu = canvas.AddComponent<AchievementMenu> ();
		menu.achievementGap = 100;
		menu.achievementTemplate = template;
		for (int i = 0; i < menu.achievementImages.Length; i++) {
			menu.achievementImages [i] = new Sprite { name = i == 10 ? "unseen" : "achievement" + i };
		}
		return canvas;
	}

	/// <summary>
	/// The Credits object: Text, AudioSource and Animator, then CreditMenu.
	/// </summary>
	public static GameObject Credits() {
		Application.LoadLevel (CREDITS);
		GameObject credits = new GameObject ("Credits");
		credits.AddComponent<Text> ();
		credits.AddComponent<AudioSource> ();
		credits.AddComponent<Animator> ();
		CreditMenu menu = credits.AddComponent<CreditMenu> ();
		menu.standardWaitTime = 0.05f;
		menu.longWaitTime = 0.5f;
		return credits;
	}

	/// <summary>
	/// Runs frames until the credits set their Exit trigger; gives the frames run.
	/// </summary>
	public static int TypeCredits(GameObject credits) {
		int frames = 0;
		while (!credits.GetComponent<Animator> ().triggersSet.Contains ("Exit") && frames < 100000) {
			Time.RunFrame (FRAME);
			frames++;
		}
		return frames;
	}

	/// <summary>
	/// LaunchMenu with its main menu hidden until the logo is over; the main menu holds the
	/// Achievements button's handler.
	/// </summary>
	public static GameObject Launch() {
		Application.LoadLevel (LAUNCH);
		GameObject launchMenu = new GameObject ("LaunchMenu");
		GameObject mainMenu = Child (launchMenu, "MainMenu");
		mainMenu.AddComponent<AchButtFunctions> ();
		mainMenu.SetActive (false);
		launchMenu.AddComponent<LaunchMenuControl> ().mainMenu = mainMenu;
		return launchMenu;
	}

	/// <summary>
	/// The puzzle scene's persistent objects: GameManager, GraphicsSystemControl with its
	/// SpecialFXController (the win effect showing) and UIManager (the HUD Animator), and
	/// BackgroundControl.
	/// </summary>
	public static void Puzzle() {
		Application.LoadLevel (PUZZLE);
		new GameObject ("GameManager").AddComponent<GameManager> ();
		GameObject graphics = new GameObject ("GraphicsSystem");
		GraphicsSystemControl control = graphics.AddComponent<GraphicsSystemControl> ();
		GameObject effects = Child (graphics, "SpecialFX");
		control.specialFXController = effects.AddComponent<SpecialFXController> ();
		control.specialFXController.winComplete = Child (effects, "WinComplete");
		GameObject ui = Child (graphics, "UI");
		control.uiManager = ui.AddComponent<UIManager> ();
		control.uiManager.hudAnimator = Child (ui, "HUD").AddComponent<Animator> ();
		new GameObject ("Background").AddComponent<BackgroundControl> ();
	}
}
