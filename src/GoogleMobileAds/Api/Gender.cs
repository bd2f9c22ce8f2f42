/*
 * One enum names three gender values; Unknown is zero, the enum default.
 */
namespace GoogleMobileAds.Api {
	public enum Gender {
		Unknown = 0,
		Male = 1,
		Female = 2,
	}
}
