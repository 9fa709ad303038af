using UnityEngine;

/// <summary>
/// Whether a blast power-up is running; each blast clears it when its cycle ends.
/// </summary>
public class Particle_Blast : MonoBehaviour {

	public static bool particlesOn;
}
