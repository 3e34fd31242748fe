// Holds what the player chose, so that it outlives scene loads.
public class GameManager {

	static GameManager instance;

	// The chosen character: 0, 1 or 2.
	public int Selection_Girle;

	public static GameManager Instance {
		get {
			if (instance == null)
				instance = new GameManager ();
			return instance;
		}
	}
}
