/*
 * OnCollision runs every handler in OnActivateMethod with this component; with none assigned,
 * nothing happens.
 */
using UnityEngine;

public class CollisionCallDelegate : MonoBehaviour {
	public delegate void OnActivate(CollisionCallDelegate dispatchingComponent);
	
	public OnActivate OnActivateMethod;
	
	public void OnCollision()
	{
		if (null != OnActivateMethod)
		{
			OnActivateMethod(this);
		}
	}
}
