/*
 * Plays each thing the player does, end to end: every test opens its own Play on a new save, sends
 * commands through Do and checks the scene, sprites, texts and transforms that result. Tests set
 * up a state by writing the save straight through DBHandler, PlayerPrefs or Play.Away. Play.Active
 * and Play.Get find only objects active in the hierarchy, so an inactive one reads as absent.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each thing the player does, played through the example's scenes and commands.
/// </summary>
public class PlayerTests
{
	/// <summary>
	/// The start gift of 3 drugs comes once per save: the second run goes straight to Game and
	/// still has 3.
	/// </summary>
	[Fact]
	public void Title_FirstTapGivesDrugsAndPlaysOpening_LaterStartsGoToGame()
	{
		using Play play = new Play();
		// Half a second in, Start's alpha is already below its starting 1, so the label fades.
		play.Do("wait 0.5");
		Assert.True(Play.Get<UILabel>("Start").color.a < 1f);

		// Screen() clears the captured output first, so the button sound has to appear in the
		// screen print itself.
		string screen = play.Do("tap Start", "wait 1.5").Screen();
		Assert.Equal("Event", Play.Scene);
		Assert.Equal(3, DBHandler.GetDrugNum());
		Assert.Contains("sound Sounds/SE_Btn", screen);

		play.Restart().Do("tap Start", "wait 1.5");
		Assert.Equal("Game", Play.Scene);
		Assert.Equal(3, DBHandler.GetDrugNum());
	}

	[Fact]
	public void Opening_ScrollsItsTextUpThenGoesToGame_SkipGoesAtOnce()
	{
		using Play play = new Play();
		play.Do("tap Start", "wait 1.5");
		Assert.StartsWith("Opening, line 1", Play.TextOf("EventText"));
		// Two seconds raise the text by 100, within 0.5, which is about 50 a second.
		float y = Play.Get<Transform>("EventText").localPosition.y;
		play.Do("wait 2");
		Assert.Equal(y + 100f, Play.Get<Transform>("EventText").localPosition.y, 0.5f);
		play.Do("wait 25");
		Assert.Equal("Game", Play.Scene);

		using Play skipped = new Play();
		// Skip reaches Game after a one-second wait instead of the whole opening.
		skipped.Do("tap Start", "wait 1.5", "tap Skip", "wait 1");
		Assert.Equal("Game", Play.Scene);
	}

	[Fact]
	public void Ads_HiddenWithTheWallOnTitle_ShownInGame_PausedAndResumed()
	{
		using Play play = new Play();
		string title = play.Screen();
		Assert.Contains("NendAdIcon1 at (-250, 500) scale (100, 100) ad hidden", title);
		Assert.Contains("wall ad shown 1 time(s)", title);

		play.ToGame();
		Assert.True(Play.Get<NendAdIcon>("NendAdIcon1").shown && Play.Get<NendAdIcon>("NendAdIcon2").shown);
		play.Screen();
		Assert.Contains("NendAdIcon2 at (250, 500) scale (100, 100) ad shown paused", play.Do("pause").Screen());
		// The host clears the wall count when it reads it, so this 1 counts only the shows since
		// the pause print.
		string resumed = play.Do("resume").Screen();
		// The newline right after "ad shown" proves that the paused mark is gone.
		Assert.Contains("NendAdIcon2 at (250, 500) scale (100, 100) ad shown\n", resumed);
		Assert.Contains("wall ad shown 1 time(s)", resumed);
	}

	[Fact]
	public void FoodField_ShowsOwedFood_SwipedFoodRaisesTheCount_BackSavesWhatIsShown()
	{
		using Play play = new Play();
		play.ToGame();
		// Twelve seconds away give 2 foods, which fits one food per 5 s.
		Play.Away(12);
		play.Do("tap FeedBtn", "wait 1.5");
		Assert.Equal("Feed", Play.Scene);
		Assert.Equal(2, Play.ShownFeeds.Length);

		string feed = Play.ShownFeeds[0];
		play.Do("swipe " + feed, "wait 1");
		Assert.False(Play.Get<UISprite>("Shout").enabled);
		Assert.EndsWith("_swipe", Play.SpriteOf(feed));
		// Three more seconds remove the swiped food and add it to the count.
		play.Do("wait 3");
		Assert.False(Play.Active(feed));
		Assert.Equal(1, DBHandler.GetFeedNum());
		Assert.Equal("1", Play.TextOf("FeedNum"));
		Assert.True(DBHandler.IsEsaGet(0) || DBHandler.IsEsaGet(1));

		// Back saves what is still shown: 2 shown minus 1 swiped leaves 1.
		play.Do("tap Back", "wait 1.5");
		Assert.Equal("Game", Play.Scene);
		Assert.Equal(1, DBHandler.GetFeedViewNum());
	}

	[Fact]
	public void Character_TalksOnATap_EatsFoodAndTakesInjections_EvolvesWhenTheGaugeIsFull()
	{
		using Play play = new Play();
		play.ToGame().Do("tap Chara", "wait 2");
		Assert.StartsWith("Chara 0 line ", Play.TextOf("ManLabel"));

		// An injection uses one of the 3 drugs and shows the drug sprite until the character
		// returns to waiting.
		play.Do("tap DrugBtn", "wait 0.2");
		Assert.Equal("chara00_drug01", Play.SpriteOf("Chara"));
		Assert.Equal(2, DBHandler.GetDrugNum());
		play.Do("wait 1.5");
		Assert.Equal("chara00_wait01", Play.SpriteOf("Chara"));

		// The gauge is half full from the injection; EXP1 of character 0 is 3 foods.
		Play.Away(20);
		// Twenty seconds owe 4 foods; two are swiped, so 2 are in stock.
		play.Do("tap FeedBtn", "wait 1.5");
		foreach (string feed in Play.ShownFeeds.Take(2))
		{
			play.Do("swipe " + feed);
		}
		play.Do("wait 4", "tap Back", "wait 1.5");
		Assert.Equal("2", Play.TextOf("FeedNum"));
		play.Do("tap EatBtn", "wait 0.2");
		Assert.Equal("chara00_eat01", Play.SpriteOf("Chara"));
		Assert.Equal("1", Play.TextOf("FeedNum"));
		play.Do("wait 1", "tap EatBtn", "wait 1");

		// The second food fills the gauge: character 0 becomes 1, is marked as got, and the gauge
		// restarts at 0.
		Assert.Equal("chara01_wait01", Play.SpriteOf("Chara"));
		Assert.Equal(1, DBHandler.GetCharaID());
		Assert.True(DBHandler.IsCharaGet(1));
		Assert.Equal(0f, DBHandler.GetEvolveGauge());
		// The shadow of character 1 stands 100 below it.
		Assert.Equal(-200f, Play.Get<Transform>("Shadow").localPosition.y);

		// Character 6's wide shadow is not carried over to character 7, which keeps the default.
		DBHandler.SetCharaID(6);
		// Restart builds the Game scene from these saved values, and that one food then fills the
		// 0.9 gauge.
		DBHandler.SetEvolveGauge(0.9f);
		DBHandler.AddFeedNum();
		play.Restart().Do("tap Start", "wait 1.5");
		Assert.Equal(200f, Play.Get<Transform>("Shadow").localScale.x);
		play.Do("tap EatBtn", "wait 1");
		Assert.Equal("chara07_wait01", Play.SpriteOf("Chara"));
		Assert.Equal(136f, Play.Get<Transform>("Shadow").localScale.x);
	}

	[Fact]
	public void CharacterBook_ShowsGotCharacters_OpensTheirDetail_SwitchesBooks()
	{
		using Play play = new Play();
		play.ToGame();
		DBHandler.CharaGet(10);
		DBHandler.CharaGet(19);
		play.Do("tap BookBtn0", "wait 1.5");
		// Book icons use the id plus one (id 0 is diary_chara01); characters not yet got show
		// diary_secret.
		Assert.Equal("diary_chara01", Play.SpriteOf("BookIcon0"));
		Assert.Equal("diary_secret", Play.SpriteOf("BookIcon1"));
		Assert.Equal("diary_chara11", Play.SpriteOf("Page2Icon1"));
		Assert.Equal("diary_chara20", Play.SpriteOf("Page3Icon1"));

		play.Do("tap BookIcon1", "wait 1.5");
		Assert.Equal("PictureBook", Play.Scene);
		play.Do("tap Page2Icon1", "wait 1.5");
		Assert.Equal("PictureDetail", Play.Scene);
		// The detail sprite uses the id itself: chara10 for id 10.
		Assert.Equal("chara10_wait01", Play.SpriteOf("Chara"));

		play.Do("tap Back0", "wait 1.5", "tap Tab2", "wait 1.5");
		Assert.Equal("PictureBook2", Play.Scene);
		play.Do("tap Tab3", "wait 1.5");
		Assert.Equal("PictureBook3", Play.Scene);
	}

	[Fact]
	public void CharacterDetail_InfoPanelOpensAndCloses_TapTalksAndShowsTheHeardPercentage()
	{
		using Play play = new Play();
		play.ToGame().Do("tap BookBtn0", "wait 1.5", "tap BookIcon0", "wait 1.5");
		Assert.Equal("Character 0 info.", Play.TextOf("InfoLabel"));
		Assert.Equal("0%", Play.TextOf("TalkPercent"));

		// The panel opens to scale 1 within a second and closes back to exactly 0.
		play.Do("tap InfoBtn", "wait 1");
		Assert.True(Play.Active("InfoCollider"));
		Assert.Equal(1f, Play.Get<Transform>("InfoPanel").localScale.x, 0.01f);
		play.Do("tap InfoBack", "wait 1");
		Assert.False(Play.Active("InfoCollider"));
		Assert.Equal(0f, Play.Get<Transform>("InfoPanel").localScale.x);

		play.Do("tap Chara", "wait 2");
		Assert.StartsWith("Chara 0 line ", Play.TextOf("ManLabel"));
		// One line heard out of the 20 in range reads as 5%.
		Assert.Equal("5%", Play.TextOf("TalkPercent"));
	}

	[Fact]
	public void FoodBook_ShowsGotFoods_ATapShowsItsPictureAndText_InfoBack2AndInfoBtn2Close()
	{
		using Play play = new Play();
		play.ToGame();
		DBHandler.EsaGet(12);
		play.Do("tap BookBtn0", "wait 1.5", "tap Tab2", "wait 1.5");
		Assert.Equal("food_secret", Play.SpriteOf("EsaIcon0"));
		// Food sprites also use the id plus one: food 12 is diary_food13.
		Assert.Equal("diary_food13", Play.SpriteOf("EsaIcon12"));

		play.Do("tap EsaIcon12", "wait 1");
		Assert.Equal("diary_food13", Play.SpriteOf("InfoEsaImage"));
		Assert.Equal("Food 12 info.", Play.TextOf("InfoLabel"));
		Assert.True(Play.Active("InfoCollider"));
		play.Do("tap InfoBack2", "wait 1");
		Assert.False(Play.Active("InfoCollider"));

		// InfoBtn2 toggles the panel: the first tap opens it and the second closes it.
		play.Do("tap InfoBtn2", "wait 1");
		Assert.True(Play.Active("InfoCollider"));
		play.Do("tap InfoBtn2", "wait 1");
		Assert.False(Play.Active("InfoCollider"));
	}

	[Fact]
	public void Endings_SeenOnesOpenFromTheBook_RowsFadeInOnTaps_StillShown_BackToTheBook()
	{
		using Play play = new Play();
		play.ToGame();
		// Nothing in these scripts marks an ending as seen: a save of a finished game does.
		PlayerPrefs.SetInt("Ending1", 1);
		play.Do("tap BookBtn0", "wait 1.5", "tap Tab3", "wait 1.5");
		// An unseen ending shows a question sprite, and a tap on it does nothing.
		Assert.Equal("book_endbutton_1", Play.SpriteOf("EndingIcon1"));
		Assert.Equal("book_endbutton_qes", Play.SpriteOf("EndingIcon2"));
		play.Do("tap EndingIcon2", "wait 1.5");
		Assert.Equal("PictureBook3", Play.Scene);

		play.Do("tap EndingIcon1", "wait 2");
		Assert.Equal("Ending", Play.Scene);
		Assert.True(Play.Active("Back0"));
		Assert.Equal("Ending 1, text 1", Play.TextOf("EndingText"));
		Assert.True(Blinking.m_BlinkingOn);

		// A bare tap clears the text and brings up the first still.
		play.Do("tap", "wait 1");
		Assert.Equal(string.Empty, Play.TextOf("EndingText"));
		Assert.True(Play.Get<UISprite>("Still").enabled);
		Assert.Equal("ending1_still01", Play.SpriteOf("Still"));
		Assert.Equal(600f, Play.Get<Transform>("Still").localScale.x);

		play.Do("tap", "wait 1", "tap", "wait 1");
		Assert.Equal("Ending 1, the end", Play.TextOf("EndingText"));
		// The ending was opened from the book, so its last tap returns to the ending book.
		play.Do("tap", "wait 2");
		Assert.Equal("PictureBook3", Play.Scene);
	}
}
