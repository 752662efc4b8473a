using UnityEngine;

/// <summary>
/// A zone of the screen, in screen pixels, that reads the drag of a finger moving inside it.
/// </summary>
public class TouchScreenVal {

	private Rect zone;

	public TouchScreenVal (Rect zone) {
		this.zone = zone;
	}

	/// <summary>
	/// This frame's deltaPosition of the first moving touch inside the zone, as a unit vector when
	/// normalized is true; Vector2.zero when no touch moves there.
	/// </summary>
	public Vector2 OnDragDirection (bool normalized) {
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Moved && zone.Contains (touch.position))
				return normalized ? touch.deltaPosition.normalized : touch.deltaPosition;
		}
		return Vector2.zero;
	}
}
