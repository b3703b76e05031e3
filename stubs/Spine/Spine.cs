// Stand-in for the (project-modified) Spine runtime: Spine.AnimationState/TrackEntry/Event and the Spine.Unity components and delegates.
using UnityEngine;

namespace Spine
{
    public class Event { public string Name; public int Int; public float Float; public string String; }

    public class TrackEntry
    {
        /// <summary>
        /// This is a plain string in this stub, whereas in Spine TrackEntry.Animation is an
        /// Animation object.
        /// </summary>
        public string Animation;
        public bool Loop;
    }

    public class AnimationState
    {
        public delegate void TrackEntryDelegate(TrackEntry trackEntry);
        public delegate void TrackEntryEventDelegate(TrackEntry trackEntry, Event e);
        /// <summary>
        /// Nothing in this stub ever raises these events, whereas Spine fires them while it updates
        /// its tracks.
        /// </summary>
        public event TrackEntryDelegate Start, End;
        public event TrackEntryEventDelegate Event;
    }
}

namespace Spine.Unity
{
    public interface ISkeletonAnimation { }
    public class MeshGeneratorBuffers { }
    public class SkeletonRendererInstruction { }
    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public class SkeletonDataAsset : ScriptableObject { }

    public class SkeletonRenderer : MonoBehaviour
    {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
        public bool controllerMaterialByOut;
        public bool needControllerRenderQueue;
        public int renderQueue;
        public Material[] repMaterials = new Material[0];
    }

    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation
    {
        public Spine.AnimationState state = new Spine.AnimationState();
        public bool loop;
        public float timeScale = 1f;
    }
}
