// Stand-in for the ad service: counts ShowBanner calls.
public class InterstitialAd : UnityEngine.MonoBehaviour
{
	public int shown;

	public void ShowBanner() => shown++;
}
