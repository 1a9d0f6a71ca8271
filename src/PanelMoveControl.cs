/*
 * Animates a panel's scale open and closed. SetScaleMove arms the animation and sets its
 * direction, and Update calls Scale each frame until it clears m_ScaleFlg. Opening grows at
 * m_MoveSpeed until the x scale reaches the goal (mode 2). Mode 8 then keeps moving at a speed
 * that m_DownSpeed reduces each frame, overshooting and settling back to the goal. Closing shrinks
 * until the x scale is at or below the goal, snaps back to the starting scale, and hides
 * InfoManager's collider.
 */
using UnityEngine;

public class PanelMoveControl : MonoBehaviour
{
	[SerializeField]
	private float m_MoveSpeed;
	[SerializeField]
	private float m_DownSpeed;
	
	private float m_Goal;
	private float m_BasePos;
	private float m_BaseSpeed;
	private	bool m_ActiveFlg;
	private	int	m_MoveMode;
	private Vector2 m_BaseScale;
	private bool m_ScaleFlg;

	// Use this for initialization
	void Start ()
	{
		m_ActiveFlg = false;
		m_Goal = 0;
		// This size is restored at the end of every close.
		m_BaseScale = gameObject.transform.localScale;
		m_MoveMode = 2;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (m_ScaleFlg)
		{
			Scale(m_Goal);
		}
	}

	private void Scale(float goalScale)
	{
		if (m_ActiveFlg == true)
		{
			switch (m_MoveMode)
			{
				case 2:
					gameObject.transform.localScale += new Vector3(m_MoveSpeed * Time.deltaTime, m_MoveSpeed * Time.deltaTime);
					if (gameObject.transform.localScale.x >= goalScale)
					{
						m_MoveMode = 8;
						// Mode 8 starts at full speed, so the scale keeps growing past the goal
						// for a while.
						m_BaseSpeed = m_MoveSpeed;
					}
					break;
				case 8:
					gameObject.transform.localScale += new Vector3(m_BaseSpeed * Time.deltaTime, m_BaseSpeed * Time.deltaTime);
					// The drop is applied per frame. With m_MoveSpeed 10 and m_DownSpeed 1 the
					// speed turns negative after 11 frames, and the scale then falls back to the
					// goal.
					m_BaseSpeed -= m_DownSpeed;
					if (gameObject.transform.localScale.x <= goalScale)
					{
						m_MoveMode = 2;
						m_ScaleFlg = false;
					}
					break;
			}
		}
		else
		{
			gameObject.transform.localScale -= new Vector3(m_MoveSpeed * Time.deltaTime, m_MoveSpeed * Time.deltaTime);
			if (gameObject.transform.localScale.x <= goalScale)
			{
				gameObject.transform.localScale = new Vector3(m_BaseScale.x, m_BaseScale.y, 1);
				m_ScaleFlg = false;
				InfoManager.ExitCollider();
			}
		}
	}
	
	public void SetScaleMove(bool activeFlg, float moveScale)
	{
	
		m_ScaleFlg = true;
		m_ActiveFlg = activeFlg;
		// Closers pass 0, so a shrink runs until the x scale is 0 or below.
		m_Goal = moveScale;
	}
	
	public void SetSpeed(float moveSpeed, float downSpeed)
	{
		
		m_MoveSpeed = moveSpeed;
		m_DownSpeed = downSpeed;
	}
	
	public bool GetScaleFlg()
	{

		return m_ScaleFlg;
	}
	
	public bool GetActiveFlg()
	{

		return m_ActiveFlg;
	}
}
