/*
 * Interface to initialize ads with an app id and set the app's volume or muting.
 */
namespace GoogleMobileAds.Common {
	public interface IMobileAdsClient {
		void Initialize(string appId);
		void SetApplicationVolume(float volume);
		void SetApplicationMuted(bool muted);
	}
}
