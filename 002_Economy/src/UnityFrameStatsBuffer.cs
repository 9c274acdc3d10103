using UnityEngine;
using System.Runtime.InteropServices;

// Just a POD structure to hard-map the returned frame stats data.
[StructLayout(LayoutKind.Sequential)]
public struct UnityFrameStatsBuffer
{
	/// <summary>
	/// Field order and types must match the native buffer exactly, since the layout is sequential
	/// and the struct maps the data directly.
	/// </summary>
	public int drawCallCount;
	public int triCount;
	public int vertCount;
	public int batchedDrawCallCount;
	public int batchedTris;
	public int batchedVerts;
	public float drawCallTime;
	public float batchDt;
	
	/// <summary>
	/// Frame times keep their place at the end; moving them shifts every later field.
	/// </summary>
	public float frametimeMax;
	public float frametimeMin;
	public float frametimeAvg;	
}
