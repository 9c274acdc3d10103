using UnityEngine;

// again, the iOS only delegate
public delegate void OnStoreKitPurchaseProductSuccessCallback(string productIdentifier, string receipt, int quantity);
