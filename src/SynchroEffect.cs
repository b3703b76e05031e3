/*
 * Cycles its UISprite through spriteName at v frames per second of real time, so all instances
 * show the same frame at once; an empty list keeps the current sprite.
 */
using UnityEngine;

[RequireComponent(typeof(UISprite))]
public class SynchroEffect : MonoBehaviour
{
	public string []spriteName;

	UISprite mSp;

	public int v = 10;

	public void SetSprite(string []value)
	{
		spriteName = value;
	}

	void Start ()
	{
		mSp = gameObject.GetComponent<UISprite>();
		if(spriteName.Length == 0){
			spriteName = new string[]{mSp.spriteName};
		}
	}

	// Update is called once per frame
	void Update ()
	{
		float time = RealTime.time;
		if(spriteName.Length == 0) return;
		mSp.spriteName = spriteName[(int)(time*v % spriteName.Length)];
	}
}
