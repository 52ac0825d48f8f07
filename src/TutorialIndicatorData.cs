/*
 * Supplies scripted tutorial steps for particular puzzles, one method per puzzle. Each method
 * builds and returns a fresh list of IndicatorEvent objects and shares no state with the others.
 * Every IndicatorEvent is numbered from 0 in the order it is added, so its number equals its list
 * position, and it carries a list of one or two EventDetails. Each EventDetails takes a first
 * string that is empty or a name such as Node_012, two text strings, and a flag. In every method
 * that flag is true only on the single entry of the last IndicatorEvent and false everywhere else.
 */
using System.Collections.Generic;
using UnityEngine;

public class TutorialIndicatorData {

	/// <summary>
	/// Nothing to set up: the class keeps no fields, so any instance returns the same lists.
	/// </summary>
	public TutorialIndicatorData () {

	}

	/// <summary>
	/// Three IndicatorEvents. Node_025 is named twice, first in number 1 and again in number 2.
	/// </summary>
	public List<IndicatorEvent> Puzzle1(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("Node_012", "Each node shows its number of hidden connections", "Tap the node to reveal its connections", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		// Number 0 holds a single entry; numbers 1 and 2 each hold two, kept in the order they are
		// added.
		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		EventDetails event21 = new EventDetails ("Node_025", "The numbers decrease as connections are found", "Tap the next node to reveal its connections", false);

		EventDetails event22 = new EventDetails ("Node_016", "Good job! Let's pick a better one", "Tap the node to complete the network", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event21);
		details2.Add (event22);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		// Entries inside a list keep their Add order, so event31 comes before the closing event32.
		EventDetails event31 = new EventDetails ("Node_025", "Oops! We ran out of moves!", "Tap the node again to undo the move", false);

		// This is the closing entry, with an empty first and third string, and it holds the only
		// true flag in this method.
		EventDetails event32 = new EventDetails ("", "Well done!", "", true);

		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event31);
		details3.Add (event32);

		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);

		indicatorEvents.Add (indicator3);

		return indicatorEvents;
	}

	/// <summary>
	/// Three IndicatorEvents, none naming a node: every first string in this method is empty.
	/// </summary>
	public List<IndicatorEvent> Puzzle2(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "", "Give it a try, find the connections", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);


		// Number 1 carries a single entry with an empty name but both text strings set.
		EventDetails event2 = new EventDetails ("", "Each node left has 1 connection, they must be connected", "Tap either to complete the network", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		// The last IndicatorEvent, number 2, ends the list with the flagged closing entry.
		EventDetails event41 = new EventDetails ("", "Well done!", "", true);

		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event41);

		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);

		indicatorEvents.Add (indicator3);

		return indicatorEvents;
	}

	/// <summary>
	/// Four IndicatorEvents. Each of the first three pairs a leading entry with the same second
	/// text, 'Ok, you get that move back', which is built three times as separate objects.
	/// </summary>
	public List<IndicatorEvent> Puzzle3(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		// The first entry states the 3-move limit; the repeated message follows it in the same
		// list.
		EventDetails event0 = new EventDetails ("", "Moves are limited", "Find all the connections in 3 moves", false);
		EventDetails event1 = new EventDetails ("", "Ok, you get that move back", "", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add(event0);
		details1.Add(event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);
		indicatorEvents.Add (indicator1);

		// A fully empty entry still occupies the first slot, keeping the repeated message second
		// in this list.
		EventDetails event2 = new EventDetails ("", "", "", false);
		EventDetails event21 = new EventDetails ("", "Ok, you get that move back", "", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add(event2);
		details2.Add(event21);
		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);
		indicatorEvents.Add (indicator2);

		EventDetails event3 = new EventDetails ("", "", "", false);
		EventDetails event31 = new EventDetails ("", "Ok, you get that move back", "", false);

		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add(event3);
		details3.Add(event31);
		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);
		indicatorEvents.Add (indicator3);

		// The closing entry sits at number 3 here because this puzzle has four IndicatorEvents.
		EventDetails event4 = new EventDetails ("", "Well done!", "", true);
		List<EventDetails> details4 = new List<EventDetails> ();
		details4.Add (event4);
		IndicatorEvent indicator4 = new IndicatorEvent (3, details4);
		indicatorEvents.Add (indicator4);

		return indicatorEvents;
	}
		
	/// <summary>
	/// Two IndicatorEvents: a single introductory entry about super nodes at number 0, then the
	/// closing entry at number 1.
	/// </summary>
	public List<IndicatorEvent> Puzzle13(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "SUPER NODES", "Super nodes toggle all nodes they're connected to", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		EventDetails event2 = new EventDetails("", "Well done!", "", true);
		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);
		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);
		indicatorEvents.Add (indicator2);

		return indicatorEvents;
	}

	/// <summary>
	/// Four IndicatorEvents. Numbers 1 and 2 each hold one entry with every string empty, so the
	/// numbers stay contiguous from 0 up to the closing entry at 3.
	/// </summary>
	public List<IndicatorEvent> Puzzle37(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "BLOCKING NODES", "Blocking nodes will lock all connected nodes - think ahead!", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		EventDetails event2 = new EventDetails ("", "", "", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		EventDetails event3 = new EventDetails ("", "", "", false);

		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event3);

		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);

		indicatorEvents.Add (indicator3);

		EventDetails event4 = new EventDetails ("", "Well done!", "", true);
		List<EventDetails> details4 = new List<EventDetails> ();
		details4.Add (event4);
		IndicatorEvent indicator4 = new IndicatorEvent (3, details4);
		indicatorEvents.Add (indicator4);

		return indicatorEvents;
	}

	/// <summary>
	/// Five IndicatorEvents, the longest list here. This is the only method whose names carry a
	/// number in parentheses, such as 'Node_034 (18)'.
	/// </summary>
	public List<IndicatorEvent> Puzzle43(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("Node_034 (18)", "Super nodes and Blocking nodes interact in complex ways", "Tap the node to continue", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		// 'Node_034 (10)' is named here and again at number 3, so two separate entries use the
		// same name.
		EventDetails event2 = new EventDetails ("Node_034 (10)", "The other Super nodes is now blocked", "Tap the Blocking node to disable it", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		// Number 2 pairs two differently named entries, 'Node_034 (3)' then 'Node_035 (2)', in
		// that order.
		EventDetails event31 = new EventDetails ("Node_034 (3)", "Disabling that Blocking node cost a move", "But now we can tap the other Super node", false);
		EventDetails event32 = new EventDetails ("Node_035 (2)", "We got a move back - we UNDID the earlier move!", "Now we can wrap up the puzzle", false);

		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event31);
		details3.Add (event32);

		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);

		indicatorEvents.Add (indicator3);

		// Number 3 again pairs two named entries before the closing entry at number 4.
		EventDetails event41 = new EventDetails ("Node_034 (10)", "Toggle the Blocking node again", "Watch the move count!", false);
		EventDetails event42 = new EventDetails ("Node_035 (8)", "Remember this trick, it comes up later!", "Tap the last node to complete", false);

		List<EventDetails> details4 = new List<EventDetails> ();
		details4.Add (event41);
		details4.Add (event42);

		IndicatorEvent indicator4 = new IndicatorEvent (3, details4);

		indicatorEvents.Add (indicator4);

		EventDetails event5 = new EventDetails ("", "Well done!", "", true);
		List<EventDetails> details5 = new List<EventDetails> ();
		details5.Add (event5);
		IndicatorEvent indicator5 = new IndicatorEvent (4, details5);
		indicatorEvents.Add (indicator5);

		return indicatorEvents;
	}

	/// <summary>
	/// Three IndicatorEvents. This is the only method whose flagged closing entry has an empty
	/// second string and puts its text in the third instead of 'Well done!'.
	/// </summary>
	public List<IndicatorEvent> Puzzle73(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "YIN/YANG NODES", "Yin/Yang nodes toggle their opposite type", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		// Number 1 holds one entry whose strings are all empty.
		EventDetails event2 = new EventDetails ("", "", "", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		EventDetails event6 = new EventDetails ("", "", "Simple right?", true);

		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event6);

		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);

		indicatorEvents.Add (indicator3);

		return indicatorEvents;
	}

	/// <summary>
	/// Two IndicatorEvents, the same shape as Puzzle13: one introductory entry, then the closing
	/// entry at number 1.
	/// </summary>
	public List<IndicatorEvent> Puzzle74(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "YIN/YANG NODES", "One Yin/Yang node will toggle ALL of its opposites, give it a try", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		EventDetails event2 = new EventDetails ("", "Well done!", "", true);
		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);
		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);
		indicatorEvents.Add (indicator2);

		return indicatorEvents;
	}

	/// <summary>
	/// Three IndicatorEvents; the middle one, number 1, holds two entries, and the second of them
	/// has every string empty.
	/// </summary>
	public List<IndicatorEvent> Puzzle76(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "YIN/YANG STRATEGIES", "One good strategy is to pick exactly one Yin and one Yang", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		EventDetails event2 = new EventDetails ("", "", "Finding the correct two nodes can be tricky", false);
		EventDetails event3 = new EventDetails ("", "", "", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event2);
		details2.Add (event3);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		EventDetails event4 = new EventDetails ("", "Well done!", "", true);
		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event4);
		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);
		indicatorEvents.Add (indicator3);

		return indicatorEvents;
	}

	/// <summary>
	/// Four IndicatorEvents. Numbers 0 and 1 each pair an entry that has text with a fully empty
	/// one, and number 2 holds only an empty entry before the closing entry at number 3.
	/// </summary>
	public List<IndicatorEvent> Puzzle77(){
		List<IndicatorEvent> indicatorEvents = new List<IndicatorEvent> ();

		EventDetails event1 = new EventDetails ("", "This network requires a new strategy", "See if you can figure it out", false);
		EventDetails event2 = new EventDetails ("", "", "", false);

		List<EventDetails> details1 = new List<EventDetails> ();
		details1.Add (event1);
		details1.Add (event2);

		IndicatorEvent indicator1 = new IndicatorEvent (0, details1);

		indicatorEvents.Add (indicator1);

		EventDetails event3 = new EventDetails ("", "", "Hint: only use Yin/Yang nodes", false);
		EventDetails event31 = new EventDetails ("", "", "", false);

		List<EventDetails> details2 = new List<EventDetails> ();
		details2.Add (event3);
		details2.Add (event31);

		IndicatorEvent indicator2 = new IndicatorEvent (1, details2);

		indicatorEvents.Add (indicator2);

		EventDetails event41 = new EventDetails ("", "", "", false);
		List<EventDetails> details3 = new List<EventDetails> ();
		details3.Add (event41);
		IndicatorEvent indicator3 = new IndicatorEvent (2, details3);
		indicatorEvents.Add (indicator3);

		// The closing entry, flagged true, sits at number 3.
		EventDetails event5 = new EventDetails ("", "Well done!", "", true);
		List<EventDetails> details4 = new List<EventDetails> ();
		details4.Add (event5);
		IndicatorEvent indicator4 = new IndicatorEvent (3, details4);
		indicatorEvents.Add (indicator4);

		return indicatorEvents;
	}
}
