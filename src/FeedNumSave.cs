/*
 * Saves the number of currently active feed objects through DBHandler whenever this object is
 * clicked.
 */
using UnityEngine;

public class FeedNumSave : MonoBehaviour {

	void OnClick()
	{
		DBHandler.SaveFeedViewNum(FeedCreate.GetFeedNum());
	}
}
