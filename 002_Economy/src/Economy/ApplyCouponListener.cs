namespace Economy
{
  /// <summary>
  /// Notifies subscribers that a game player requested to apply a coupon code to their account.
  /// </summary>
  public interface ApplyCouponListener
  {

    /// <summary>
    /// Notifies subscribers that an error occurred.
    /// </summary>
    /// <param name="errorCode">Error code</param>
    /// <param name="errorMessage">HTTP error message</param>
    void OnError(EconomyErrorCode errorCode, string errorMessage);

    /// <summary>
    /// Notifies subscribers that an attempt to redeem a coupon succeeded.
    /// </summary>
    /// <param name="transactionRecord">The transaction record corresponding to the coupon redemption</param>
    void OnSuccess(TransactionRecord transactionRecord);
  }
}
