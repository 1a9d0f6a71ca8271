/*
 * Keeps a fixed pool of feed objects in the scene and activates one random inactive object for
 * each feed interval that has passed. Elapsed time is measured from a tick count stored by
 * DBHandler. Start also restores the saved visible count, a resume only adds the time away, and
 * both stop early once every object is active. Each pass then stores the current time. Pause and
 * quit save the time and the number of active objects.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FeedCreate : MonoBehaviour
{
	#region 変数
	static int Feedoldview;
	[SerializeField]
	private GameObject[] m_Feed;

	bool m_FeedMaxFlg;
	#endregion
	
	#region Singleton
	private static FeedCreate mInstance = null;
	static FeedCreate instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType(  typeof (FeedCreate) ) as FeedCreate;
			}
			return mInstance;	
		}
	}
	#endregion
	
	void Start () 
	{		
		m_FeedMaxFlg = false;
		
		int timeSub = this.GetTimeSub();
		// Example: if the interval were 600 s, 1900 s had passed and 2 feeds were saved, 1900 /
		// 600 = 3 and 3 + 2 = 5 activations would be tried.
		int createCount = (timeSub / NC.FEED_CREATE_TIME) + DBHandler.GetFeedViewNum();
		for(int i = 0; i < createCount; i++)
		{
			this.Create();
			// Create sets this once no inactive object is left, so further passes would do
			// nothing.
			if(m_FeedMaxFlg)
			{
				break;
			}
		}
		DBHandler.SetFeedTime();
	}
	
	void Update () 
	{
		// The time is reset right after one creation, so any time past the interval is dropped.
		// For example, 650 s against a 600 s interval adds one feed and starts the count again
		// from zero.
		if(GetTimeSub() >= NC.FEED_CREATE_TIME)
		{
			this.Create();
			DBHandler.SetFeedTime();
		}
		
		Feedoldview = FeedCreate.GetFeedNum();
	}
	
	private int GetTimeSub()
	{
		String dt = DBHandler.GetFeedTime();
		// The stored string is read as a DateTime tick count; Convert.ToInt64 throws
		// FormatException on non-numeric text.
		Int64 nTicks = Convert.ToInt64(dt);
		DateTime oldTime = new DateTime(nTicks);
        TimeSpan ts = DateTime.Now.Subtract(oldTime);
		// The whole span in seconds. For example, 1 h 2 min 7 s gives 3727.
		return (int)ts.TotalSeconds;
	}
	
	private void Create()
	{
		List<GameObject> feedList = new List<GameObject>();
		for(int i = 0; i < m_Feed.Length; i++)
		{
			if(!m_Feed[i].activeSelf)
			{
				feedList.Add(m_Feed[i]);
			}
		}
		
		// The flag is cleared again only in Start and on resume.
		if(feedList.Count == 0)
		{
			m_FeedMaxFlg = true;
			return;
		}
		
		// The upper bound is exclusive for ints, so the index runs from 0 to Count - 1.
		int randomIdx = UnityEngine.Random.Range(0, feedList.Count);
		feedList[randomIdx].SetActive(true);
	}
	
	public static int GetFeedNum()
	{
		int returnNum = 0;
		for(int i = 0; i < instance.m_Feed.Length; i++)
		{
			if(instance.m_Feed[i].activeSelf)
			{
				returnNum++;
			}
		}
		
		return returnNum;
	}
	
	//ゲーム終了時にフィード数とフィードに経過した時間を保存
	void OnApplicationQuit()
	{
		DBHandler.SetFeedTime();
		DBHandler.SaveFeedViewNum(FeedCreate.GetFeedNum());
	}
	
	//アプリケーション中断時・再開時にフィードに経過した時間を保存
	void  OnApplicationPause ( bool pauseStatus  ) 
	{
		if(pauseStatus)
		{
			DBHandler.SetFeedTime();
			//フィードをすてずにゲーム終了時にも表記されるように変更
			DBHandler.SaveFeedViewNum(FeedCreate.GetFeedNum());
		}
		else
		{
			m_FeedMaxFlg = false;
			
			int timeSub = this.GetTimeSub();
			// The saved count is not added here because the active objects stayed in the scene
			// during the pause.
			int createCount = timeSub / NC.FEED_CREATE_TIME;
			for(int i = 0; i < createCount; i++)
			{
				this.Create();
				if(m_FeedMaxFlg)
				{
					break;
				}
			}
			// As in Start, so the time away is not counted again in Update.
			DBHandler.SetFeedTime();
		}
	}
}
