using System.Collections.Generic;

/// <summary>
/// One step of a tutorial puzzle: its index and its hints, in the order they appear.
/// </summary>
public class IndicatorEvent {

	public int stepIndex;
	public List<EventDetails> details;

	public IndicatorEvent(int stepIndex, List<EventDetails> details) {
		this.stepIndex = stepIndex;
		this.details = details;
	}
}
