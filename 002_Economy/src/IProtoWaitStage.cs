/*
 * Extends IProtoObjectStage with a single read-write integer waitTime property.
 */
using UnityEngine;

public interface IProtoWaitStage : IProtoObjectStage
{
	int waitTime { get; set; }
}
