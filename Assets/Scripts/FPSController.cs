using UnityEngine;

/// <summary>
/// Turns the player to aim: the yaw follows a drag across, the pitch a drag up or down.
/// </summary>
public class FPSController : MonoBehaviour {

	// Degrees a second for a full-length direction.
	public float turnSpeed = 60f;

	public float maxPitch = 80f;

	/// <summary>
	/// Scaled by Time.deltaTime, so a paused game does not turn. The pitch stays within maxPitch
	/// of level.
	/// </summary>
	public void Aim (Vector2 direction) {
		Vector3 angles = transform.eulerAngles;
		if (angles.x > 180)
			angles.x -= 360;
		angles.y += direction.x * turnSpeed * Time.deltaTime;
		angles.x = Mathf.Clamp (angles.x - direction.y * turnSpeed * Time.deltaTime, -maxPitch, maxPitch);
		transform.eulerAngles = angles;
	}
}
