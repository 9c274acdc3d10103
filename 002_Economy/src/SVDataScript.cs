/// <summary>
/// Declared for the types that name it; nothing calls a member of it.
/// </summary>
public class SVDataScript
{
}
