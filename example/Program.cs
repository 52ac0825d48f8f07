using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part: builds one scene, runs it, presses its buttons and prints what the screen
/// shows and what the engine was asked to do.
/// </summary>
public static class Program {

	public static void Main(string[] args) {
		// With no arguments the empty string matches no case, so the usage line is printed.
		switch (args.Length == 0 ? "" : args [0]) {
		case "achievements":
			Achievements (args.Skip (1));
			break;
		case "credits":
			Credits ();
			break;
		case "launch":
			Launch ();
			break;
		case "puzzle":
			Puzzle ();
			break;
		case "tutorial":
			Tutorial (args [1]);
			break;
		default:
			Console.WriteLine ("usage: example achievements [CODE ...] | credits | launch | puzzle | tutorial N");
			break;
		}
	}

	/// <summary>
	/// Reads a row by child position: Image at 0, Title at 1, Description at 2, the order the row
	/// template gets in Scenes.Achievements. The title's red channel is printed as its text tint.
	/// </summary>
	static void PrintRow(GameObject row) {
		Image image = row.transform.GetChild (0).gameObject.GetComponent<Image> ();
		Text title = row.transform.GetChild (1).gameObject.GetComponent<Text> ();
		Text description = row.transform.GetChild (2).gameObject.GetComponent<Text> ();
		Console.WriteLine ("  " + title.text + ": " + description.text + " | sprite " + image.overrideSprite.name
			+ ", image alpha " + image.color.a + ", text " + title.color.r + ", y " + row.GetComponent<RectTransform> ().anchoredPosition.y
			+ (row.GetComponent<Button> ().interactable ? ", clickable" : ", not clickable"));
	}

	static void Achievements(IEnumerable<string> codes) {
		GameObject canvas = Scenes.Achievements ();
		// Scenes builds no rows under MenuObjects; they only appear once this frame has run Start
		// on the new scripts, so the rows must not be read before it.
		Time.RunFrame (Scenes.FRAME);
		PlayerData.AchievementData data = PlayerData.control.achievementData;
		GameObject menuObjects = GameObject.Find ("MenuObjects");
		Console.WriteLine ("Achievements (scroll content down to " + menuObjects.GetComponent<RectTransform> ().offsetMin.y + "):");
		for (int i = 0; i < data.achievements.Count; i++) {
			PrintRow (menuObjects.transform.GetChild (i).gameObject);
		}

		AchButtFunctions buttons = canvas.GetComponent<AchButtFunctions> ();
		GameObject social = menuObjects.transform.GetChild (data.AchievementIndex (PlayerData.AchievementData.KEY.SOCIAL_KEY)).gameObject;
		foreach (string code in codes) {
			// Once the accepted code completes the achievement, the row stops being clickable and
			// later codes are skipped.
			if (!social.GetComponent<Button> ().interactable) {
				Console.WriteLine ("The social code row is not clickable: \"" + code + "\" is not entered.");
				continue;
			}
			// The panel must be opened first: GetComponentInChildren searches only active objects,
			// so while the panel is hidden it finds no InputField.
			buttons.EnterCode ();
			canvas.GetComponentInChildren<InputField> ().text = code;
			buttons.CheckCode ();
			// Child 3 is CodePanel; it stays open after a rejected code and closes after the
			// accepted one.
			Console.WriteLine ("Code \"" + code + "\" checked: code panel " + (canvas.transform.GetChild (3).gameObject.activeSelf ? "open" : "closed"));
			PrintRow (social);
		}

		canvas.GetComponent<AchievementMenu> ().MenuButtion ();
		Console.WriteLine ("Menu pressed: scene " + Application.loadedLevel + " loaded");
	}

	static void Credits() {
		GameObject credits = Scenes.Credits ();
		int frames = Scenes.TypeCredits (credits);
		Console.WriteLine (credits.GetComponent<Text> ().text);
		Console.WriteLine ();
		Console.WriteLine ("key taps: " + credits.GetComponent<AudioSource> ().timesPlayed);
		Console.WriteLine ("Exit set after " + frames + " frames (" + (frames * Scenes.FRAME).ToString ("0.00") + " s)");
		Scenes.ExitState (new CreditExit ());
		Console.WriteLine ("Exit state over: scene " + Application.loadedLevel + " loaded");
	}

	static void Launch() {
		// The main menu starts hidden, and only the LogoExit state's exit shows it.
		GameObject mainMenu = Scenes.Launch ().GetComponent<LaunchMenuControl> ().mainMenu;
		Console.WriteLine ("main menu shows: " + mainMenu.activeSelf);
		Scenes.ExitState (new LogoExit ());
		Console.WriteLine ("logo state over: main menu shows: " + mainMenu.activeSelf);
		mainMenu.GetComponent<AchButtFunctions> ().LoadAchievementMenu ();
		Console.WriteLine ("Achievements pressed: scene " + Application.loadedLevel + " loaded");
	}

	/// <summary>
	/// The game state, the HUD's triggers, the win effect, the background and the scene loaded.
	/// </summary>
	static string PuzzleState() {
		GraphicsSystemControl graphics = GraphicsSystemControl.control;
		return "game state " + GameManager.control.gameState
			+ ", HUD triggers [" + string.Join (", ", graphics.uiManager.hudAnimator.triggersSet) + "]"
			+ ", win effect " + (graphics.specialFXController.winComplete.activeSelf ? "showing" : "hidden")
			+ ", background " + (BackgroundControl.control != null ? "present" : "gone")
			+ ", scene " + Application.loadedLevel;
	}

	static void Puzzle() {
		Scenes.Puzzle ();
		Console.WriteLine ("start".PadRight (22) + PuzzleState ());
		// Listed in the order the puzzle animation runs them, each exit changes one part of what
		// PuzzleState prints. For example, CurtainOpened sets IN_GAME and ChapterTransition loads
		// scene 2.
		StateMachineBehaviour[] states = { new BackgroundEnter (), new SpecialFXPuzzleLoad (), new CurtainOpened (), new LoadNextPuzzle (),
			new SpecialFXPuzzleUnload (), new CurtainClose (), new ExitBackground (), new ChapterTransition () };
		foreach (StateMachineBehaviour state in states) {
			Scenes.ExitState (state);
			Console.WriteLine (state.GetType ().Name.PadRight (22) + PuzzleState ());
		}
	}

	static void Tutorial(string puzzle) {
		// The second argument is appended to the method name, so "tutorial 3" calls Puzzle3 on a
		// new TutorialIndicatorData with no arguments and casts the result to a list of steps.
		List<IndicatorEvent> steps = (List<IndicatorEvent>)typeof(TutorialIndicatorData).GetMethod ("Puzzle" + puzzle).Invoke (new TutorialIndicatorData (), null);
		foreach (IndicatorEvent step in steps) {
			Console.WriteLine ("step " + step.stepIndex + ":");
			foreach (EventDetails hint in step.details) {
				Console.WriteLine ("  target \"" + hint.targetName + "\" | " + hint.headline + " | " + hint.instruction + (hint.final ? " | closing entry" : ""));
			}
		}
	}
}
