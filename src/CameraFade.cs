using UnityEngine;

/// <summary>
/// Scene change with a fade: after the wait the alpha rises by speed a second, the scene loads at
/// 1 and the alpha falls back. Calls while a fade runs are ignored. Kept across scenes.
/// </summary>
public class CameraFade : MonoBehaviour
{
	#region Singleton
	private static CameraFade mInstance = null;
	static CameraFade instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType( typeof(CameraFade) ) as CameraFade;
				if( mInstance == null )
				{
					mInstance = new GameObject( "CameraFade" ).AddComponent<CameraFade>();
				}
			}
			return mInstance;
		}
	}
	#endregion

	private float m_Alpha;
	private float m_Speed;
	private float m_Wait;
	private string m_SceneName;
	//フェードアウト中
	private bool m_FadeOut;
	//フェードイン中
	private bool m_FadeIn;

	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	public static void StartFade(float speed, float wait, string sceneName)
	{
		if (instance.m_FadeOut || instance.m_FadeIn)
		{
			return;
		}
		instance.m_Speed = speed;
		instance.m_Wait = wait;
		instance.m_SceneName = sceneName;
		instance.m_FadeOut = true;
	}

	void Update()
	{
		if (m_FadeOut)
		{
			if (m_Wait > 0)
			{
				m_Wait -= Time.deltaTime;
				return;
			}
			m_Alpha += m_Speed * Time.deltaTime;
			if (m_Alpha >= 1)
			{
				m_Alpha = 1;
				m_FadeOut = false;
				m_FadeIn = true;
				Application.LoadLevel(m_SceneName);
			}
		}
		else if (m_FadeIn)
		{
			m_Alpha -= m_Speed * Time.deltaTime;
			if (m_Alpha <= 0)
			{
				m_Alpha = 0;
				m_FadeIn = false;
			}
		}
	}
}
