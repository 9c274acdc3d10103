/*
 * Exposes values from a UnityFrameStatsBuffer created in Awake, plus the managed heap size,
 * through getters that box each value as object; the getters reading the buffer need Awake to have
 * run first, since the field is null until then.
 */
using System;
using UnityEngine;

public class RenderingProfiler : MonoBehaviour {
    private UnityFrameStatsBuffer mFrameInfo;

    void Awake()
    {
        mFrameInfo = new UnityFrameStatsBuffer();
    }

    public object getBatchDt()
    {
        return mFrameInfo.batchDt;
    }

    public object getBatchedDrawCallCount()
    {
        return mFrameInfo.batchedDrawCallCount;
    }

    public object getBatchedTris()
    {
        return mFrameInfo.batchedTris;
    }

    public object getBatchedVerts()
    {
        return mFrameInfo.batchedVerts;
    }

    public object getDrawCallCount()
    {
        return mFrameInfo.drawCallCount;
    }

    public object getDrawCallTime()
    {
        return mFrameInfo.drawCallTime;
    }

    public object getTotalMemoryBytes()
    {
        // Passing false returns the current estimate without forcing a garbage collection first.
        return System.GC.GetTotalMemory(false);
    }

    public object getTriCount()
    {
        return mFrameInfo.triCount;
    }

    public object getVrtCount()
    {
        return mFrameInfo.vertCount;
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
