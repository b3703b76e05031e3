using UnityEngine;
using LitJson;
using Soldevio.Core;

/// <summary>
/// Simple tween script that makes the transform chase the specified target position.
/// </summary>
public class PelviLioSceneScrollSpring : MonoBehaviour
{
    /// <summary>
    /// Current listener
    /// </summary>
    public static PelviLioSceneScrollSpring current;

    /// <summary>
    /// Place where the transform is supposed to end up.
    /// </summary>
    public Vector3 target = Vector3.zero;
    protected Vector3 target2 = Vector3.zero;
    /// <summary>
    /// Strength of the pull. Higher strength means faster movement.
    /// </summary>
    public float strength = 10f;
    protected float strength2 = 10f;

    /// <summary>
    /// Whether the time scale will be ignored. Generally "false" for games, but "true" for menus.
    /// </summary>
    public bool ignoreTimeScale = false;

    /// <summary>
    /// Delegate to trigger when the spring has finished moving.
    /// </summary>
    public OnFinished onFinished;

    public delegate void OnFinished();

    [UnityEngine.SerializeField][UnityEngine.HideInInspector]
    private GameObject eventReceiver;
    [UnityEngine.SerializeField][UnityEngine.HideInInspector]
    public string callWhenFinished;
    private float mThreshold;
    private SceneScrollScript mSv;
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

        float delta = ignoreTimeScale ? RealTime.deltaTime : UnityEngine.Time.deltaTime;

        if (mThreshold == 0f)
        {
            mThreshold = (target - mSv.position).sqrMagnitude * 0.00001f;
        }

        mSv.position = NGUIMath.SpringLerp(mSv.position, target, strength, delta);
        
        if (mThreshold >= (target - mSv.position).sqrMagnitude)
        {
            mSv.position = target;
            NotifyListeners();
            enabled = false;
        }

    }

    void NotifyListeners()
    {
        current = this;

        if (onFinished != null) onFinished();

        if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);

        current = null;
    }

    /// <summary>
    /// Start the tweening process.
    /// </summary>
    static public PelviLioSceneScrollSpring PelviLioBegin(GameObject go, Vector3 pos, float strength)
    {
        PelviLioSceneScrollSpring sp = go.GetComponent<PelviLioSceneScrollSpring>();
        if (sp == null)
        {
            sp = go.AddComponent<PelviLioSceneScrollSpring>();
        }
        sp.target = pos;
        sp.mSv = go.GetComponent<SceneScrollScript>();
        sp.strength = strength;
        sp.onFinished = null;
        sp.mThreshold = sp.enabled ? sp.mThreshold : 0f;
        if (!sp.enabled)
        {
            sp.enabled = true;
        }

        return sp;
    }
}
