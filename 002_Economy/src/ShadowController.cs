/*
 * Moves this object to match Target's changes since Awake, applied to this object's own starting
 * pose: position in X and Z only, rotation as heading only, and scale when MirrorScale is set.
 */
using UnityEngine;

public class ShadowController : MonoBehaviour {
	public Transform Target;
	public bool MirrorScale;
	Vector3 pos0;
	Vector3 targetPos0;
	Vector3 targetPos;
	Quaternion rot0;
	Quaternion targetRot0;
	Quaternion targetRot;
	Vector3 scale0;
	Vector3 targetScale;

	void Awake () {
		if (Target != null) {
			pos0 = transform.localPosition;
			rot0 = transform.localRotation;
			scale0 = transform.localScale;

			targetPos0 = Target.localPosition;
			targetRot0 = Target.localRotation;
		}
	}

	void LateUpdate () {
		if (Target != null) {
			if (Target.localPosition != targetPos) {
				targetPos = Target.localPosition;
				var deltaPos = targetPos - targetPos0;
				transform.localPosition = pos0 + new Vector3(deltaPos.x, 0, deltaPos.z);
			}
			if (Target.localRotation != targetRot) {
				targetRot = Target.localRotation;
				var vec0 = targetRot0 * Vector3.forward;
				var vec = targetRot * Vector3.forward;
				// Dropping the vertical parts leaves only the heading change, so Target's pitch or
				// roll adds no tilt here.
				vec0.y = 0;
				vec.y = 0;
				transform.localRotation = Quaternion.FromToRotation(vec0, vec) * rot0;
			}

			if (MirrorScale && Target.localScale != targetScale) {
				targetScale = Target.localScale;
				// Target's Z scale multiplies this object's Y scale, and Z keeps its starting
				// value.
				transform.localScale = new Vector3(scale0.x * targetScale.x, scale0.y * targetScale.z, scale0.z);
			}
		}
	}
}
