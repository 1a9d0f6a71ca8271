using UnityEngine;

/// <summary>
/// Press feedback: while pressed the button grows by NC.BUTTON_ADD_SCALE over
/// NC.BUTTON_SCALE_FRAME frames, and it is back at its own size when released.
/// </summary>
public class ButtonAction : MonoBehaviour
{
	private bool m_Press;
	//大きくしたフレーム数
	private int m_Frame;

	void Update()
	{
		if (m_Press && m_Frame < NC.BUTTON_SCALE_FRAME)
		{
			transform.localScale += ScaleStep();
			m_Frame++;
		}
	}

	void OnPress(bool isPressed)
	{
		m_Press = isPressed;
		if (!isPressed)
		{
			//大きくした分だけ戻す
			for (; m_Frame > 0; m_Frame--)
			{
				transform.localScale -= ScaleStep();
			}
		}
	}

	private Vector3 ScaleStep()
	{
		float step = NC.BUTTON_ADD_SCALE / NC.BUTTON_SCALE_FRAME;
		return new Vector3(step, step);
	}
}
