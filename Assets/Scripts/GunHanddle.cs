using UnityEngine;

/// <summary>
/// The player's gun: shooting at the bird in the sights, and the scope's zoom.
/// </summary>
public class GunHanddle : MonoBehaviour {

	// 0 is the scoped rifle, the only gun with a zoom.
	public int GunIndex;

	// Seconds of game time between two shots.
	public float fireRate = 0.5f;

	// How far off the line of sight, in degrees, a bird is still hit.
	public float aimAngle = 5f;

	public float normalFieldOfView = 60f;
	public float zoomFieldOfView = 30f;
	public float zoomStep = 5f;
	public float minFieldOfView = 10f;

	private float nextFire;
	private bool zoomed;

	/// <summary>
	/// Hits the nearest live bird within aimAngle of where the player faces, at most once every
	/// fireRate seconds. A miss hits nothing.
	/// </summary>
	public void Shoot () {
		if (Time.time < nextFire)
			return;
		nextFire = Time.time + fireRate;

		Enemy target = null;
		float nearest = Mathf.Infinity;
		foreach (Enemy enemy in FindObjectsOfType (typeof (Enemy)))
		{
			Vector3 toEnemy = enemy.transform.position - transform.position;
			if (Vector3.Angle (transform.forward, toEnemy) <= aimAngle && toEnemy.magnitude < nearest)
			{
				target = enemy;
				nearest = toEnemy.magnitude;
			}
		}
		if (target != null)
			target.Hit ();
	}

	/// <summary>
	/// Toggles the scope: the camera goes to the zoomed field of view, or back to the normal one.
	/// </summary>
	public void Zoom () {
		zoomed = !zoomed;
		Camera.main.fieldOfView = zoomed ? zoomFieldOfView : normalFieldOfView;
	}

	/// <summary>
	/// While zoomed, narrows the zoomed field of view by that many zoom steps, not below
	/// minFieldOfView, and applies it.
	/// </summary>
	public void ZoomAdjust (int steps) {
		if (!zoomed)
			return;
		zoomFieldOfView = Mathf.Max (zoomFieldOfView - steps * zoomStep, minFieldOfView);
		Camera.main.fieldOfView = zoomFieldOfView;
	}
}
