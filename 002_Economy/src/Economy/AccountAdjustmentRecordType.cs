namespace Economy
{
  /// <summary>
  /// An account adjustment record's type.
  /// </summary>
  public enum AccountAdjustmentRecordType
  {

    /// <summary>
    /// The record describes an adjustment resulting in a good being granted to the player.
    /// </summary>
    GrantGood = 0,

    /// <summary>
    /// The record describes an adjustment resulting in a good being removed from the player.
    /// </summary>
    RemoveGood = 1,

    /// <summary>
    /// The record describes an adjustment resulting in currency being granted to the player.
    /// </summary>
    GrantCurrency = 2,

    /// <summary>
    /// The record describes an adjustment resulting in currency being reduced from the player.
    /// </summary>
    ReduceCurrency = 3
  }
}
