/*
 * Parameterless void delegate type; an invocation passes and returns nothing.
 */
using UnityEngine;

public delegate void OnEndCallback();
