/// <summary>
/// A buyer's state. Declared for IBuyerState; nothing names a value of it.
/// </summary>
public enum BuyState
{
}
