/*
 * Failure callback signature that carries only an error string.
 */
using UnityEngine;

public delegate void OnStoreKitPurchaseProductFailedCallback(string error);
