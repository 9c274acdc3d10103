/// <summary>
/// Six levels numbered from 1, so the default value 0 matches none of them.
/// </summary>
public enum SkillOpenLevel {
	LEVEL1 = 1,
    LEVEL2 = 2,
    LEVEL3 = 3,
	LEVEL4 = 4,
	LEVEL5 = 5,
	LEVEL6 = 6
}
