/*
 * Checks the rules under the player's actions one part at a time, each test on its own Play and
 * save. Heard reads which of a character's 30 talk lines are marked in PlayerPrefs. TapMany sends
 * taps with no wait between them, so many of them land while the character is busy. Tests that
 * need a press held call Engine.Frame directly and send OnPress in the frame's input step.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the player's actions rest on, grouped by part.
/// </summary>
public class RuleTests
{
	/// <summary>
	/// Keys take the form Talk&lt;chara&gt;_&lt;index&gt;, and an index counts as heard when its
	/// value is 1.
	/// </summary>
	static int[] Heard(int chara) => Enumerable.Range(0, 30).Where(i => PlayerPrefs.GetInt("Talk" + chara + "_" + i) == 1).ToArray();

	static void TapMany(Play play, string name, int times)
	{
		for (int i = 0; i < times; i++)
		{
			play.Do("tap " + name);
		}
	}

	[Fact]
	public void FoodKinds_AreDrawnForTheCurrentCharacter()
	{
		using Play play = new Play();
		play.ToGame();
		// Sixty seconds owe more than the 6 slots hold, so every slot is filled.
		Play.Away(60);
		play.Do("tap FeedBtn", "wait 1.5");
		Assert.Equal(6, Play.ShownFeeds.Length);
		Assert.All(Play.ShownFeeds, feed => Assert.Contains(Play.SpriteOf(feed), new[] { "field_food01", "field_food02" }));
		// Character 0 draws only kinds 0 and 1: no other kind up to 35 is recorded.
		Assert.All(Enumerable.Range(2, 34), esa => Assert.False(DBHandler.IsEsaGet(esa)));

		// The last character matches no kind: the slot keeps its own sprite and nothing is recorded.
		using Play last = new Play();
		last.ToGame();
		DBHandler.SetCharaID(20);
		Play.Away(60);
		last.Do("tap FeedBtn", "wait 1.5");
		Assert.All(Play.ShownFeeds, feed => Assert.Equal("field_food", Play.SpriteOf(feed)));
		Assert.All(Enumerable.Range(0, 36), esa => Assert.False(DBHandler.IsEsaGet(esa)));
	}

	[Fact]
	public void OwedFood_CountsTheWholeTimeAway_PauseAndQuitSaveTimeAndCount()
	{
		using Play play = new Play();
		play.ToGame();
		// An hour and a few seconds away fills every slot.
		Play.Away(3603);
		play.Do("tap FeedBtn", "wait 1.5");
		Assert.Equal(6, Play.ShownFeeds.Length);

		using Play paused = new Play();
		paused.ToGame().Do("tap FeedBtn", "wait 1.5");
		Assert.Empty(Play.ShownFeeds);
		paused.Do("pause");
		Play.Away(10);
		// Resuming counts the 10 s moved back and shows 2 foods; half a second more adds none.
		paused.Do("resume");
		Assert.Equal(2, Play.ShownFeeds.Length);
		paused.Do("wait 0.5");
		Assert.Equal(2, Play.ShownFeeds.Length);

		// Quit saves the shown count; the next run shows it again, with 12 s owed on top.
		paused.Restart().Do("tap Start", "wait 1.5");
		Play.Away(12);
		paused.Do("tap FeedBtn", "wait 1.5");
		// The 2 saved foods plus 2 for 12 s away make 4.
		Assert.Equal(4, Play.ShownFeeds.Length);
	}

	[Fact]
	public void Food_ATapIsNoSwipe()
	{
		using Play play = new Play();
		play.ToGame();
		Play.Away(5);
		play.Do("tap FeedBtn", "wait 1.5");
		string feed = Play.ShownFeeds.Single();
		play.Do("tap " + feed, "wait 4");
		Assert.True(Play.Active(feed));
		Assert.DoesNotContain("_swipe", Play.SpriteOf(feed));
		Assert.Equal(0, DBHandler.GetFeedNum());
	}

	[Fact]
	public void TalkLines_First20_SecondVersionsInGameAfterEnding1_All30OnceTheBookIsExtended()
	{
		using Play play = new Play();
		DBHandler.SetCharaID(1);
		play.ToGame();
		// Forty taps with no waits; every line heard lies below 20.
		TapMany(play, "Chara", 40);
		Assert.All(Heard(1), talk => Assert.True(talk < 20));

		// After ending 1 the rows naming a SecondVerID (0 to 9 here) give way to it in Game.
		PlayerPrefs.SetInt("Ending1", 1);
		DBHandler.SetCharaID(2);
		play.Do("tap BookBtn0", "wait 1.5", "tap Back", "wait 1.5");
		TapMany(play, "Chara", 40);
		// Only lines from 10 up are heard, and some from 20 up, which are the second versions.
		Assert.All(Heard(2), talk => Assert.True(talk >= 10));
		Assert.Contains(Heard(2), talk => talk >= 20);

		// Not in the detail scene; there the extended book draws from all 30.
		DBHandler.CharaGet(3);
		DBHandler.CharaGet(4);
		// CharaGet(104) extends character 4's book entry, as CharaGet(101) does for character 1 in
		// the next test.
		DBHandler.CharaGet(104);
		play.Do("tap BookBtn0", "wait 1.5", "tap BookIcon3", "wait 1.5");
		TapMany(play, "Chara", 40);
		// Character 3 is not extended: in the detail scene its first ten lines still come up, and
		// none from 20 up.
		Assert.Contains(Heard(3), talk => talk < 10);
		Assert.All(Heard(3), talk => Assert.True(talk < 20));
		play.Do("tap Back0", "wait 1.5", "tap BookIcon4", "wait 1.5");
		TapMany(play, "Chara", 40);
		Assert.Contains(Heard(4), talk => talk >= 20);
	}

	[Fact]
	public void HeardPercentage_CountsTheLinesOfTheCurrentRange()
	{
		using Play play = new Play();
		play.ToGame();
		DBHandler.CharaGet(1);
		foreach (int talk in new[] { 0, 1, 2, 3, 4, 25 })
		{
			DBHandler.TalkGet(1, talk);
		}
		play.Do("tap BookBtn0", "wait 1.5", "tap BookIcon1", "wait 1.5");
		// Five of the six marked lines fall in 0 to 19, and 5 / 20 gives 25%.
		Assert.Equal("25%", Play.TextOf("TalkPercent"));

		PlayerPrefs.SetInt("Ending1", 1);
		DBHandler.CharaGet(101);
		play.Do("tap Back0", "wait 1.5", "tap BookIcon1", "wait 1.5");
		// Once the entry is extended, the range is all 30 lines and all six count: 6 / 30 gives
		// 20%.
		Assert.Equal("20%", Play.TextOf("TalkPercent"));
	}

	[Fact]
	public void BookNames_FoodNineIsPaddedInBothPlaces_LockedIconsDoNothing_UnseenEnding4IsHidden()
	{
		using Play play = new Play();
		play.ToGame();
		DBHandler.EsaGet(9);
		DBHandler.EsaGet(35);
		play.Do("tap BookBtn0", "wait 1.5");
		// Tapping locked icon 5 leaves the book scene as it is.
		play.Do("tap BookIcon5", "wait 1.5");
		Assert.Equal("PictureBook", Play.Scene);

		play.Do("tap Tab2", "wait 1.5");
		// Food 9 gets an extra 0 (diary_food010), while other foods use the id plus one, so 35
		// gives diary_food36.
		Assert.Equal("diary_food010", Play.SpriteOf("EsaIcon9"));
		Assert.Equal("diary_food36", Play.SpriteOf("EsaIcon35"));
		play.Do("tap EsaIcon8", "wait 1");
		Assert.False(Play.Active("InfoCollider"));
		play.Do("tap EsaIcon9", "wait 1");
		Assert.Equal("diary_food010", Play.SpriteOf("InfoEsaImage"));

		play.Do("tap InfoBack2", "wait 1", "tap Tab3", "wait 1.5");
		// Unseen ending 4 hides its icon instead of showing the question sprite.
		Assert.False(Play.Get<UISprite>("EndingIcon4").enabled);
	}

	[Fact]
	public void Buttons_GrowWhilePressed_AreBackWhenReleased_LockedOnesDoNotGrow()
	{
		using Play play = new Play();
		play.ToGame();
		GameObject eat = GameObject.Find("EatBtn");
		Engine.Frame(() => eat.SendMessage("OnPress", true));
		play.Do("wait 0.5");
		// Held for half a second, the button grows from 100 to 120, and the release frame puts it
		// back to 100.
		Assert.Equal(120f, eat.transform.localScale.x, 0.01f);
		Engine.Frame(() => eat.SendMessage("OnPress", false));
		Assert.Equal(100f, eat.transform.localScale.x, 0.01f);

		play.Do("tap BookBtn0", "wait 1.5");
		GameObject locked = GameObject.Find("BookIcon1");
		Engine.Frame(() => locked.SendMessage("OnPress", true));
		play.Do("wait 0.5");
		Engine.Frame(() => locked.SendMessage("OnPress", false));
		Assert.Equal(100f, locked.transform.localScale.x);
	}

	[Fact]
	public void Panels_IgnoreTapsWhileScaling_ASecondFoodClosesThePanel_BackNeverOpensIt()
	{
		using Play play = new Play();
		play.ToGame();
		DBHandler.EsaGet(0);
		DBHandler.EsaGet(1);
		play.Do("tap BookBtn0", "wait 1.5", "tap Tab2", "wait 1.5");
		play.Do("tap InfoBack2", "wait 1");
		Assert.False(Play.Active("InfoCollider"));

		// The second tap comes while the panel is still scaling, so food 0's text stays.
		play.Do("tap EsaIcon0", "tap EsaIcon1", "wait 1");
		Assert.Equal("Food 0 info.", Play.TextOf("InfoLabel"));
		// A tap on another food while the panel is open closes the panel instead.
		play.Do("tap EsaIcon1", "wait 1");
		Assert.False(Play.Active("InfoCollider"));
		Assert.Equal(0f, Play.Get<Transform>("InfoPanel").localScale.x);

		play.Do("tap Back", "wait 1.5", "tap BookBtn0", "wait 1.5", "tap BookIcon0", "wait 1.5");
		play.Do("tap InfoBack", "wait 1");
		Assert.False(Play.Active("InfoCollider"));
		// The second InfoBtn lands while the panel is still opening and is ignored, so the panel
		// ends open.
		play.Do("tap InfoBtn", "tap InfoBtn", "wait 1");
		Assert.True(Play.Active("InfoCollider"));
	}

	[Fact]
	public void Character_NothingWithoutFoodOrDrug_NoTalkWhileBusy_TheLastOneStays()
	{
		using Play play = new Play();
		play.ToGame();
		play.Do("tap EatBtn", "wait 0.2");
		Assert.Equal("chara00_wait01", Play.SpriteOf("Chara"));

		// Tapping the character during the injection shows no speech.
		play.Do("tap DrugBtn", "tap Chara", "wait 0.5");
		Assert.False(Play.Active("ManTalk"));
		play.Do("wait 1.5", "tap DrugBtn", "wait 2", "tap DrugBtn", "wait 2");
		Assert.Equal(0, DBHandler.GetDrugNum());
		// By the fourth tap the 3 drugs are gone, so that tap changes nothing and character 1
		// keeps waiting.
		play.Do("tap DrugBtn", "wait 0.2");
		Assert.Equal("chara01_wait01", Play.SpriteOf("Chara"));

		DBHandler.SetCharaID(20);
		DBHandler.SetEvolveGauge(0.9f);
		DBHandler.AddFeedNum();
		play.Do("tap BookBtn0", "wait 1.5", "tap Back", "wait 1.5", "tap EatBtn", "wait 1");
		// Character 20 evolves no further: the full gauge keeps character 20 and only resets the
		// gauge to 0.
		Assert.Equal(20, DBHandler.GetCharaID());
		Assert.Equal("chara20_wait01", Play.SpriteOf("Chara"));
		Assert.Equal(0f, DBHandler.GetEvolveGauge());
	}

	[Fact]
	public void Ads_OnAndroid_DriveTheGameFeatPlugin()
	{
		using Play play = new Play(android: true);
		string title = play.Screen();
		Assert.Contains("android GameFeatPlugin.setIconAd(currentActivity, 216, 216, 843, 50)", title);
		Assert.Contains("android GameFeatPlugin.invisibleIconAd(currentActivity)", title);
		Assert.Contains("android GameFeatPlugin.showGameFeat(currentActivity)", title);

		play.ToGame();
		Assert.Contains("android GameFeatPlugin.visibleIconAd(currentActivity)", play.Screen());
		Assert.Contains("android GameFeatPlugin.stopIconAd(currentActivity)", play.Do("pause").Screen());
		string resumed = play.Do("resume").Screen();
		// On resume, activateGF has to come straight before startIconAd, as two lines printed in a
		// row.
		Assert.Contains("android GameFeatPlugin.activateGF(currentActivity, False, True, True)\n  android GameFeatPlugin.startIconAd(currentActivity)", resumed);
		Assert.Contains("android GameFeatPlugin.showGameFeat(currentActivity)", resumed);
	}

	[Fact]
	public void Ending1_NotFromTheBook_GoesToGame_OtherEndingsStay()
	{
		using Play play = new Play();
		play.ToGame();
		GameManager.SetEndingId(1);
		play.Do("tap BookBtn0", "wait 1.5");
		// LoadLevel loads Ending at the end of a frame, so the wait that follows gets there.
		Application.LoadLevel("Ending");
		play.Do("wait 1");
		// Ending 1, not opened from the book, hides Back0 and goes to Game after its taps.
		Assert.False(Play.Active("Back0"));
		for (int i = 0; i < 5; i++)
		{
			play.Do("tap", "wait 1");
		}
		play.Do("wait 1");
		Assert.Equal("Game", Play.Scene);

		GameManager.SetEndingId(2);
		Application.LoadLevel("Ending");
		for (int i = 0; i < 5; i++)
		{
			play.Do("wait 1", "tap");
		}
		play.Do("wait 2");
		Assert.Equal("Ending", Play.Scene);
	}
}
