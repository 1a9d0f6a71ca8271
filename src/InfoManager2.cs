/*
 * Fills an info label with the text for GameManager's detail id from the seventh sheet of
 * m_ExcelData, and shows or hides a collider panel. Start registers this object as the static
 * instance and sets the first text. ShowCollider refreshes the text before activating the panel,
 * and ExitCollider deactivates it.
 */
using UnityEngine;

public class InfoManager2 : MonoBehaviour {
    [SerializeField]
    private GameObject m_ColliderPanel;
    [SerializeField]
    private OtherTexts m_ExcelData;
    [SerializeField]
    private UILabel m_InfoLabel;
    void Start() {
        m_EsaID = GameManager.GetDetailEsaId();
        if (mInstance == null) {
            mInstance = this;
        }
        // The id indexes the list directly, so it must be below that sheet's list count.
        m_InfoLabel.text = m_ExcelData.sheets[6].list[m_EsaID].text;
    }
    private int m_EsaID;

    //---Singleton---//
    private static InfoManager2 mInstance = null;
    private static InfoManager2 instance {
        get {
            if (mInstance == null) {
                mInstance = FindObjectOfType(typeof(InfoManager2)) as InfoManager2;
            }
            return mInstance;
        }
    }

    //外部からの設定関数
    public static void ShowCollider() {
        instance.m_EsaID = GameManager.GetDetailEsaId();
        Debug.Log("TOTCHIDTEST" + instance.m_EsaID);
        instance.m_InfoLabel.text = instance.m_ExcelData.sheets[6].list[instance.m_EsaID].text;
        if (instance.m_ColliderPanel.activeSelf == false) {
            instance.m_ColliderPanel.SetActive(true);
        }
    }

    public static void ExitCollider() {
        if (instance.m_ColliderPanel.activeSelf == true) {
            instance.m_ColliderPanel.SetActive(false);
        }
    }

    void OnApplicationQuit() {
        // Clears the static reference, so the next lookup searches the scene again.
        mInstance = null;
    }
}
