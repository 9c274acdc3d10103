/*
 * Two read-write strings that name an object's visual and its UI visual.
 */
using UnityEngine;

public interface IProtoVisual
{
	string visual { get; set; }
	string visualUI { get; set; }
}
