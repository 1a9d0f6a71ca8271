/*
 * Makes the widget's alpha pulse between 0 and 1 until it is clicked, then fades it out.
 */
using UnityEngine;

public class TitleStart : MonoBehaviour {
    // 変更対象のパネル
    private UIWidget m_Widget;
    // 色
    private Color m_Color;
    private float m_Alpha;
    private bool m_StartFlg;

    // Use this for initialization
    void Start() {
        m_Alpha = -NC.ALPHA_SPEED;
        m_Widget = this.gameObject.GetComponent<UIWidget>();
        m_Color = m_Widget.color;
        m_StartFlg = false;
    }

    // Update is called once per frame
    void Update() {
        if (m_StartFlg == false) {
            m_Color.a += m_Alpha;
            m_Widget.color = m_Color;

            if (m_Color.a <= 0.0f) {
                // The step flips sign at either bound, so alpha can pass a bound by up to one
                // step.
                m_Alpha *= -1;
            }

            if (m_Color.a >= 1.0f) {
                m_Alpha *= -1;
            }
        }
        else {
            // After a click alpha falls 0.01 per frame, from 1 to 0 in about 100 frames, and goes
            // on below 0.
            m_Color.a -= m_Alpha;
            m_Widget.color = m_Color;
        }
    }

    private void OnClick() {
        if(m_StartFlg == false){
            m_Alpha = 0.01f;
            m_Color.a = 1.0f;
            m_Widget.color = m_Color;
            m_StartFlg = true;
            
        }
    }
}
