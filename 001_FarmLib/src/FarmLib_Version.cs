/*
 * Compile-time constants that identify this library build: version number, platform, channel,
 * description and a unity flag.
 */
using UnityEngine;
using System;
using UCommonModule;

public class FarmLib_Version
{
	public const int version = 4;
	public const UPlatType PLAT = 0;
	public const String channel = "GP";
	public const string desc = "农场项目各种功能集合";
    public const int unity = 1;
}
