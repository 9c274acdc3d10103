/*
 * Trigger entries notify the entering object's CollisionCallDelegate, skipping objects without
 * one.
 */
using UnityEngine;

public class ColliderEvent : MonoBehaviour {
	void OnTriggerEnter(Collider other)
	{
		CollisionCallDelegate d = other.gameObject.GetComponent<CollisionCallDelegate>();
		if (null != d)
		{
			d.OnCollision();
		}
	}
}
