/*
 * Types the credits out frame by frame, then checks the typed text and its 40 key taps. It also
 * checks that nothing changes afterwards until the exit state loads the main menu.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CreditsTests : Fresh {

	[Fact]
	public void CreditsTypeOutWithoutMarkersThenExitToTheMenu() {
		GameObject credits = Scenes.Credits ();
		Scenes.TypeCredits (credits);
		string typed = credits.GetComponent<Text> ().text;
		Assert.StartsWith ("C:\\Project_sHE>  credits.exe\n. . .\nSPECIAL THANK YOU", typed);
		Assert.EndsWith ("C:\\Project_HE>  restoreHE.exe\nLoading . . .", typed);
		Assert.DoesNotContain ("*", typed);
		Assert.Equal (40, credits.GetComponent<AudioSource> ().timesPlayed);

		// Two more seconds of frames change neither the text nor the single Exit trigger.
		for (int i = 0; i < 120; i++) {
			Time.RunFrame (Scenes.FRAME);
		}
		Assert.Equal (typed, credits.GetComponent<Text> ().text);
		Assert.Equal (new[] { "Exit" }, credits.GetComponent<Animator> ().triggersSet);

		Scenes.ExitState (new CreditExit ());
		Assert.Equal (0, Application.loadedLevel);
	}
}
