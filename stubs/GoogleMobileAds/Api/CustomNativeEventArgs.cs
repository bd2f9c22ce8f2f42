// Stand-in for the ad service's CustomNativeEventArgs (the ad service is not to be had here): no member of it is called.
using System;

namespace GoogleMobileAds.Api {
	public class CustomNativeEventArgs : EventArgs {
	}
}
