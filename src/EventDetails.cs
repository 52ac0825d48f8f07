/// <summary>
/// One tutorial hint; final is set only on the closing entry of a puzzle.
/// </summary>
public class EventDetails {

	public string targetName;
	public string headline;
	public string instruction;
	public bool final;

	public EventDetails(string targetName, string headline, string instruction, bool final) {
		this.targetName = targetName;
		this.headline = headline;
		this.instruction = instruction;
		this.final = final;
	}
}
