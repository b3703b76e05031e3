/*
 * In Awake, resets its public flags to true and its strings to empty, then calls
 * DontDestroyOnLoad. This makes the game object and every component on it survive scene loads.
 */
using UnityEngine;

//  dontdestroy component
public class PelviLioLiveAndDontDestroy : MonoBehaviour
{
    public bool isDestroy = false;
    public bool isDestroy2 = false;
    public bool isDestroy3 = false;
    public string strGo = "1";
    public string strGo2 = "2";

	public void Awake()
    {
        isDestroy = true;
        isDestroy2 = true;
        isDestroy3 = true;
        strGo = string.Empty;
        strGo2 = string.Empty;

        DontDestroyOnLoad(this.gameObject);

        this.AddMyInfo();
    }

    public void AddMyInfo()
    {
        int intVa2 = 2;
        intVa2++;
    }
}
