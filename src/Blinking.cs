/*
 * Blinks a UI sprite by toggling its visibility at a fixed interval, but only while a shared
 * static switch is on. SetActive sets that switch and hides the sprite, and Update then does the
 * toggling every frame.
 */
using UnityEngine;

public class Blinking : MonoBehaviour
{
	public	static	UISprite	m_Sprite = null;

	[SerializeField]
	private float m_IntervalTime = 0.5f;
	
	private float m_NowTime;
	private float m_PreTime;
	public static bool m_BlinkingOn = false;

	void Awake()
	{
		m_Sprite = GetComponent<UISprite>();
	}
	
	void Update ()
	{
		if(!m_BlinkingOn)
		{
			return;
		}
		
		m_NowTime = Time.time;
		
		// Each flip resets m_PreTime, so with the default 0.5 the sprite changes state about twice
		// a second.
		if(m_NowTime - m_PreTime > m_IntervalTime)
		{

			if(m_Sprite.enabled == true)
			{

				m_Sprite.enabled = false;
			}
			else
			{

				m_Sprite.enabled = true;
			}
			m_PreTime = Time.time;
		}

	}
	
	public void Init()
	{

		if(m_Sprite == null)
		{
			m_Sprite = GetComponent<UISprite>();
		}
	}
	
	/// <summary>
	/// The sprite is hidden at once in both directions, so turning blinking on starts from hidden.
	/// </summary>
	public void SetActive(bool active)
	{ 
		m_BlinkingOn = active;
		m_Sprite.enabled = false;

	}
}
