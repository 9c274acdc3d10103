namespace Economy
{
  /// <summary>
  /// This interface describes data access operations for a catalog.
  /// </summary>
  public interface CatalogDataAccessObject
  {

    /// <summary>
    /// Gets the catalog previously stored on the device.
    /// </summary>
    /// <returns>The catalog stored on the device, or null if no catalog has been stored.</returns>
    Catalog GetCatalog();

    /// <summary>
    /// Stores a catalog on the device.
    /// </summary>
    /// <param name="catalog">The catalog to store.</param>
    /// <returns>True if successful, else false.</returns>
    bool SetCatalog(Catalog catalog);

    /// <summary>
    /// Updates a catalog item's localized description from a payment source.
    /// </summary>
    /// <param name="itemSku">The SKU used to locate the catalog item to be updated.</param>
    /// <param name="localizedDescription">The new localized description fetched from a payment source.</param>
    /// <returns>True if successful, else false.</returns>
    bool UpdateLocalizedDescriptionFromPaymentSource(string itemSku, string localizedDescription);

    /// <summary>
    /// Updates a catalog item's localized name from a payment source.
    /// </summary>
    /// <param name="itemSku">The SKU used to locate the catalog item to be updated.</param>
    /// <param name="localizedName">The new localized name fetched from a payment source.</param>
    /// <returns>True if successful, else false.</returns>
    bool UpdateLocalizedNameFromPaymentSource(string itemSku, string localizedName);

    /// <summary>
    /// Updates a catalog item's localized price from a payment source.
    /// </summary>
    /// <param name="itemSku">The SKU used to locate the catalog item to be updated.</param>
    /// <param name="localizedPrice">The new localized price fetched from a payment source.</param>
    /// <returns>True if successful, else false.</returns>
    bool UpdateLocalizedPriceFromPaymentSource(string itemSku, Price localizedPrice);

    /// <summary>
    /// Clear all stored data, including configuration and catalog, effectively resetting the
    /// state of the data access object.
    /// </summary>
    void WipeAll();
  }
}
