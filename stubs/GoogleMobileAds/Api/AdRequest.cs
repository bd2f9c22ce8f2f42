// Stand-in for the ad service's AdRequest (the ad service is not to be had here): no member of it is called.
namespace GoogleMobileAds.Api {
	public class AdRequest {
	}
}
