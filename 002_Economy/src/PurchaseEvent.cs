/*
 * Defines purchase event names and a factory that builds an event whose Name and Value are the
 * given string.
 */
using UnityEngine;
/// <summary>
///  Stuff for purchasing.
/// </summary>
public class PurchaseEvent : EntityEvent {
	#region constants for events
	public const string PURCHASE_BEGIN_EVENT = "PurchaseEvent_PurchaseBegin";
	public const string PURCHASE_END_EVENT = "PurchaseEvent_PurchaseEnd";
	#endregion

	public static PurchaseEvent CreateEvent(string value) {
		return new PurchaseEvent { Name = value, Value = value };
	}
}
