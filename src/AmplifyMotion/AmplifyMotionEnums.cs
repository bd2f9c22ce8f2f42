/*
 * Two enums name kinds of moving object and quality levels, with fixed integer values.
 */
namespace AmplifyMotion {
	public enum ObjectType {
		None = 0,
		Solid = 1,
		Skinned = 2,
		Cloth = 3,
		Particle = 4,
	}

	public enum Quality {
		Mobile = 0,
		Standard = 1,
		Standard_SM3 = 2,
		SoftEdge_SM3 = 3,
	}
}
