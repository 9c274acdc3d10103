namespace Economy
{
  /// <summary>
  /// Declared for the interfaces that name it; nothing calls a member of it.
  /// </summary>
  public class Catalog
  {
  }
}
