/// <summary>
/// Orientation by NODE, which is 0, or TANGENT, which is 1.
/// </summary>
public enum eOrientationMode{ NODE, TANGENT};
