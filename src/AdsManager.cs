/// <summary>
/// Shared instance whose flag records banner visibility; requesting a banner sets it true.
/// </summary>
public class AdsManager {
	public static AdsManager Instance = new AdsManager();
	public bool bannerShown;

	public void RequestBanner () => bannerShown = true;
	public void AfficherBanner (bool show) => bannerShown = show;
}
