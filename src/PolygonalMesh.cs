/*
 * Builds a flat polygon mesh that fans triangles out from the centroid of its outline points,
 * textured through a shared or per-instance material. SetData with weights places one point per
 * weight at evenly spaced angles, clockwise from straight up, at distance weight; CreatePolygon
 * then scales everything by radius. Awake creates the point list and the shared material, so it
 * must run before SetData. InitData assigns the material and colour.
 */
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(MeshRenderer), typeof(MeshFilter))]
public class PolygonalMesh : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance that does not ask for its own material, so a colour set through one
    /// of them recolours them all.
    /// </summary>
    private static Material CommonMaterial;

    public float radius = 100;
    public List<Vector3> vertexs;
    Material _mat;
    public Texture mainTex;
    MeshRenderer _meshRenderer;
    MeshFilter _meshFilter;
    Mesh _mesh;

    void Awake()
    {
        if (null == CommonMaterial)
        {
            CommonMaterial = GetNewMaterial();
        }
        _meshRenderer = GetComponent<MeshRenderer>() ?? gameObject.AddComponent<MeshRenderer>();
        _meshFilter = GetComponent<MeshFilter>() ?? gameObject.AddComponent<MeshFilter>();
        vertexs = new List<Vector3>();
    }

    void Start()
    {
    }

    /// <summary>
    /// how to use this 
    /// </summary>
    public void UseExample()
    {
        InitData(200, new Color(0.8f, 0.3f, 0.1f, 0.5f), false);
        float[] weightArr = { 0.6f, 0.1f, 0.3f, 1f, 0.9f, 0.2f };
        SetData(weightArr);
    }

    /// <summary>
    /// init data
    /// </summary>
    /// <param name="radius"></param>
    /// <param name="color"></param>
    /// <param name="singleMaterial"></param>
    public void InitData(float radius, Color color, bool singleMaterial = false)
    {
        this.radius = radius;
        // With singleMaterial false, the colour and texture set below land on the shared material.
        _mat = singleMaterial ? GetNewMaterial() : CommonMaterial;
        _mat.SetColor("_Color", color);
        if (null != mainTex) _mat.SetTexture("_MainTex", mainTex);
        if (null == _meshRenderer) _meshRenderer = GetComponent<MeshRenderer>() ?? gameObject.AddComponent<MeshRenderer>();
        _meshRenderer.material = _mat;
    }

    /// <summary>
    /// weightArray every item value betwween (0,1), every item in weightArray express angle percent in the same rotation direction
    /// </summary>
    /// <param name="weightArray"></param>
    public void SetData(float[] weightArray)
    {
        vertexs.Clear();
        // For example, six weights give 60 degrees apart. An empty array yields infinity here, the
        // loop does not run, and CreatePolygon returns early.
        float commonAngle = 360f / weightArray.Length;
        float x, y, rad;
        for (int i = 0; i < weightArray.Length; i++)
        {
            // Angles start at 90 degrees and decrease, so points go clockwise from the top. Weight
            // 0.6 at i=0 gives (0, 0.6). Weight 0.1 at i=1, which sits at 30 degrees, gives about
            // (0.087, 0.05).
            rad = Mathf.Deg2Rad * (90 - i * commonAngle);
            x = weightArray[i] * Mathf.Cos(rad);
            y = weightArray[i] * Mathf.Sin(rad);
            vertexs.Add(new Vector3(x, y, 0));
        }
        CreatePolygon();
    }
    /// <summary>
    /// set vector3 list ,not recommend call this
    /// </summary>
    /// <param name="v3List"></param>
    public void SetData(List<Vector3> v3List)
    {
        // The list is copied, so later edits to the caller's list do not reach this mesh.
        vertexs = new List<Vector3>(v3List);
        CreatePolygon();
    }

    public void CreatePolygon()
    {
        // With fewer than three points the existing mesh is left unchanged.
        if (vertexs.Count < 3)
            return;
        float x = 0, y = 0, z = 0;
        for (int i = 0; i < vertexs.Count; i++)
        {
            x += vertexs[i].x;
            y += vertexs[i].y;
            z += vertexs[i].z;
        }
        // The centre vertex is the average of the points. For uneven weights it is not the origin.
        Vector3 centorVec3 = new Vector3(x, y, z) / vertexs.Count;
        // create vertices array
        int vNum = vertexs.Count + 1;
        Vector3[] vArr = new Vector3[vNum];
        Vector2[] uvArr = new Vector2[vNum];
        for (int i = 0; i < vNum; i++)
        {
            if (i == vertexs.Count)
            {
                // The centre is stored at index vertexs.Count with UV zero. Outline points
                // alternate between UV right and UV up by index parity.
                vArr[i] = centorVec3 * radius;
                uvArr[i] = Vector2.zero;
            }
            else
            {
                vArr[i] = vertexs[i] * radius;
                uvArr[i] = ((i & 1) == 1) ? Vector2.up : Vector2.right;
            }
        }
        // create triangles array
        int[] tArr = new int[3 * vertexs.Count];
        // Each triangle is (centre, i, i+1), and the last index wraps to 0. With six points the
        // array holds 18 entries, and the final triangle is (6, 5, 0).
        for (int i = 0; i < tArr.Length; i++)
        {
            int plane = i / 3;
            int element = i % 3;
            if (element == 0)
            {
                tArr[i] = vertexs.Count; // center
            }
            else if (i == tArr.Length - 1)
            {
                tArr[i] = 0;
            }
            else
            {
                tArr[i] = (element == 1) ? plane : plane + 1;
            }
        }
        if (null == _meshFilter) _meshFilter = GetComponent<MeshFilter>() ?? gameObject.AddComponent<MeshFilter>();
        // One Mesh is reused and cleared on each rebuild. OnDestroy releases it.
        if (null == _mesh) _mesh = new Mesh(); else _mesh.Clear();
        _mesh.vertices = vArr;
        _mesh.uv = uvArr;
        _mesh.triangles = tArr;
        _meshFilter.mesh = _mesh;
    }

    private Material GetNewMaterial()
    {
        Material mat = new Material(Shader.Find("Custom/UI/nx_ui_front_additive"));
        mat.SetTexture("_MainTex", Texture2D.whiteTexture);
        return mat;
    }
    void OnDestroy()
    {
        vertexs = null;
        _mat = null;
        if (null != _mesh) Destroy(_mesh);
        _mesh = null;
    }
}
