/*
 * Sets this object's x scale to the full screen width once at startup, then destroys this
 * component.
 */
using UnityEngine;

public class FullWidthSprite : MonoBehaviour
{
	private void Awake()
	{
		Vector3 fullScreenDimensions = SVUIManager.Instance.FullScreenDimensions;
		Vector3 localScale = base.transform.localScale;
		localScale.x = fullScreenDimensions.x;
		base.transform.localScale = localScale;
		Object.Destroy(this);
	}
}
