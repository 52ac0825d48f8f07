/*
 * Invokes each public TutorialIndicatorData method whose name starts with "Puzzle" by reflection,
 * expecting ten, and checks every returned step list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

public class TutorialTests {

	[Fact]
	public void EveryPuzzleNumbersItsStepsAndClosesOnItsLastEntry() {
		MethodInfo[] puzzles = typeof(TutorialIndicatorData).GetMethods ().Where (m => m.Name.StartsWith ("Puzzle")).ToArray ();
		Assert.Equal (10, puzzles.Length);
		foreach (MethodInfo puzzle in puzzles) {
			List<IndicatorEvent> steps = (List<IndicatorEvent>)puzzle.Invoke (new TutorialIndicatorData (), null);
			// Step indices must run 0, 1, 2… in list order.
			Assert.Equal (Enumerable.Range (0, steps.Count), steps.Select (s => s.stepIndex));
			List<EventDetails> hints = steps.SelectMany (s => s.details).ToList ();
			// Across all steps' details flattened in order, the first final hint must be the last
			// entry; the next line rules out any earlier one.
			Assert.Equal (hints.Count - 1, hints.FindIndex (h => h.final));
			Assert.Single (hints, h => h.final);
		}
	}
}
