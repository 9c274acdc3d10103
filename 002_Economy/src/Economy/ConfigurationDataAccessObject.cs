using System.Collections.Generic;

namespace Economy
{
  /// <summary>
  /// This interface describes data access operations for a service configuration.
  /// </summary>
  public interface ConfigurationDataAccessObject
  {

    /// <summary>
    /// Gets the virtual currencies from the service configuration stored on the device.
    /// </summary>
    /// <returns>The currencies in the service configuration stored on the device, or null if there is no configuration stored.</returns>
    List<Currency> GetCurrencies();

    /// <summary>
    /// Stores the virtual currencies of the service configuration on the device.
    /// </summary>
    /// <param name="currencies">The service's list of currencies.</param>
    /// <returns>True if successful, else false.</returns>
    bool SetCurrencies(List<Currency> currencies);

    /// <summary>
    /// Clear all stored data, including configuration and catalog, effectively resetting the
    /// state of the data access object.
    /// </summary>
    void WipeAll();
  }
}
