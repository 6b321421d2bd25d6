/*
 * The levels, built in code as their scenes would hold them (scene files are not written here).
 * Art is a blank placeholder: a Renderer marks what is shown, a Collider2D what can be tapped.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Build is the target of Engine.buildLevel. Objects made while it runs are not woken until it
/// returns, so fields wired after AddComponent are already set when Awake runs.
/// </summary>
public static class Levels
{
	// The inspector value on InitializeAds.
	public static string GameId;

	// The name-to-level table of casetouched.checkTouch.
	public static readonly (string name, int level)[] Menu = {
		("weapon_case", 2), ("esports2013", 3), ("weapon_case2", 4), ("operationbravo_case", 5),
		("winteroffensive_case", 6), ("winter2013-14", 7), ("weapon_case3", 8), ("operationphoneix", 9),
		("huntsman_case", 10), ("operationbreakout_case", 11), ("summer_case", 12), ("sticker_capsule", 13),
		("sticker_capsule2", 14), ("emskatowice_challengers2014", 15), ("emskatowice_legends2014", 16), ("community_capsule1", 17),
		("eslonechallengers", 18), ("eslonelegends", 19), ("vanguard_case", 21), ("dreamhack_capsule", 22),
		("chroma_case", 23), ("cache_souvenir", 24), ("inferno_souvenir", 25), ("cobblestone_package", 26),
		("mirage_souvenir", 28), ("chroma_case2", 29), ("nuke_souvenir", 30), ("overpass_souvenir", 31),
		("dust2_souvenir", 32), ("falchion_case", 33), ("shadow_case", 34), ("revolver_case", 35),
	};

	// What a level's 200 slots hold: a name that casetouched prices, its rarity tag and its share of the slots.
	static readonly (string name, string tag, int slots)[] CaseItems = {
		("famas_doomkitty", "mil-spec", 60), ("m4a4_fadedzebra", "mil-spec", 50), ("mag7_memento", "mil-spec", 40),
		("galirar_orange", "restricted", 20), ("p250splash", "restricted", 15), ("sawedoff_orange", "classified", 9),
		("awp_boom", "convert", 4), ("knife", "convert_knife", 2),
	};
	/// <summary>
	/// Each item table's slots add up to 200: here 70+50+40+20+15+5, and for cases
	/// 60+50+40+20+15+9+4+2.
	/// </summary>
	static readonly (string name, string tag, int slots)[] CapsuleItems = {
		("gg", "mil-spec", 70), ("gl", "mil-spec", 50), ("hf", "mil-spec", 40),
		("vigilance_holo", "restricted", 20), ("fearsome_holo", "restricted", 15), ("crown_foil", "classified", 5),
	};
	/// <summary>
	/// 80+70+35+11+4 is 200 as well. Neither this table nor CapsuleItems has a "knife" row.
	/// </summary>
	static readonly (string name, string tag, int slots)[] SouvenirItems = {
		("tec9_isaac", "mil-spec", 80), ("p2000_pulse", "mil-spec", 70), ("aug_torque", "restricted", 35),
		("scar20_cyrex", "classified", 11), ("ak47_vlucan", "convert", 4),
	};

	/// <summary>
	/// There are thirteen finishes, so taking 12 leaves out "Vanilla".
	/// </summary>
	static readonly string[] Finishes = {
		"Fade", "Slaughter", "Crimson Web", "Case Hardened", "Blue Steel", "Night",
		"Stained", "Boreal Forest", "Forest DDPAT", "Safari Mesh", "Scorched", "Urban Masked", "Vanilla",
	};
	/// <summary>
	/// Knives("Karambit", 2) gives "Karambit | Fade" and "Karambit | Slaughter".
	/// </summary>
	static IEnumerable<string> Knives(string kind, int count) => Finishes.Take(count).Select(finish => kind + " | " + finish);
	public static readonly string[] Huntsman = Knives("Huntsman Knife", 12).ToArray();
	public static readonly string[] Butterfly = Knives("Butterfly Knife", 12).ToArray();
	public static readonly string[] Falchion = Knives("Falchion Knife", 12).ToArray();
	/// <summary>
	/// Four kinds with all 13 finishes plus M9 Bayonet with 12 make 64 names.
	/// </summary>
	public static readonly string[] AllKnives = Knives("Bayonet", 13).Concat(Knives("Flip Knife", 13))
		.Concat(Knives("Gut Knife", 13)).Concat(Knives("Karambit", 13)).Concat(Knives("M9 Bayonet", 12)).ToArray();

	/// <summary>
	/// Capsule levels are 13 to 19 and 22, and souvenir levels are 24 to 26, 28 and 30 to 32. Any
	/// other level that Build passes to Case gets the case table and knives.
	/// </summary>
	static bool IsCapsule(int level) => level >= 13 && level <= 19 || level == 22;
	static bool IsSouvenir(int level) => level >= 24 && level <= 26 || level == 28 || level >= 30 && level <= 32;

	public static void Build(int level)
	{
		// Every level gets this camera first, at z -10, neither tappable nor shown. Camera.main
		// finds it first, and it is never a tap target or listed as shown.
		var camera = Make("Main Camera", 0f, 0f, -10f, tappable: false, shown: false);
		camera.AddComponent<Camera>();
		if (level == 0)
			StartScreen();
		else if (level == 1)
			MainMenu();
		else if (level == 20)
			Inventory(camera);
		else if (level == 27)
			Stats();
		else
			Case(camera, level);
	}

	/// <summary>
	/// The defaults make an active, shown object with a 1.4 by 0.8 tap box centred on its position.
	/// </summary>
	static GameObject Make(string name, float x, float y, float z = 0f, bool active = true, bool tappable = true, bool shown = true, float width = 1.4f, float height = 0.8f)
	{
		var go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		if (tappable)
			go.AddComponent<Collider2D>().size = new Vector2(width, height);
		if (shown)
			go.AddComponent<Renderer>();
		go.SetActive(active);
		return go;
	}

	static GUIText Label(string name, string text = "")
	{
		// A label has no Collider2D or Renderer, so it is never tapped or listed as shown. The
		// host prints it only while its text is not empty.
		var label = new GameObject(name).AddComponent<GUIText>();
		label.text = text;
		return label;
	}

	static GameObject Animated(GameObject go, string clip = "")
	{
		// With the default empty clip, Play() records "" as playing, and the host still prints it
		// since it is not null.
		go.AddComponent<Animation>().clip = clip;
		return go;
	}

	// The object that carries casetouched and collisions, with backtobase saving through it.
	static casetouched Manager(GameObject go, GUIText knifeName)
	{
		var touched = go.AddComponent<casetouched>();
		var keeper = go.AddComponent<collisions>();
		// Here collisions and casetouched both point back at their own object, unlike in Case,
		// where each points at the other's object.
		keeper.casetouchedobject = go;
		keeper.name_of_knife = knifeName;
		touched.otherObject = go;
		go.AddComponent<backtobase>().InventoryObject = go;
		return touched;
	}

	static void StartScreen()
	{
		var ads = new GameObject("start").AddComponent<InitializeAds>();
		ads.gameID = GameId;
		ads.wheel = Animated(Make("wheel", 0f, 0f, active: false, tappable: false));
		ads.gameObject.AddComponent<splash>();
		Manager(new GameObject("manager"), Label("knife_name"));
	}

	static void MainMenu()
	{
		// Names go eight to a row from x -5.25 in steps of 1.5, with rows at y 3, 2, -1 and -2, so
		// i = 9 lands at (-3.75, 2). Menu can hold at most 32 names, since i / 8 indexes the
		// four-row array.
		for (int i = 0; i < Menu.Length; i++)
			Make(Menu[i].name, -5.25f + i % 8 * 1.5f, new[] { 3f, 2f, -1f, -2f }[i / 8]);
		var manager = new GameObject("manager");
		var touched = Manager(manager, Label("knife_name"));
		touched.cases_back = Animated(Make("cases_back", 0f, 0f, 1f, false, false));
		touched.capsules_back = Animated(Make("capsules_back", 0f, 0f, 1f, false, false));
		touched.souvenirs_back = Animated(Make("souvenirs_back", 0f, 0f, 1f, false, false));
		Make("left_back", -5.5f, -3.2f);
		Make("down_back", 0f, -3.2f);
		Make("right_back", 5.5f, -3.2f);
		Make("close_cases", -3f, -4.2f);
		Make("close_souvenir", 0f, -4.2f);
		Make("close_capsules", 3f, -4.2f);
		touched.inventory_bag = Make("inventory_bag", 5.8f, 4.3f);
		var layout = manager.AddComponent<position_objects>();
		// At z -2 these three win taps over overlapping objects at z 0, since OverlapPoint picks
		// the lowest z.
		layout.info = Make("info", -8.2f, -4.42f, -2f);
		layout.achievements = Make("achievement", -8.2f, 4.3f, -2f);
		layout.leaderboard = Make("leaderboard", -6.6f, 4.3f, -2f);
	}

	static void Case(GameObject camera, int level)
	{
		var items = IsCapsule(level) ? CapsuleItems : IsSouvenir(level) ? SouvenirItems : CaseItems;
		bool knives = !IsCapsule(level) && !IsSouvenir(level);
		var slot = new GameObject("slot");
		slot.AddComponent<AudioSource>();
		var touched = slot.AddComponent<casetouched>();
		// The marker is a thin trigger at the prefabs' spot, (0, 0.48). Trigger messages need one
		// trigger and one Rigidbody2D, and every prefab below carries a body, so an active copy
		// overlapping the marker messages both objects.
		var marker = Make("marker", 0f, 0.48f, 1f, tappable: false, shown: false);
		marker.AddComponent<Collider2D>().size = new Vector2(0.05f, 2f);
		marker.GetComponent<Collider2D>().isTrigger = true;
		marker.AddComponent<AudioSource>();
		var picker = marker.AddComponent<collisions>();
		picker.casetouchedobject = slot;
		slot.AddComponent<backtobase>().InventoryObject = marker;
		// The knife slot's name and the list that collisions draws the knife from, by level.
		var (knifeSlot, knifeNames, knifeList) = level == 10 ? ("huntsman_knife", Huntsman, picker.huntsman_knives)
			: level == 11 ? ("butterfly_knife", Butterfly, picker.butterfly_knives)
			: level == 33 || level == 34 ? ("falchion_knife", Falchion, picker.falchion_knives)
			: ("knife", AllKnives, picker.all_knives);

		var weapons = new List<GameObject>();
		foreach (var (name, tag, slots) in items)
		{
			// The "knife" row takes the level's knife slot name, such as "huntsman_knife" on level
			// 10.
			var prefab = Make(name == "knife" ? knifeSlot : name, 0f, 0.48f, active: false, width: 3.7f, height: 2f);
			prefab.tag = tag;
			prefab.AddComponent<Rigidbody2D>();
			// One prefab fills as many entries as its slots, so of the 200 entries in weapons, 60
			// are famas_doomkitty (30%) and 2 are the knife slot (1%).
			weapons.AddRange(Enumerable.Repeat(prefab, slots));
		}
		touched.weapons = weapons.ToArray();
		touched.otherObject = marker;
		touched.camera_object = camera;
		touched.letsgo = Make("lets_go", 0f, -2.5f);
		touched.letsgo1 = Make("lets_go1", 0f, -2.5f, active: false);
		touched.letsgo_grey = Make("lets_go_grey", 0f, -2.5f, active: false);
		touched.price = Make("price_button", 3f, -2.5f, active: false);
		touched.price_disabled = Make("price_disabled", 3f, -2.5f);
		touched.yes = Make("yes", -1.5f, -3.8f, -7f, false);
		touched.no = Make("no", 1.5f, -3.8f, -7f, false);
		// The bag is given the clip "bagAnim", so Play() with no name records that clip.
		touched.inventory_bag = Animated(Make("inventory_bag", 8f, 4f, -7f), "bagAnim");
		// At y 6.5 the menu lies beyond the 5-unit half height of a camera at the origin, so the
		// host does not list it as shown there.
		touched.menu = Animated(Make("menu", 0f, 6.5f, -3f));
		Make("up_arrow", 0f, 4.3f);
		touched.keep_itemm = Label("keep_text", "Keep this item?");
		touched.item_price = Label("price_text");
		touched.item_price.gameObject.AddComponent<ScalePrice>();

		var counts = slot.AddComponent<guitext_assembly>();
		counts.number_opened = Label("items_opened");
		counts.number_spent = Label("money_spent");
		counts.mil_spec = Label("mil_spec");
		counts.restricted = Label("restricted");
		counts.classified = Label("classified");
		counts.convert = Label("covert");
		counts.convert_knife = Label("knives");
		var fonts = camera.AddComponent<ScaleFont2>();
		fonts.cases = counts.number_opened;
		fonts.money = counts.number_spent;
		fonts.values = new[] { counts.mil_spec, counts.restricted, counts.classified, counts.convert, counts.convert_knife };
		fonts.keep_item = touched.keep_itemm;
		var swipe = Animated(camera).AddComponent<SwipeScript>();
		swipe.keep = touched.keep_itemm;
		swipe.slot_object = slot;

		var layout = slot.AddComponent<position_objects>();
		layout.bag = touched.inventory_bag;
		layout.sprites9 = Make("sprites9", 0f, -4.5f, 2f, false, false);
		layout.sprites163 = Make("sprites163", 0f, -4.5f, 2f, false, false);
		// Capsule and souvenir levels stop here, with no knife label, wall or knife objects.
		if (!knives)
			return;
		// One label serves as the knife name for both collisions and ScaleFont2.
		picker.name_of_knife = fonts.nameOfKnife = Label("knife_name");
		// At 20 by 12 the wall covers the whole 1920x1080 view (about 17.8 by 10). At z -8 it
		// takes any tap once active, ahead of yes and no at z -7.
		picker.blue_wall = Make("close_wall", 0f, 0f, -8f, false, width: 20f, height: 12f);
		picker.gold_circle = Make("gold_circle", 0f, 0.5f, -8.5f, false, false);
		// Each knife name becomes an inactive, untappable object in the picker's list, so level 10
		// adds 12.
		foreach (var name in knifeNames)
			knifeList.Add(Make(name, 0f, 0.5f, -9f, false, false));
	}

	static void Inventory(GameObject camera)
	{
		var touched = camera.AddComponent<casetouched>();
		// On this level casetouched sits on the camera, with can_be_touched already true.
		touched.can_be_touched = true;
		var store = new List<GameObject>();
		// The 18 item names without the "knife" row plus 100 knife names make 118 inactive
		// objects, each tagged "item" with a 2.8 square tap box.
		foreach (var name in CaseItems.Concat(CapsuleItems).Concat(SouvenirItems).Select(item => item.name).Where(name => name != "knife")
			.Concat(Huntsman).Concat(Butterfly).Concat(Falchion).Concat(AllKnives))
		{
			var item = Make(name, 0f, 0f, active: false, width: 2.8f, height: 2.8f);
			item.tag = "item";
			store.Add(item);
		}
		camera.AddComponent<inventory_items>().store_items = store.ToArray();
		Animated(camera).AddComponent<SwipeScript>();
		// Here collisions sits on an object of its own, and backtobase saves through that object.
		var keeper = new GameObject("inventory_keeper").AddComponent<collisions>();
		keeper.casetouchedobject = camera;
		camera.AddComponent<backtobase>().InventoryObject = keeper.gameObject;
		// Remove, yes1 and no1 start inactive at z -6 and -7, in front of the items at z 0.
		touched.remove = Make("remove", 0f, 0f, -6f, false, width: 2.4f, height: 1.4f);
		touched.yes = Make("yes1", 0f, 0f, -7f, false, width: 0.7f, height: 0.5f);
		touched.no = Make("no1", 0f, 0f, -7f, false, width: 0.7f, height: 0.5f);
		camera.AddComponent<position_objects>().clear_button = Make("clear_button", -7.5f, 4.39f, -2f, tappable: false);
		// limit_inventory sits on the items_count label and is handed the camera object.
		Label("items_count").gameObject.AddComponent<limit_inventory>().inventory_object = camera;
	}

	static void Stats()
	{
		var page = new GameObject("stats_page");
		var touched = page.AddComponent<casetouched>();
		// This is a UI Text, so the host prints its line breaks as " / ".
		var stats = new GameObject("stats").AddComponent<Text>();
		page.AddComponent<StatsScript>().stats = stats;
		touched.instructions = Make("instructions", 0f, 0f, 1f, false, false);
		Make("help", -7f, -4.3f);
		Make("finish", 7f, -4.3f);
		var layout = page.AddComponent<position_objects>();
		// These four are shown but take no taps.
		layout.mellelia = Make("author", 5.5f, -3f, -1f, tappable: false);
		layout.version = Make("version", 5.5f, 3.86f, -1f, tappable: false);
		layout.unity_logo = Make("unity_logo", 5.5f, 0.89f, -1f, tappable: false);
		layout.menu1 = Make("menu1", -5.5f, 0.02f, -1f, tappable: false);
	}
}
