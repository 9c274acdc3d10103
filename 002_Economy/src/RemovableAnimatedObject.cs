/*
 * On start, writes shiftedColor into the vertex colors of every vertex of the child skinned mesh.
 */
using UnityEngine;

public class RemovableAnimatedObject : UnityEngine.MonoBehaviour
{
    public UnityEngine.Color shiftedColor = new Color(1, 1, 1, 1);

    public bool ColorShift = false;
    public Vector3 ShiftVariance;

    private void Start()
    {
        // Editing sharedMesh changes the mesh asset itself, so every renderer using that mesh sees
        // the new colors.
        Mesh mesh = GetComponentInChildren<SkinnedMeshRenderer>().sharedMesh;
        Vector3[] verts = mesh.vertices;
        Color[] colors = new Color[verts.Length];

        for (int i = 0; i < verts.Length; i++)
        {
            colors[i] = shiftedColor;
        }

        mesh.colors = colors;
    }
}
