/*
 * Two enums give named choices for a quality level and a tonemapping mode.
 */
namespace AmplifyColor {
	public enum Quality {
		Mobile = 0,
		Standard = 1,
	}

	public enum Tonemapping {
		Disabled = 0,
		Photographic = 1,
		FilmicHable = 2,
		FilmicACES = 3,
	}
}
