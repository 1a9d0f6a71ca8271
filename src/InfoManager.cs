/*
 * Fills a character info label from the row for CharaManager.GetCharaID() in sheet 5. It also
 * gives static access to a collider panel, which is shown before an info panel opens and hidden
 * once a close finishes. The instance getter falls back to FindObjectOfType, so the static calls
 * work even before Start has stored this.
 */
using UnityEngine;

public class InfoManager : MonoBehaviour
{
	[SerializeField]
	private UILabel m_InfoLabel;
	[SerializeField]
	private OtherTexts m_ExcelData;
	[SerializeField]
	private GameObject m_ColliderPanel;

	private static InfoManager mInstance = null;

	private static InfoManager instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType (typeof(InfoManager)) as InfoManager;
			}
			return mInstance;
		}
	}

	// Use this for initialization
	void Start ()
	{
		Debug.Log(CharaManager.GetCharaID());
		// Keeps an instance the getter may already have found.
		if (mInstance == null)
		{
			mInstance = this;
		}
		m_InfoLabel.text = m_ExcelData.sheets[5].list[CharaManager.GetCharaID()].text;
	}

	public static void ShowCollider()
	{
		// Each method changes the panel only when its state differs, so repeated calls do nothing.
		if (!instance.m_ColliderPanel.activeSelf)
		{
			instance.m_ColliderPanel.SetActive(true);
		}
	}

	public static void ExitCollider()
	{
		if (instance.m_ColliderPanel.activeSelf)
		{
			instance.m_ColliderPanel.SetActive(false);
		}
	}
	
	private void OnApplicationQuit()
	{
		mInstance = null;
	}
}
