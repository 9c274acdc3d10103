namespace Economy
{
  /// <summary>
  /// An economy error's code. Declared for ApplyCouponListener; nothing names a value of it.
  /// </summary>
  public enum EconomyErrorCode
  {
  }
}
