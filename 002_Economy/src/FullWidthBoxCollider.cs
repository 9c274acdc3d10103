/*
 * Widens the attached BoxCollider once at startup to span the full screen width, then removes this
 * component.
 */
using UnityEngine;

public class FullWidthBoxCollider : MonoBehaviour
{
	private void Awake()
	{
		Vector3 fullScreenDimensions = SVUIManager.Instance.FullScreenDimensions;
		Vector3 localScale = base.transform.localScale;
		Vector3 localPosition = base.transform.localPosition;
		BoxCollider component = base.GetComponent<BoxCollider>();
		if (component != null)
		{
			// Dividing by this object's x scale keeps the scaled width equal to the screen width,
			// e.g. width 1024 at scale 2 gives size 512.
			component.size = new Vector3(fullScreenDimensions.x / localScale.x, component.size.y, component.size.z);
			component.center = new Vector3(-localPosition.x, component.center.y, component.center.z);
		}
		Object.Destroy(this);
	}
}
