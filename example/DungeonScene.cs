/*
 * Builds every scene object in code through Create, Prefab and Label, then lets the host drive it:
 * Wait, Tap and Click each end by playing frames through Host.PlayFrame. Prefabs and the canvas
 * stay inactive while components are added, so no Awake runs until SetActive(true) reaches them.
 * Positions are screen pixels on a 720 by 1280 canvas centred at 360, 640. The battle field fills
 * the band from y 700 to 1100.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// The dungeon scene as Unity would load it: its objects laid out in code (no scene file), public fields set before Awake,
// the Canvas woken before SceneDuengeonManager; then frames, taps and clicks as the host gives them.
public static class DungeonScene
{
	public const float FrameSeconds = 1f / 30;

	public static void Load ()
	{
		// Inactive template, so its Text and controller are not woken here.
		// MonsterDamageNumberManager receives it as damagePrefab.
		GameObject damageNumberPrefab = Prefab("DamageNumber");
		damageNumberPrefab.AddComponent<Text>();
		damageNumberPrefab.AddComponent<MonsterDamageNumberController>();

		GameObject touchEffectPrefab = Prefab("TouchEffect");
		touchEffectPrefab.AddComponent<TouchEffect>();
		// Circle and Hammer are children of the touch effect template, at its origin. Copies of
		// the template carry them along at the copy's position.
		Create("Circle", touchEffectPrefab, 0, 0, 100, 100).AddComponent<Image>().sprite = BlankSprite("touch_circle", 100);
		Create("Hammer", touchEffectPrefab, 0, 0, 60, 60).AddComponent<Image>().sprite = BlankSprite("touch_hammer", 60);

		GameObject canvas = Create("Canvas", null, 360, 640, 720, 1280);
		canvas.SetActive(false);

		GameObject battleField = Create("BattleField", canvas, 360, 900, 720, 400);
		Create("Background", battleField, 360, 900, 720, 400).AddComponent<Image>().sprite = BlankSprite("background", 720);
		// Sits one background width (720) to the right of the first, so the two images meet edge
		// to edge at x 720.
		Create("Background2", battleField, 1080, 900, 720, 400).AddComponent<Image>().sprite = BlankSprite("background", 720);
		GameObject hero = Create("Hero", battleField, 200, 900, 100, 100);
		hero.AddComponent<Animator>();
		hero.AddComponent<HeroController>();
		GameObject monster = Create("Monster", battleField, 400, 900, 100, 100);
		monster.AddComponent<Image>();
		monster.AddComponent<MonsterDamageNumberManager>().damagePrefab = damageNumberPrefab;
		monster.AddComponent<MonsterController>();
		GameObject hitEffect = Create("HitEffect", monster, 400, 900, 100, 100);
		hitEffect.AddComponent<Image>().sprite = BlankSprite("hit_effect", 100);
		hitEffect.AddComponent<MonsterHitEffectController>();
		// A centre at y 970 with height 10 puts the bar from 965 to 975, just above the monster's
		// top edge at 950.
		GameObject hpBar = Create("HPBar", monster, 400, 970, 100, 10);
		hpBar.AddComponent<Image>().sprite = BlankSprite("hp_bar", 100);
		hpBar.AddComponent<MonsterHPBarController>();
		// Added after the battle field's children, yet it wakes before them: activation wakes each
		// object's own components before its children.
		battleField.AddComponent<DungeonController>();

		Create("DungeonInfo", canvas, 360, 1140, 720, 60).AddComponent<Text>();
		// Labels fill the left half (x 0 to 360) from y 640 downward in steps of 40, ending at
		// 320.
		Label<HeroInfoLevel>(canvas, 640);
		Label<HeroInfoExp>(canvas, 600);
		Label<HeroInfoParameterAttackPower>(canvas, 560);
		Label<HeroInfoParameterAttackSpeed>(canvas, 520);
		Label<HeroInfoParameterCriticalChance>(canvas, 480);
		Label<HeroInfoParameterCriticalDamage>(canvas, 440);
		Label<HeroInfoParameterMoveSpeed>(canvas, 400);
		Label<HeroInfoSoulPoint>(canvas, 360);
		Label<HeroInfoUpgradePoint>(canvas, 320);

		// One button for each parameter type below Max, named after the type so that Click can
		// find it. Type 0 sits at y 640, type 1 at 560, and each further type 80 lower.
		for (HeroParameter.Type type = 0; type < HeroParameter.Type.Max; type++)
		{
			GameObject button = Create(type.ToString(), canvas, 540, 640 - 80 * (int)type, 300, 70);
			button.AddComponent<Image>();
			HeroInfoParameterButton parameterButton = button.AddComponent<HeroInfoParameterButton>();
			parameterButton.type = type;
			parameterButton.upgradeValidButtonSprite = BlankSprite("button_valid", 300);
			parameterButton.upgradeInvalidButtonSprite = BlankSprite("button_invalid", 300);
			Create("Text", button, 540, 640 - 80 * (int)type, 300, 70).AddComponent<Text>();
		}

		GameObject returnButton = Create("Return", canvas, 360, 200, 400, 80);
		returnButton.AddComponent<HeroInfoReturn>();
		Create("Text", returnButton, 360, 200, 400, 80).AddComponent<Text>();

		// Wakes everything under the canvas in one pass, after public fields such as type and the
		// button sprites are already set.
		canvas.SetActive(true);

		// Made inactive so that prefabTouchEffect is assigned before its Awake runs at SetActive.
		GameObject sceneManager = Prefab("SceneDuengeonManager");
		sceneManager.AddComponent<SceneDuengeonManager>().prefabTouchEffect = touchEffectPrefab;
		sceneManager.SetActive(true);
	}

	// plays frames of FrameSeconds for that much game time
	public static void Wait (float seconds)
	{
		// The frame count is rounded, so 0.01 seconds gives 0.3 frames, which rounds to 0 and
		// plays nothing. Negative seconds also play nothing.
		for (int frame = (int)Math.Round(seconds / FrameSeconds); frame > 0; frame--)
			Host.PlayFrame(FrameSeconds);
	}

	// a frame with a touch at that pixel, and one more so that every label has seen it
	public static void Tap (float x, float y)
	{
		// Began makes XInputUnit report the touch as Pressed. The second frame has no touch at
		// all.
		Host.PlayFrame(FrameSeconds, new Touch { position = new Vector2(x, y), phase = TouchPhase.Began });
		Host.PlayFrame(FrameSeconds);
	}

	// calls the handler that the scene wires to the button, then plays a frame; false when there is no such button
	public static bool Click (string name)
	{
		// Find matches the exact name among active objects only. A hidden button, or a name like
		// Text that carries neither handler, gives false.
		GameObject button = GameObject.Find(name);
		if (button?.GetComponent<HeroInfoParameterButton>() is HeroInfoParameterButton parameterButton)
			parameterButton.OnLevelUpButtonClicked();
		else if (button?.GetComponent<HeroInfoReturn>() is HeroInfoReturn returnButton)
			returnButton.OnButtonClicked();
		else
			return false;
		Host.PlayFrame(FrameSeconds);
		return true;
	}

	/// <summary>
	/// A root object, inactive from the start, so components added to it are not woken.
	/// </summary>
	static GameObject Prefab (string name)
	{
		GameObject prefab = new GameObject(name);
		prefab.SetActive(false);
		return prefab;
	}

	static void Label<T> (GameObject canvas, float y) where T : Component
	{
		// Named after the component type, for example HeroInfoLevel. At 360 wide and x 180 it
		// spans the left half.
		GameObject label = Create(typeof(T).Name, canvas, 180, y, 360, 40);
		label.AddComponent<Text>();
		label.AddComponent<T>();
	}

	// x and y are the centre in screen pixels
	static GameObject Create (string name, GameObject parent, float x, float y, float width, float height)
	{
		GameObject gameObject = new GameObject(name);
		if (parent != null)
			gameObject.transform.SetParent(parent.transform);
		// The world position of the centre; the setter turns it into an offset from the parent.
		gameObject.transform.position = new Vector3(x, y, 0);
		gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(width, height);
		return gameObject;
	}

	static Sprite BlankSprite (string name, int width)
	{
		// A blank texture one pixel high whose rectangle width makes SizeWidthPixel return width,
		// for example 720 for the background.
		Sprite sprite = Sprite.Create(new Texture2D(width, 1), new Rect(0, 0, width, 1), new Vector2(0.5f, 0.5f));
		sprite.name = name;
		return sprite;
	}
}
