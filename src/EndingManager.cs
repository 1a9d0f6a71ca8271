/*
 * Plays an ending as a series of text pages, one per mouse click, taken from the sheet whose name
 * is "Ending" plus the current ending ID. Each step lowers the shared alpha to 0 (isFadeIn), swaps
 * in the next text or still image, then raises the alpha back to 1 (isFadeOut). The Blinking
 * prompt stays hidden during fades and is switched on once a page is fully visible. After the last
 * page, one more click fades out and leaves the scene.
 */
using UnityEngine;
using System.Collections.Generic;

public class EndingManager : MonoBehaviour 
{
    [SerializeField]
    private UILabel m_Label;

    [SerializeField]
    private OtherTexts m_Excel;
    /// <summary>
    /// Each row is one page, either text or a still-image tag.
    /// </summary>
    private List <OtherTexts.Param> m_ExcelData;
    [SerializeField]
    private UISprite m_EndingStill;
    [SerializeField]
    private UIAtlas m_StillAtlas;
    [SerializeField]
    private GameObject m_BackButton;
    [SerializeField]
    private Blinking m_Bliking;
    
    private string m_StrBuf = string.Empty;
    /// <summary>
    /// Index of the next page to show; it is advanced only when a fade back to full opacity ends.
    /// </summary>
    private int count;
    private bool isFadeIn      = false;
    private bool isFadeOut     = false;
    private float fadeSpeed    = 2.5f;
    private UIWidget m_LabelWidget;
    private UIWidget m_StillWidget;
    private Color m_Color;
    /// <summary>
    /// Lets the first page start without a click.
    /// </summary>
    private bool isFirst = true;
    private bool isEnd;

    void Start()
    {
        if (GameManager.IsSeeFromPicture())
        {
            m_BackButton.SetActive(true);
        }

        m_Label.text = string.Empty;
        string name = "Ending" + GameManager.GetEndingId();
        // Ending ID 2 reads sheet "Ending2". List.Find returns null when no sheet has that name,
        // so the sheet has to exist.
        m_ExcelData = m_Excel.sheets.Find (i => i.name == name).list;

        m_EndingStill.enabled = false;

        m_LabelWidget = m_Label.GetComponent<UIWidget>();
        m_StillWidget = m_EndingStill.GetComponent<UIWidget>();
        // One working color is shared by the label and the still, so both fade together.
        m_Color = m_LabelWidget.color;

    }
    void Update()
    {
        if (Input.GetMouseButtonDown(0) || isFirst)
        {
            // Clicks during either fade are ignored, so a step can't be skipped or doubled.
            if(!isFadeIn && !isFadeOut)
            {
                if (count < m_ExcelData.Count)
                {
                    isFadeIn = true;
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                }
                else
                {
                    // Past the last page, the current page still fades away before the scene
                    // changes.
                    isEnd = true;
                    isFadeIn = true;
                }
            }
        }

        if (isFadeIn)
        {
            m_Bliking.SetActive(false);
            // At fadeSpeed 2.5 the alpha drops from 1 to 0 in about 0.4 seconds.
            m_Color.a -= fadeSpeed * Time.deltaTime;
            m_LabelWidget.color = m_Color;
            if (m_EndingStill.enabled)
            {
                m_StillWidget.color = m_Color;
            }
            if (m_Color.a <= 0)
            {
                m_Color.a = 0;
                if (isEnd == true)
                {
                    // If neither condition holds, no scene fade starts here and only the
                    // environment is reset.
                    if(GameManager.IsSeeFromPicture())
                    {
                        CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0f, "PictureBook3");
                    }else if (GameManager.GetEndingId()==NC.ENDING_FIRST)
                    {
                        CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0f, "Game");
                    }
                    GameManager.ResetEnvironment();
                    isFadeIn = false;
                }
                else
                {
                    m_StrBuf = m_ExcelData[count].text;
                    // A row containing "<still>" is an image page. The tag is stripped and the
                    // rest is used as the sprite name, the still is scaled to that sprite's outer
                    // size, and the label is left empty.
                    if (m_StrBuf.Contains("<still>"))
                    {
                        m_StrBuf = m_StrBuf.Replace("<still>",string.Empty);
                        m_EndingStill.transform.localScale = new Vector3(m_StillAtlas.GetSprite(m_StrBuf).outer.width, m_StillAtlas.GetSprite(m_StrBuf).outer.height);
                        m_EndingStill.spriteName = m_StrBuf;
                        m_StrBuf = string.Empty;
                        m_EndingStill.enabled = true;
                    }
                    else
                    {
                        m_EndingStill.enabled = false;
                    }
                    m_Label.text = m_StrBuf;
                    
                    isFadeIn = false;
                    // The new content starts at alpha 0 and fades up from there.
                    isFadeOut = true;
                }
                
            }
            

        }else if(isFadeOut)
        {
            m_Color.a += fadeSpeed * Time.deltaTime;
            m_LabelWidget.color = m_Color;
            if (m_EndingStill.enabled)
            {
                m_StillWidget.color = m_Color;
            }
            if (m_Color.a >= 1)
            {
                m_Color.a = 1;
                isFadeOut = false;
                // Only a completed fade-up moves to the next page, so each page is fully shown
                // before the next click counts.
                count++;
                m_Bliking.SetActive(true);
            }
        }
    }
    
}
