/*
 * Builds every scene and the Advertisement prefab out of plain objects when the engine asks for
 * them. Register pairs each scene name, and the prefab path, with a builder method. Each builder
 * creates objects with Make, adds widgets with Sprite, Label and Button, then attaches game
 * components and fills their serialized fields by reflection through Set. Objects that a component
 * must reach, such as a label, panel or target, are created first, so Set can be handed the
 * finished object or component. Shared data assets come from the three properties, which call
 * Resources.Load on each access.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// What the Unity scene files and the Advertisement prefab hold: each scene's objects, their
/// components and serialized values, set as Unity's serializer would. No game logic lives here.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Expression-bodied, so every read of Texts, Talks or Charas performs a fresh Resources.Load;
	/// Ending reads Texts twice, once to build the atlas and once for m_Excel.
	/// </summary>
	static OtherTexts Texts => Resources.Load<OtherTexts>("OtherTexts");
	static ExcelTalk Talks => Resources.Load<ExcelTalk>("ExcelTalk");
	static CharaData Charas => Resources.Load<CharaData>("CharaData");

	/// <summary>
	/// Must run before any of these names is loaded; Session's constructor calls it and only then
	/// loads Title.
	/// </summary>
	public static void Register()
	{
		Engine.RegisterScene("Title", Title);
		Engine.RegisterScene("Event", Event);
		Engine.RegisterScene("Game", Game);
		Engine.RegisterScene("Feed", Feed);
		Engine.RegisterScene("PictureBook", PictureBook);
		Engine.RegisterScene("PictureBook2", PictureBook2);
		Engine.RegisterScene("PictureBook3", PictureBook3);
		Engine.RegisterScene("PictureDetail", PictureDetail);
		Engine.RegisterScene("Ending", Ending);
		Resources.RegisterPrefab("Prefabs/Common/Advertisement", Advertisement);
	}

	/// <summary>
	/// The two icons sit 250 units either side of centre at y 500, each 100 by 100, and are
	/// parented to a root left at scale 1 that carries IconInit.
	/// </summary>
	static GameObject Advertisement()
	{
		GameObject icon1 = Make("NendAdIcon1", -250, 500, 100, 100);
		icon1.AddComponent<NendAdIcon>();
		GameObject icon2 = Make("NendAdIcon2", 250, 500, 100, 100);
		icon2.AddComponent<NendAdIcon>();
		GameObject root = Make("Advertisement", 0, 0);
		root.AddComponent<IconInit>();
		icon1.transform.parent = root.transform;
		icon2.transform.parent = root.transform;
		return root;
	}

	static void Title()
	{
		// Every scene starts with an object named Advertisement carrying AdvertisementInit; it is
		// a new object, not an instance of the prefab registered above.
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		GameObject start = Make("Start", 0, -300, 30, 30);
		Label(start, "TOUCH TO START");
		start.AddComponent<TitleStart>();
		Set(start.AddComponent<TitleSceneChange>(), "m_SEName", "SE_Btn");
		start.AddComponent<ButtonAction>();
	}

	static void Event()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		GameObject text = Make("EventText", 0, 0, 30, 30);
		// Arguments are evaluated left to right, so EventManager is added before the UILabel that
		// becomes its m_Label; both sit on the same object.
		Set(text.AddComponent<EventManager>(), "m_Label", Label(text, string.Empty), "m_Excel", Texts);
		Button("Skip", 250, 500, "btn_skip").AddComponent<OPEDSkip>();
	}

	static void Game()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		// The sprite name starts empty; CharaManager.Start fills it with the character's
		// Wait_Sprite01.
		GameObject chara = Make("Chara", 0, -100, 300, 300);
		Sprite(chara, string.Empty);
		Set(chara.AddComponent<CharaManager>(), "m_CharaData", Charas);
		chara.AddComponent<CharaEat>();
		chara.AddComponent<CharaInjection>();
		GameObject shadow = Make("Shadow", 0, -160, 136, 76);
		Sprite(shadow, "shadow");
		Set(shadow.AddComponent<ShadowController>(), "m_CharaObj", chara);
		Talk();
		GameObject feedNum = Make("FeedNum", 200, 450, 30, 30);
		Label(feedNum, string.Empty);
		feedNum.AddComponent<FeedNumView>();
		// The strings Eat and Injection match the method names of CharaManager on the Chara
		// object, which is the target of both buttons.
		Set(Button("EatBtn", -200, -450, "btn_eat").AddComponent<UIButtonMessage>(), "target", chara, "functionName", "Eat");
		Set(Button("DrugBtn", 0, -450, "btn_drug").AddComponent<UIButtonMessage>(), "target", chara, "functionName", "Injection");
		Button("FeedBtn", 200, -450, "btn_feed").AddComponent<FeedBtn>();
		// Carries the same component as the Tab1 tab in the books, so it opens the first book.
		Button("BookBtn0", -250, 450, "btn_book").AddComponent<OneIcon>();
	}

	// The talk bubbles of the character and of the player.
	static void Talk()
	{
		// Each label is parented to its bubble and each bubble to Talk, so hiding a bubble object
		// also removes its label from the active hierarchy.
		GameObject talk = Make("Talk", 0, 0);
		GameObject man = Make("ManTalk", 0, 250, 400, 150);
		Sprite(man, "talk_man");
		GameObject manLabel = Make("ManLabel", -180, 250, 24, 24);
		GameObject player = Make("PlayerTalk", 0, -350, 400, 100);
		Sprite(player, "talk_player");
		GameObject playerLabel = Make("PlayerLabel", 0, -350, 24, 24);
		man.transform.parent = talk.transform;
		manLabel.transform.parent = man.transform;
		player.transform.parent = talk.transform;
		playerLabel.transform.parent = player.transform;
		Set(talk.AddComponent<TalkManager>(), "m_Excel", Talks, "m_ManObj", man, "m_PlayerObj", player,
			"m_ManLabel", Label(manLabel, string.Empty), "m_PlayerLabel", Label(playerLabel, string.Empty));
	}

	static void Feed()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		GameObject shout = Make("Shout", 0, 0, 200, 120);
		// The shout sprite starts disabled; only the returned UISprite is switched off, so the
		// object stays active.
		Sprite(shout, "shout01").enabled = false;
		Shout shoutComponent = shout.AddComponent<Shout>();
		GameObject[] feeds = new GameObject[6];
		for (int i = 0; i < feeds.Length; i++)
		{
			// A grid of three columns and two rows: column i % 3 gives x of -200, 0 or 200, and
			// row i / 3 gives y of -150 or -350. For example, i = 4 gives (0, -350).
			feeds[i] = Make("Feed" + i, -200 + 200 * (i % 3), -150 - 200 * (i / 3), 120, 120);
			Sprite(feeds[i], "field_food");
			feeds[i].AddComponent<Swipe>();
			Feed feed = Set(feeds[i].AddComponent<Feed>(), "m_Shout", shoutComponent);
			for (int kind = 1; kind <= 36; kind++)
			{
				// kind.ToString("00") pads to two digits, so kind 7 sets m_ChangeSpriteName07 to
				// field_food07 and m_SwipeSpriteName07 to field_food07_swipe.
				Set(feed, "m_ChangeSpriteName" + kind.ToString("00"), "field_food" + kind.ToString("00"),
					"m_SwipeSpriteName" + kind.ToString("00"), "field_food" + kind.ToString("00") + "_swipe");
				// Shout numbers its fields 01 to 09, then 010 to 036.
				Set(shoutComponent, "m_ChangeSpriteName0" + kind, "shout" + kind.ToString("00"));
			}
			// All six feeds start inactive and reach FeedCreate only through the m_Feed array.
			feeds[i].SetActive(false);
		}
		Set(Make("FeedCreate", 0, 0).AddComponent<FeedCreate>(), "m_Feed", feeds);
		GameObject feedNum = Make("FeedNum", 200, 450, 30, 30);
		Label(feedNum, string.Empty);
		feedNum.AddComponent<FeedNumView>();
		GameObject back = Button("Back", -250, 450, "btn_back");
		// The back button carries both components, so one tap reaches FeedNumSave and OPEDSkip.
		back.AddComponent<FeedNumSave>();
		back.AddComponent<OPEDSkip>();
	}

	static void PictureBook()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		for (int i = 0; i < 21; i++)
		{
			// Indices 0 to 8 become BookIcon0 to BookIcon8, 9 to 17 become Page2Icon0 to
			// Page2Icon8, and 18 to 20 become Page3Icon0 to Page3Icon2. The grid has three columns
			// of 200 and rows 120 apart; i = 20 lands at (200, -320).
			GameObject icon = Make(i < 9 ? "BookIcon" + i : i < 18 ? "Page2Icon" + (i - 9) : "Page3Icon" + (i - 18),
				-200 + 200 * (i % 3), 400 - 120 * (i / 3), 100, 100);
			Sprite(icon, string.Empty);
			if (i < 9)
			{
				icon.AddComponent<BookIcon>();
			}
			else if (i < 18)
			{
				icon.AddComponent<BookIcon_2>();
			}
			else
			{
				icon.AddComponent<BookIcon_3>();
			}
			icon.AddComponent<ButtonAction>();
		}
		// The null leaves out the tab of the book being shown, so each book scene offers only the
		// other two.
		Tabs(null, "Tab2", "Tab3");
	}

	static void PictureBook2()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		GameObject collider = Collider();
		// Set returns the component with its own type, so the same PanelMoveControl2 can be handed
		// to every icon and to both info buttons.
		PanelMoveControl2 panelControl = Set(Panel().AddComponent<PanelMoveControl2>(), "m_MoveSpeed", 5f, "m_DownSpeed", 1f);
		for (int i = 0; i < 36; i++)
		{
			// A six-column grid 100 units apart: x runs from -250 to 250 and y from 400 down to
			// -100. For example, i = 35 sits at (250, -100).
			GameObject icon = Make("EsaIcon" + i, -250 + 100 * (i % 6), 400 - 100 * (i / 6), 80, 80);
			Sprite(icon, string.Empty);
			// Icons 0 to 9 get EsaIcon, 10 to 22 get EsaIcon2 and 23 to 35 get EsaIcon_2; Set
			// finds their fields through the runtime type, so typing the variable as Component is
			// enough.
			Component esaIcon = i < 10 ? icon.AddComponent<EsaIcon>() : i < 23 ? icon.AddComponent<EsaIcon2>() : icon.AddComponent<EsaIcon_2>();
			Set(esaIcon, "m_PanelObj", panelControl, "m_GoalPos", 1f);
			icon.AddComponent<ButtonAction>();
		}
		GameObject image = Make("InfoEsaImage", 0, 100, 200, 200);
		Sprite(image, string.Empty);
		image.AddComponent<InfoEsaImage>();
		GameObject infoLabel = Make("InfoLabel", 0, -100, 24, 24);
		Set(Make("InfoManager2", 0, 0).AddComponent<InfoManager2>(), "m_ColliderPanel", collider, "m_ExcelData", Texts, "m_InfoLabel", Label(infoLabel, string.Empty));
		Set(Button("InfoBack2", 200, 250, "btn_close").AddComponent<InfoBack2>(), "m_PanelObj", panelControl);
		GameObject infoBtn = Button("InfoBtn2", 250, -450, "btn_info");
		Set(infoBtn.AddComponent<InfoBtn2>(), "m_PanelObj", panelControl, "m_GoalPos", 1f);
		// The UIButtonMessage targets the button's own object with the name test.
		Set(infoBtn.AddComponent<UIButtonMessage>(), "target", infoBtn, "functionName", "test");
		Tabs("Tab1", null, "Tab3");
	}

	static void PictureBook3()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		for (int id = 1; id <= 4; id++)
		{
			// The four ending buttons stack 150 apart, from y 300 for id 1 down to -150 for id 4.
			Button("EndingIcon" + id, 0, 450 - 150 * id, "book_endbutton").AddComponent<EndingIcon>();
		}
		Tabs("Tab1", "Tab2", null);
	}

	// The tabs to the other books and Back to Game.
	static void Tabs(string one, string two, string three)
	{
		// A null name skips that tab; Back is added whatever is passed.
		if (one != null)
		{
			Button(one, -200, -450, "tab1").AddComponent<OneIcon>();
		}
		if (two != null)
		{
			Button(two, 0, -450, "tab2").AddComponent<TwoIcon>();
		}
		if (three != null)
		{
			Button(three, 200, -450, "tab3").AddComponent<ThreeIcon>();
		}
		Button("Back", -250, 500, "btn_back").AddComponent<OPEDSkip>();
	}

	static void PictureDetail()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		GameObject chara = Make("Chara", 0, -100, 300, 300);
		Sprite(chara, string.Empty);
		Set(chara.AddComponent<CharaManager>(), "m_CharaData", Charas);
		Talk();
		GameObject percent = Make("TalkPercent", 200, 450, 30, 30);
		Label(percent, string.Empty);
		percent.AddComponent<TalkPercent>();
		GameObject collider = Collider();
		PanelMoveControl panelControl = Set(Panel().AddComponent<PanelMoveControl>(), "m_MoveSpeed", 5f, "m_DownSpeed", 1f);
		GameObject infoLabel = Make("InfoLabel", 0, 0, 24, 24);
		Set(Make("InfoManager", 0, 0).AddComponent<InfoManager>(), "m_InfoLabel", Label(infoLabel, string.Empty), "m_ExcelData", Texts, "m_ColliderPanel", collider);
		Set(Button("InfoBtn", 250, -450, "btn_info").AddComponent<InfoBtn>(), "m_PanelObj", panelControl, "m_GoalPos", 1f);
		Set(Button("InfoBack", 200, 250, "btn_close").AddComponent<InfoBack>(), "m_PanelObj", panelControl);
		// Unlike the books, the detail screen's back button uses OneIcon and sits at the same spot
		// as the books' Back.
		Button("Back0", -250, 500, "btn_back").AddComponent<OneIcon>();
	}

	// The info popup's collider, which blocks the screen behind it while it is open.
	static GameObject Collider()
	{
		// The width and height of 640 by 1136 match the UI size used by Session, so the collider
		// covers the whole screen; it starts inactive.
		GameObject collider = Make("InfoCollider", 0, 0, 640, 1136);
		Sprite(collider, "info_collider");
		collider.SetActive(false);
		return collider;
	}

	// The info popup's panel, closed at scale 0.
	static GameObject Panel()
	{
		// The width and height of zero become a localScale of (0, 0, 1).
		GameObject panel = Make("InfoPanel", 0, 0, 0, 0);
		Sprite(panel, "info_panel");
		return panel;
	}

	static void Ending()
	{
		Make("Advertisement", 0, 0).AddComponent<AdvertisementInit>();
		GameObject text = Make("EndingText", 0, 0, 30, 30);
		UILabel label = Label(text, string.Empty);
		GameObject still = Make("Still", 0, 100, 1, 1);
		UISprite stillSprite = Sprite(still, string.Empty);
		// A blank placeholder atlas: one sprite for each "<still>" row of the endings.
		UIAtlas atlas = Make("StillAtlas", 0, 0).AddComponent<UIAtlas>();
		// Rows from every sheet are searched, and the sprite is named after the text following the
		// prefix. For example, a row reading <still>end1 would yield a sprite end1 with a 600 by
		// 400 outer rect.
		foreach (OtherTexts.Param row in Texts.sheets.SelectMany(s => s.list).Where(p => p.text.StartsWith("<still>")))
		{
			atlas.spriteList.Add(new UIAtlas.Sprite { name = row.text.Substring("<still>".Length), outer = new Rect(0, 0, 600, 400) });
		}
		GameObject tapMark = Make("TapMark", 250, -500, 50, 50);
		Sprite(tapMark, "tap_mark");
		Blinking blinking = tapMark.AddComponent<Blinking>();
		GameObject back = Button("Back0", -250, 500, "btn_back");
		back.AddComponent<ThreeIcon>();
		// The button starts inactive and is handed to EndingManager as m_BackButton.
		back.SetActive(false);
		Set(text.AddComponent<EndingManager>(), "m_Label", label, "m_Excel", Texts, "m_EndingStill", stillSprite,
			"m_StillAtlas", atlas, "m_BackButton", back, "m_Bliking", blinking);
	}

	/// <summary>
	/// Width and height are stored as localScale x and y, with z fixed at 1, not as a widget size.
	/// Session's Swipe reads this y scale as the object's height, and ButtonAction grows it when
	/// pressed.
	/// </summary>
	static GameObject Make(string name, float x, float y, float width = 1, float height = 1)
	{
		GameObject go = new GameObject(name);
		go.transform.localPosition = new Vector3(x, y);
		go.transform.localScale = new Vector3(width, height, 1);
		return go;
	}

	/// <summary>
	/// Returns the new UISprite, so callers can keep it or change it, as Feed does with enabled.
	/// </summary>
	static UISprite Sprite(GameObject go, string spriteName)
	{
		UISprite sprite = go.AddComponent<UISprite>();
		sprite.spriteName = spriteName;
		return sprite;
	}

	static UILabel Label(GameObject go, string text)
	{
		UILabel label = go.AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	/// <summary>
	/// Every button is 100 by 100 in scale and gets ButtonAction, so each one grows while pressed.
	/// </summary>
	static GameObject Button(string name, float x, float y, string spriteName)
	{
		GameObject go = Make(name, x, y, 100, 100);
		Sprite(go, spriteName);
		go.AddComponent<ButtonAction>();
		return go;
	}

	// Sets serialized fields, private ones too, from name and value pairs.
	static T Set<T>(T component, params object[] namesAndValues) where T : Component
	{
		for (int i = 0; i < namesAndValues.Length; i += 2)
		{
			FieldInfo field = component.GetType().GetField((string)namesAndValues[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			field.SetValue(component, namesAndValues[i + 1]);
		}
		return component;
	}
}
