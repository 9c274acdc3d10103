/// <summary>
/// Wrap mode: ONCE is 0 and therefore the default, and LOOP is 1.
/// </summary>
public enum eWrapMode{ ONCE, LOOP};
