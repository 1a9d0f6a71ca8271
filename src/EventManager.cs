/*
 * Scrolls one event text upward once and then returns to the Game scene. Start takes the text for
 * GameManager's event ID from sheet 4 and places the label below the view according to its height.
 * Update moves the label up at 50 units per second until it passes m_EndY, then resets the
 * environment and fades to Game.
 */
using UnityEngine;
using System.Collections.Generic;


public class EventManager : MonoBehaviour
{
    [SerializeField]
    private UILabel m_Label;
    [SerializeField]
    private OtherTexts m_Excel;
    private List<OtherTexts.Param> m_ExcelData;


    private float m_X;
    private float m_Y;
    private float m_EndY;
    private float m_ScrollSpeed = 50f;


    void Start()
    {
        float maxlimit = 568;
        float half = 100;
        float buff = 125;
        m_ExcelData = m_Excel.sheets[4].list;
        m_Label.text = m_ExcelData[GameManager.GetEventId()].text;
        m_X = 0;
        // The start Y is -568+100+125 minus the label height, that is -343 minus the height. A
        // label 200 tall starts at -543 and travels 1111 units, about 22 seconds.
        m_Y = -maxlimit + half + buff - m_Label.transform.localScale.y * m_Label.relativeSize.y;
        m_EndY = maxlimit;
        m_Label.transform.localPosition = new Vector3(m_X, m_Y, 0);
    }

    void Update()
    {
        //やりたいこと　1回だけスクロールシーンを実装したい
        //やり方　終わったらゲーム中に戻る

        if (m_Y <= m_EndY)
        {
            //好きな方向にスクロール
            m_Y += m_ScrollSpeed * Time.deltaTime;
            m_Label.transform.localPosition = new Vector3(m_X, m_Y, 0);
        }
        else
        {
            // This branch runs on every frame after the end, so both calls repeat until the scene
            // changes.
            GameManager.ResetEnvironment();
            CameraFade.StartFade(NC.SCENE_FADE_SPEED, 0f, "Game");
        }
    }
}
