/*
 * Draws a debug strip along the bottom of the screen showing render and fixed-step rates, an
 * averaged ping, the resource version and silent-download progress. Update and FixedUpdate count
 * frames and recompute each rate once per interval. Ping samples arrive through the static
 * AddPingValue, and OnGUI colours each figure green or red by threshold.
 */
using System.Collections.Generic;
using UnityEngine;
using Soldevio.Resource;

//  FPS视图显示
public class PelviLioStaticInfoShow : MonoBehaviour
{
    static GUIStyle pingStyle = new GUIStyle();
    static float m_perPingValue = 0;
    static List<float> m_listPingValue = new List<float>();
    static GUIStyle renderFpsStyle = new GUIStyle();
    static GUIStyle logicFpsStyle = new GUIStyle();

    /// <summary>
    /// 添加网络延时值
    /// </summary>
    /// <param name="value"></param>
    public static void AddPingValue(float value)
    {
        // Keeps at most five samples by dropping the oldest when five are already stored. Example:
        // with 0.1, 0.2, 0.3, 0.4, 0.5 stored, adding 0.6 removes 0.1 and the average becomes 2.0
        // / 5 = 0.4.
        if (4 < m_listPingValue.Count)
        {
            m_listPingValue.RemoveAt(0);
        }
        m_listPingValue.Add(value);

        float fltCurDeltaTime = 0;
        for (int i = 0; i < m_listPingValue.Count; i++)
        {
            fltCurDeltaTime += m_listPingValue[i];
        }
        m_perPingValue = fltCurDeltaTime / m_listPingValue.Count;

        // The colour follows the newest sample rather than the average: above 0.5 seconds it is
        // red, otherwise green.
        if (0.5f < value)
        {
            pingStyle.fontSize = 20;
            pingStyle.normal.textColor = new Color(1, 0, 0);
        }
        else
        {
            pingStyle.fontSize = 20;
            pingStyle.normal.textColor = new Color(0, 1, 0);
        }
    }

    /// <summary>
    /// Seconds between rate recomputations.
    /// </summary>
    public double renderInterval = 0.5;
    public double logicInterval = 0.5;

    //  渲染帧
    int m_intInterval;
    double renderLastInterval;
    int renderFrames = 0;
    double renderfps; // fps that is displayed

    //  逻辑帧
    double logicLastInterval;
    int logicFrames = 0;
    double logicfps;

    // Use this for initialization
    public void Start()
    {
        //  ping
        pingStyle.fontSize = 20;
        pingStyle.normal.textColor = new Color(0, 1, 0);

        //  render帧
        renderFpsStyle.fontSize = 20;

        //  logic帧
        logicFpsStyle.fontSize = 20;
    }

    // Update is called once per frame
    public void Update()
    {
        renderFrames++;
        float now = Time.realtimeSinceStartup;
        // Once more than renderInterval seconds have passed, rate = frames / elapsed real time; 31
        // frames over 0.52 s gives about 59.6. renderLastInterval starts at 0, so the first
        // reading divides by time since startup.
        if (now > renderLastInterval + renderInterval)
        {
            renderfps = renderFrames / (now - renderLastInterval);
            renderFrames = 0;
            renderLastInterval = now;
        }
    }

    public void FixedUpdate()
    {
        logicFrames++;
        // Uses real time, so this counts FixedUpdate calls per real second.
        float now = Time.realtimeSinceStartup;
        if (now > logicLastInterval + logicInterval)
        {
            logicfps = logicFrames / (now - logicLastInterval);
            logicFrames = 0;
            logicLastInterval = now;
        }
    }

    /// <summary>
    /// 显示函数
    /// </summary>
	public void OnGUI()
    {
        // A render rate above 10 shows green and a logic rate above 5 shows green; anything lower
        // shows red.
        if (renderfps > 10)
        {
            renderFpsStyle.normal.textColor = new Color(0, 1, 0);
        }
        else
        {
            renderFpsStyle.normal.textColor = new Color(1, 0, 0);
        }

        if (logicfps > 5)
        {
            logicFpsStyle.normal.textColor = new Color(0, 1, 0);
        }
        else
        {
            logicFpsStyle.normal.textColor = new Color(1, 0, 0);
        }

        //  render视图
        GUI.Label(new Rect(175, Screen.height - 30, 100, Screen.height), "rps:" + renderfps.ToString("0"), renderFpsStyle);
        //  logic视图
        GUI.Label(new Rect(115, Screen.height - 30, 100, Screen.height), "lps:" + logicfps.ToString("0"), logicFpsStyle);
        //  ping值
        GUI.Label(new Rect(10, Screen.height - 30, 100, Screen.height), "ping:" + m_perPingValue.ToString("0.000"), pingStyle);
        //  显示资源版本
        GUI.Label(new Rect(240, Screen.height - 30, 100, Screen.height), "resV:" + UpdateParmsData.version, logicFpsStyle);
        // The version and download labels reuse logicFpsStyle, so they share its colour. The
        // download line sits 90 pixels above the bottom edge.
        GUI.Label(new Rect(10, Screen.height - 90, 100, Screen.height), string.Format("down:{0}/{1}", SilentDownManager.Instance.intCurNum, SilentDownManager.Instance.intTotalNum), logicFpsStyle);
    }
}
