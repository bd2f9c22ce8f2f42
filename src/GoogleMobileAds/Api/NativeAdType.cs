/*
 * One enum with a single member, CustomTemplate, whose value is zero.
 */
namespace GoogleMobileAds.Api {
	public enum NativeAdType {
		CustomTemplate = 0,
	}
}
