/*
 * Moves a set of transforms together along one axis as the user drags anywhere except on a foreign
 * widget, clamps the offset to a range derived from the content size, and coasts with decaying
 * momentum after release. NGUI's global UICamera press and drag events start and stop a drag.
 * Update then reads the tracked finger or mouse each frame, feeds Drag, and records per-frame
 * deltas that GetDelta averages into momentum on release. Every write goes through FilterPos
 * for clamping and then through the position setter, which moves the transforms and reports edge
 * state through onMoving and onMoved.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneScrollScript : MonoBehaviour
{
	/// <summary>
	///  水平移动 水平滚动的时候, 两个轴点不变 垂直方向不可以滚动
	///  垂直移动 垂直滚动的时候, 轴点不变的, 水平方向不可以进行滚动
	/// </summary>
	public enum Movement { Horizontal, Vertical }
	/// <summary>
	/// 轴点 Top 顶部位置 , Left 左边位置 Center 中心位置 Right 右边状态 Bottom 底部位置
	/// </summary>
	public enum Pivot { Top, Left, Center, Right, Bottom }
	
	/// <summary>
	/// Edge states passed to onMoved: -1 at the start bound (left or top), 0 between the bounds, 1
	/// at the end bound (right or bottom).
	/// </summary>
	public const int PosLeft  = -1;
	public const int PosMidle = 0;
	public const int PosRight = 1;
	public const int PosTop = -1;
	public const int PosButtom= 1;

	/// <summary>
	/// 当滑动有变化时候返回当前位置
	/// </summary>
	public OnMoved  onMoved;
	/// <summary>
	/// 滚动条正在移动的时候发送的事件
	/// </summary>
	public System.Action onMoving;

	/// <summary>
	/// 当前 父物体的宽度
	/// </summary>
	public int intW;
	/// <summary>
	/// 当前 父物体的 高度
	/// </summary>
	public int intH;
	/// <summary>
	/// 滚轴条的  物体 
	/// </summary>
	public Transform[] dragTrans = new Transform[0];
	/// <summary>
	/// 各个 物体滚动速度的差异
	/// </summary>
	public float[] dragObjSpeeds = new float[0];
	/// <summary>
	/// 是否启用 平滑过度
	/// </summary>
	public bool    smoothDragStart = true;
	/// <summary>
	/// 轴点设置
	/// </summary>
	public Pivot   pivot = Pivot.Center;
	/// <summary>
	/// 水平 垂直 模式设置 
	/// </summary>
	public Movement moveMent;
	/// <summary>
	/// 速度倍数 
	/// </summary>
	public float momentumAmount = 4f;
	/// <summary>
	/// 衰减系数
	/// </summary>
	public float reduceStrength = 2f;
	/// <summary>
	/// 按下了  
	/// </summary>
	private bool  mDragStarted;
	/// <summary>
	/// 按下了其他的按钮
	/// </summary>
	private bool  m_pressOther;
	/// <summary>
	/// Check if the object is currently being dragged around or not
	/// </summary>
	private bool m_isDraging;

	public delegate void OnMoved(int intPosState);
	/// <summary>
	/// 是否可以被拉动
	/// </summary>
	private bool m_isCanDrag;
	/// <summary>
	/// 当前多少帧位
	/// </summary>
	private int  m_intSampleIndex  = 0;
	/// <summary>
	/// 缓存多少帧位
	/// </summary>
	private int  m_intSampleCount = 10;
	/// <summary>
	/// 当前的数据 列表
	/// </summary>
	private Queue<Vector3> m_smaples = new Queue<Vector3>();
	/// <summary>
	/// 最后的偏移量
	/// </summary>
	private Vector3   m_position = Vector2.zero;
	/// <summary>
	/// 放大倍数
	/// </summary>
	private Vector2  m_scale = Vector2.zero;
	/// <summary>
	/// 当前帧的 距离差
	/// </summary>
	private float  m_deltaTick;
	/// <summary>
	/// 最后的 物体位置状态
	/// </summary>
	private int    m_intLastPosState;
	/// <summary>
	/// 是否强行位移过
	/// </summary>
	private bool   m_forcedMoved = false;
	/// <summary>
	/// UI 层级控制器
	/// </summary>
	private UIRoot mRoot;
	/// <summary>
	/// 惯性速度
	/// </summary>
	private Vector3 mMomentum;
	/// <summary>
	/// 滚动条的界限最小值
	/// </summary>
	private Vector2 m_vecStartPos;
	/// <summary>
	/// 滚动条的结束值
	/// </summary>
	private Vector2 m_vecEndPos;
	/// <summary>
	/// 最后 点击的物体位置
	/// </summary>
	private Vector2 m_lastClickPos;
	/// <summary>
	/// 临时跳转 物体         
	/// </summary>
	private Vector2 m_temp = Vector2.zero;
	/// <summary>
	/// 回弹
	/// </summary>
	private PelviLioSceneScrollSpring m_tweenPos;
	/// <summary>
	/// 当前触摸点
	/// </summary>
	private int   m_fingerId = -1;

	/// <summary>
	/// 当前滚动位置
	/// </summary>

	public Vector3 position
	{
		get
		{
			return m_position;
		}
		set
		{
			// Only a real change moves the transforms and reports, so writing the same value fires
			// neither onMoving nor onMoved.
			if (m_position != value)
			{
				m_position = value;
				// Each transform gets the offset times its own factor, e.g. offset (-100,0,0) with
				// factor 0.5 puts it at (-50,0,0); dragObjSpeeds needs at least as many entries as
				// dragTrans.
				for (int i = 0 , imax = dragTrans.Length; i < imax; i ++) {
					dragTrans[i].localPosition = value * dragObjSpeeds[i];
				}
				OnPositionChange(true);
			}
		}
	}


	/// <summary>
	/// 滑动到某个位置
	/// </summary>
	/// <param name="pos"></param>
	public void ScrollPoistion (Vector3 pos)
	{
		// z is dropped and the locked axis keeps its current value, so only the movement axis
		// changes.
		pos.z = 0;
		pos.y = moveMent == Movement.Horizontal ? (position.y):pos.y;
		pos.x = moveMent == Movement.Vertical  ? (position.x):pos.x;
		bool isChanged = false;
		pos = FilterPos(pos,ref isChanged);
		 // Starts a PelviLioSceneScrollSpring toward the clamped target; OnSpringEnd forces an
		 // onMoved report when it finishes, even if the edge state is unchanged.
		 m_tweenPos = PelviLioSceneScrollSpring.PelviLioBegin(gameObject, pos, 5f );
		 m_tweenPos.ignoreTimeScale = true;
		 m_tweenPos.onFinished = OnSpringEnd;
	}

	/// <summary>
	/// 直接跳转过去
	/// </summary>
	/// <param name="pos"></param>
	public void SetPosition (Vector3 pos)
	{	
		pos.z = 0;
		pos.y = moveMent == Movement.Horizontal ? (position.y):pos.y;
		pos.x = moveMent == Movement.Vertical  ? (position.x):pos.x;

		// Cancels any spring, coasting and drag in progress so that none of them overwrites the
		// jump on the next frame.
		StopSpring();
		mMomentum = Vector3.zero;
		m_pressOther = false;
		m_isDraging = false;
		ClearSmaple(1);
		// Forces the next change through onMoved; if the clamped target equals the current
		// position, the setter reports nothing and the flag stays set until the next change.
		m_forcedMoved = true;
		bool isChanged = false;
		position = FilterPos(pos,ref isChanged);
	}

	/// <summary>
	/// 重置物体大小
	/// </summary>
	/// <param name="intW"></param>
	/// <param name="intH"></param>
	public void ResetSize (int intW , int intH)
	{
		this.intH = intH;
		this.intW = intW;
		OnResetSize();
	}
	/// <summary>
	/// 进行拖动
	/// </summary>
	/// <param name="delta"></param>
	public void Drag (Vector3 delta)
	{
		if (!m_isCanDrag) { return; }
		StopSpring();
		// With smoothDragStart the first delta of each drag is dropped: it only marks the drag as
		// started, clears momentum and re-reads the finger position.
		if (!smoothDragStart || mDragStarted)
		{
			bool isChange = false;
			position = FilterPos(position + delta, ref isChange);
		}
		else
		{
			mDragStarted = true; 
			mMomentum = Vector3.zero;
			m_lastClickPos = GetFingerPosition();
		}
	}

	void Awake ()
	{
		// About one second of frames at the current frame time, e.g. a 0.02 s frame keeps 50
		// samples for the momentum average.
		m_intSampleCount = (int)(1/RealTime.deltaTime);
		OnResetSize();
		mRoot = NGUITools.FindInParents<UIRoot>(gameObject);
		m_scale = Vector2.zero;
		// Axis mask is 1 on the movement axis and 0 on the other, applied to every drag delta.
		if (moveMent == Movement.Horizontal){ m_scale.x = 1; }
		else{ m_scale.y = 1;}
	}

	void  Update (){

		float deltaTime = RealTime.deltaTime;
		if (m_isDraging)
		{
			Vector2 clickPos = GetFingerPosition();
			Vector2 deltaPos = clickPos - m_lastClickPos;
			if ( 0.01f < deltaPos.magnitude)
			{
				m_lastClickPos = clickPos;
				if (mRoot != null) {
					// Converts screen pixels into UI units; without a UIRoot, raw pixels are used.
					deltaPos *= mRoot.pixelSizeAdjustment; 
				}
				deltaPos = Vector2.Scale(deltaPos , m_scale);
				Drag( deltaPos);
			}
			else   //如果不能移动了
			{
				// A still frame records a zero sample, so pausing before release lowers the
				// average and the coast speed.
				deltaPos = Vector3.zero;
			}
			SmapleDelta( deltaPos , true);
		}
		else if( mMomentum.magnitude > 0.1f)
		{
			bool isChange = false;
			// SpringDampen shrinks mMomentum in place by reduceStrength and returns this
			// frame's offset, which is added to the current position.
			Vector3 temp =  NGUIMath.SpringDampen( ref mMomentum, reduceStrength, deltaTime ) + position;
			if( mMomentum.magnitude <= 0.1f)
			{
				// The coast is about to stop, so its last position change forces an onMoved
				// report.
				m_forcedMoved = true;
			}
			position = FilterPos(temp,ref isChange);
			// Hitting a bound stops any spring, and the momentum keeps decaying against the clamp.
			if (isChange) { StopSpring(); }
			return ;
		}
	}


	/// <summary>
	/// OnEnable
	/// </summary>
	void OnEnable ()
	{
		// Global events deliver presses and drags on any UI object to this panel. OnDisable
		// removes them and clears drag and coast state.
		UICamera.onPress += CameraPress;
		UICamera.onDragStart += FFeeOnDragStart;
		UICamera.onDragEnd += FFeeOnDragEnd;
	}

	/// <summary>
	/// OnDisable
	/// </summary>
	void OnDisable ()
	{
		UICamera.onPress -= CameraPress;
		UICamera.onDragStart -= FFeeOnDragStart;
		UICamera.onDragEnd -= FFeeOnDragEnd;
		mMomentum = Vector3.zero;
		m_pressOther = false;
		m_isDraging = false;
		ClearSmaple(1);
	}

	/// <summary>
	/// OnDragStart
	/// </summary>
	/// <param name="obj">Object.</param>
	void FFeeOnDragStart (GameObject obj)
	{
		if ( !m_pressOther ){
			// With at most one touch, or with the mouse, a new drag always starts. With several
			// touches it starts only if no drag is running, so an extra finger does not take over.
			if (Input.touches.Length <= 1){
				ClearSmaple(1);
				mDragStarted = false;
				m_isDraging = true;
				// Tracks the newest touch. With the mouse there are no touches, so the id is 0,
				// the same value FFeeOnDragEnd uses.
				m_fingerId = Input.touches.Length > 0 ? Input.touches[Input.touches.Length-1].fingerId : 0;
				m_lastClickPos= GetFingerPosition();
				mMomentum = Vector3.zero;
			}
			else if(!m_isDraging)
			{	
				ClearSmaple(1);
				mDragStarted = false;
				m_isDraging = true;
				m_fingerId = Input.touches.Length > 0 ? Input.touches[Input.touches.Length-1].fingerId : 0;
				m_lastClickPos= GetFingerPosition();
				mMomentum = Vector3.zero;
			}
		}
	}
	



	/// <summary>
	/// OnDragEnd
	/// 滑动结束了
	/// </summary>
	/// <param name="obj">Object.</param>
	void FFeeOnDragEnd (GameObject obj)
	{	
		// Takes the id of the touch in phase Ended (the last one if several); with the mouse it
		// stays 0.
		int fingerId = 0;
		if(Input.touches.Length > 0)
		{
			for(int i = 0,imax = Input.touches.Length ; i < imax ; ++i)
			{
				if( Input.touches[i].phase == TouchPhase.Ended){
					fingerId = Input.touches[i].fingerId;
				}
			}
		}
		// Only the finger that started the drag ends it, and its release turns the recorded
		// samples into momentum for Update.
		if(m_isDraging  && m_fingerId == fingerId)
		{
			m_isDraging = false;
			m_fingerId = -1;
			mMomentum  =  GetDelta();
		}
	}


	void CameraPress (GameObject obj, bool isPress)
	{
		//如果设置了 特殊的
		if (isPress){ 
			mMomentum = Vector3.zero;
			// Presses on the UIRoot2D held by the PelviLioLayerManager singleton, on a camera object,
			// or on an object named "UI Root" count as background and allow dragging.
			if(Soldevio.Core.PelviLioSingleton<PelviLioLayerManager>.Instance.UIRoot2D == obj ||  null != obj.GetComponent<Camera>() || "UI Root" == obj.name){ 
				m_pressOther = false;
			}
			else{
				m_pressOther = true;
				// Any other object blocks dragging unless one of its ancestors is this panel, so
				// widgets inside the scrolled content still let it drag.
				for ( Transform t = obj.transform.parent; null != t ;t = t.parent )
				{
					if(t == transform)
					{
						m_pressOther = false;
						break;
					}
				}
			}
		}
		else{ 
			m_pressOther = false; 
		}

		// Pressing a foreign widget cancels a drag already in progress.
		if(m_pressOther && isPress){
			m_fingerId = -1;
			m_isDraging = false;
			mDragStarted = false;
			ClearSmaple(1);
		}
	}

	/// <summary>
	/// 位置转换的处理
	/// </summary>
	/// <param name="pos">Position.</param>
	/// <param name="isChange">位置是否有变化</param>
	private Vector3 FilterPos (Vector3 pos , ref bool isChange , bool isNew = false)
	{
		// The horizontal range is start.x to end.x, and the vertical range is end.y up to start.y.
		// isChange is only ever set to true, so callers pass false and learn whether clamping
		// happened.
		if(moveMent == Movement.Horizontal)
		{
			if(pos.x < m_vecStartPos.x || pos.x > m_vecEndPos.x ){ isChange = true;}
			if(pos.x < m_vecStartPos.x ) 
			{
				pos.x = m_vecStartPos.x;
			}
			else if (pos.x > m_vecEndPos.x)
			{
				pos.x = m_vecEndPos.x;
			}

		}else{
			if(pos.y > m_vecStartPos.y || pos.y < m_vecEndPos.y ){ isChange = true;}
			if(pos.y > m_vecStartPos.y ) 
			{
				pos.y = m_vecStartPos.y;
			}
			else if (pos.y < m_vecEndPos.y)
			{
				pos.y = m_vecEndPos.y;
			}
		}
		return pos;
	}

	private void OnSpringEnd()
	{
		m_forcedMoved = true;
		OnPositionChange(true);
	}

	/// <summary>
	/// 当 位置发生变化的时候
	/// </summary>
	private void OnPositionChange (bool isGoto)
	{
		// Being within 0.1 of a bound counts as being at that edge. Start is checked first, so it
		// wins when both bounds are that close.
		Vector3 curPos = position;
		int posState = 0;
		if(moveMent == Movement.Horizontal)
		{
			if(0.1f > Mathf.Abs(m_vecStartPos.x - curPos.x))
			{ posState = PosLeft;  }
			else if(0.1f > Mathf.Abs(m_vecEndPos.x - curPos.x))
			{ posState = PosRight; }
		}else{
			if(0.1f > Mathf.Abs(m_vecStartPos.y - curPos.y))
			{ posState = PosTop;  }
			else if(0.1f > Mathf.Abs(m_vecEndPos.y - curPos.y))
			{ posState = PosButtom; }
		}

		if(null != onMoving){ onMoving(); }
		if(m_intLastPosState != posState || m_forcedMoved)
		{
			m_forcedMoved = false;
			m_intLastPosState = posState;
			if (null != onMoved)
			{
				onMoved(posState);
			}
		}
	}

	/// <summary>
	/// 重置 物体的大小
	/// </summary>
	private void OnResetSize ()
	{
		// The bounds are the content's overflow beyond a fixed reference size of 750 by 1334.
		// Center splits the overflow evenly, and any other pivot puts it all on the start side.
		// For example, intW 1000 with Center gives -125 to 125, and with Left gives -250 to 0.
		int stdW = 750;
		int stdH = 1334;
		float pivotX = pivot == Pivot.Center ? 0.5f : 1f;
		if (moveMent == Movement.Horizontal)
		{
			m_vecStartPos = new Vector2(-Mathf.Max(0, intW - stdW)*pivotX, 0);
			m_vecEndPos   = new Vector2(Mathf.Max(0, intW - stdW)*(1-pivotX), 0);
			m_isCanDrag = intW > stdW;
		}
		else
		{
			m_vecStartPos = new Vector2(0, Mathf.Max(0, intH-stdH) * (pivotX));
			m_vecEndPos   = new Vector2(0, -Mathf.Max(0, intH-stdH) * (1-pivotX));

			m_isCanDrag = intH > stdH;
		}
		// An offset farther from the end bound than the range is long resets to zero, e.g. range
		// -125..125 with offset -300 is 425 from the end, more than 250.
		if ((m_vecEndPos - m_vecStartPos).magnitude < (((Vector3)m_vecEndPos) - this.position).magnitude)
		{
			this.position = Vector3.zero;
		}
	}

	/// <summary>
	/// 获得手指的点击位置
	/// </summary>
	/// <returns>The finger position.</returns>
	private Vector2 GetFingerPosition ()
	{
		// Touch input takes priority over the mouse; if the tracked finger is not among the
		// current touches, the result is zero.
		if ( 0 < Input.touches.Length ){
			for(int i = 0 , imax = Input.touches.Length ; i < imax ; ++i)
			{
				if (m_fingerId == Input.touches[i].fingerId){
					return Input.touches[i].position;
				}
			}
		}else{
			return Input.mousePosition;
		}
		return Vector3.zero;
	}

	/// <summary>
	/// 滚动条的移动控制
	/// </summary>
	/// <param name="intCount">Int count.</param>
	private void ClearSmaple (int intCount)
	{
		m_intSampleIndex = 0;
		m_smaples.Clear();
	}

	/// <summary>
	/// 滚动条移动控制
	/// </summary>
	/// <param name="offset">Offset.</param>
	private void SmapleDelta(Vector3 offset , bool isEnd = true)
	{
		// Works as a ring of the last m_intSampleCount deltas: it fills up, then each new
		// sample pushes out the oldest.
		if(m_intSampleIndex < m_intSampleCount)
		{
			m_smaples.Enqueue(offset);
			m_intSampleIndex ++;
			
		}else{
			if(0 < m_smaples.Count)
			{
				m_smaples.Dequeue();
			}
			m_smaples.Enqueue(offset);
		}
		isEnd = false;
	}

	/// <summary>
	///滚动速度
	/// </summary>
	private Vector3 GetDelta(int a = 1)
	{
		Vector3 result = Vector3.zero;
		// Average velocity per second over the buffered frames, scaled by 0.01 × momentumAmount.
		// For example, 10 samples of 5 units at 0.02 s give 50 / 0.2 = 250, times 0.04 = 10.
		// Draining leaves the queue empty for the next drag.
		float t = m_smaples.Count * RealTime.deltaTime;
		while(0 < m_smaples.Count)
		{
			result = result + m_smaples.Dequeue();
		}
		a = 2;
		return 0.01f*momentumAmount*result/t*1f;
	}

	private void StopSpring ()
	{
		if (null != m_tweenPos)
		{
			m_tweenPos.enabled  = false;
		}
	}
}
