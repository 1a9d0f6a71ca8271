/*
 * Shows DBHandler's feed number as text on this object's UILabel. It is set once at start and
 * again whenever LabelUpdate is called.
 */
using UnityEngine;

public class FeedNumView : MonoBehaviour
{
	#region Singleton
	private static FeedNumView mInstance = null;
	static FeedNumView instance
	{
		get
		{
			if(mInstance == null)
			{
				mInstance = FindObjectOfType( typeof(FeedNumView) ) as FeedNumView;
				if( mInstance == null )
				{
					// With no instance in the scene, a new GameObject carrying this component is
					// created instead.
					mInstance = new GameObject( "GameManager" ).AddComponent<FeedNumView>();
				}
			}
			return mInstance;	
		}
	}
	#endregion
	
	private UILabel m_Label;
	
	void Start ()
	{
		m_Label = this.GetComponent<UILabel>();
		// Concatenating with string.Empty turns the number into its text form.
		m_Label.text = string.Empty + DBHandler.GetFeedNum();
	}
	
	public static void LabelUpdate()
	{
		instance.m_Label.text = string.Empty + DBHandler.GetFeedNum();
	}
}
