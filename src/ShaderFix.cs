/*
 * At Awake, walks this object and all its descendants and reassigns each material's shader to the
 * one Shader.Find returns for the same shader name. Spine SkeletonRenderer objects get both their
 * shared and per-renderer material lists updated, while other renderers get only their
 * per-renderer materials. A Projector is handled only on objects without a Renderer, and the
 * root's Projector is handled once more at the end.
 */
using UnityEngine;

public class ShaderFix : MonoBehaviour
{
    public void Awake()
    {
        Transform[] all = gameObject.GetComponentsInChildren<Transform>();
        foreach (Transform t in all)
        {
            Renderer r;
            if (null != t.gameObject.GetComponent<Spine.Unity.SkeletonRenderer>())
            {
                r = t.gameObject.GetComponent<Renderer>();
                if (null != r)
                {
                    for (int i = 0; i < r.sharedMaterials.Length; i++)
                    {
                        r.sharedMaterials[i].shader = Shader.Find(r.sharedMaterials[i].shader.name);
                        r.materials[i].shader = Shader.Find(r.materials[i].shader.name);
                    }
                }
            }
            else
            {
                r = t.gameObject.GetComponent<Renderer>();
                if (null != r)
                {
                    for (int i = 0; i < r.materials.Length; i++)
                    {
                        r.materials[i].shader = Shader.Find(r.materials[i].shader.name);
                    }
                }
                else
                {
                    Projector p = t.gameObject.GetComponent<Projector>();
                    if (p != null)
                    {
                        p.material.shader = Shader.Find(p.material.shader.name);
                    }
                }
            }
        }
        Projector p2 = GetComponent<Projector>();
        if (p2 != null)
        {
            p2.material.shader = Shader.Find(p2.material.shader.name);
        }
    }

}
