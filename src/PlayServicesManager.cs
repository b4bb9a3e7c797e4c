/// <summary>
/// A single shared instance holding only a login flag, false until set.
/// </summary>
public class PlayServicesManager {
	public static PlayServicesManager Instance = new PlayServicesManager();
	public bool isLoggedIn;
}
