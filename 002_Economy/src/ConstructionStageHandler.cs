/*
 * Callback signature receiving an SVDataScript object, a stage id and the total stage count.
 */
using UnityEngine;

public delegate void ConstructionStageHandler( SVDataScript protoData, int stageId, int numStages );
