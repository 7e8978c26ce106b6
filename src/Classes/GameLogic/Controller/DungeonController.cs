/*
 * Tracks how far the hero has travelled, scrolls two background images to match, and shows the
 * distance in the dungeon info text. Each frame that the hero is in the Move state, OnUpdate turns
 * move speed times frame time into a distance step. That step is added to distance, passed to the
 * current monster's Move, and used to shift both backgrounds left. Only distance is saved, after a
 * version int. OnAwake must run before Reset or OnUpdate, because it finds the background images
 * and records their starting X positions, which Reset restores.
 */
using UnityEngine;
using UnityEngine.UI;

public class DungeonController : XMonoObject, IXMemoryStream
{
    // Serializable Member Properties
    public double distance { get; private set; }
    private int saveFileVersion = 1;

    // UI objects
    Image background1;
    Image background2;
    float background1OriginalPositionX;
    float background2OriginalPositionX;

    // Functions
    public void WriteTo(XMemoryStream memoryStream)
    {
        // The stream order is version then distance, and ReadFrom must read in that same order.
        memoryStream.Write(saveFileVersion);
        memoryStream.Write(distance);
    }
    public void ReadFrom(XMemoryStream memoryStream)
    {
        // The version is read only to keep the stream position in step; distance follows it.
        int saveFileVersionLoaded = memoryStream.ReadInt();
        distance = memoryStream.ReadDouble();
    }




    protected override void OnAwake()
    {
        base.OnAwake();

        // instance variables setting
        distance = 0;

        // scene objects
        background1 = GameObject.Find("Canvas").transform.FindChild("BattleField").FindChild("Background").GetComponent<Image>();
        // The starting X is kept so Reset can put this background back where the scene placed it.
        background1OriginalPositionX = background1.GetComponent<RectTransform>().anchoredPosition.x;
        background2 = GameObject.Find("Canvas").transform.FindChild("BattleField").FindChild("Background2").GetComponent<Image>();
        background2OriginalPositionX = background2.GetComponent<RectTransform>().anchoredPosition.x;
    }

    public void Reset()
    {
        // instance variables setting
        distance = 0;

        // Only X is restored; Y keeps whatever value it has now.
        background1.GetComponent<RectTransform>().anchoredPosition = XVector2Helper.Create(background1OriginalPositionX, background1.GetComponent<RectTransform>().anchoredPosition.y); 
        background2.GetComponent<RectTransform>().anchoredPosition = XVector2Helper.Create(background2OriginalPositionX, background2.GetComponent<RectTransform>().anchoredPosition.y);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // Distance and scrolling advance only while the hero walks, so they freeze during attacks.
        if (HeroManager.Instance.CurrentHeroController().state == HeroController.State.Move)
        {
            // Example: a move speed of 1.0 at a frame time of 0.016 s gives a step of 0.016.
            double distanceIncrement = HeroManager.Instance.CurrentHeroController().MoveSpeedFinal() * Time.deltaTime;
            distance += distanceIncrement;
            // The monster moves by the same step, so it closes in on the hero as the ground
            // scrolls.
            MonsterManager.Instance.CurrentMonster().Move((float)distanceIncrement);

            UpdateDungeonInfo();

            // background1
            background1.GetComponent<RectTransform>().anchoredPosition = XVector2Helper.Create(background1.GetComponent<RectTransform>().anchoredPosition.x - (float)distanceIncrement * 60,
                background1.GetComponent<RectTransform>().anchoredPosition.y); 
            // Once a background has moved left past its own sprite width, it jumps right by two
            // widths. Example: with a width of 800, an x of -801 becomes 799.
            if (background1.GetComponent<RectTransform>().anchoredPosition.x < -1 * background1.sprite.SizeWidthPixel())
            {
                background1.GetComponent<RectTransform>().anchoredPosition = XVector2Helper.Create(background1.GetComponent<RectTransform>().anchoredPosition.x +
                    background1.sprite.SizeWidthPixel() * 2, background1.GetComponent<RectTransform>().anchoredPosition.y);
            }

            // background2
            background2.GetComponent<RectTransform>().anchoredPosition = XVector2Helper.Create(background2.GetComponent<RectTransform>().anchoredPosition.x - (float)distanceIncrement * 60,
                background2.GetComponent<RectTransform>().anchoredPosition.y); 
            if (background2.GetComponent<RectTransform>().anchoredPosition.x < -1 * background2.sprite.SizeWidthPixel())
            {
                background2.GetComponent<RectTransform>().anchoredPosition = XVector2Helper.Create(background2.GetComponent<RectTransform>().anchoredPosition.x +
                    background2.sprite.SizeWidthPixel() * 2, background2.GetComponent<RectTransform>().anchoredPosition.y);
            }
        }
    }

    public void UpdateDungeonInfo()
    {
        Text dungeonInfoText = GameObject.Find("Canvas").transform.FindChild("DungeonInfo").GetComponent<Text>();
        // The distance is truncated for display. Example: 123.7 shows as "Dungeon Endless - 123M".
        dungeonInfoText.text = DungeonName() + " - " + ((int)distance).ToString() + "M";
    }
    public string DungeonName()
    {
        return "Dungeon Endless";
    }

    public double CurrentRewardSoulPoint()
    {
        int heroLevel = (int)HeroManager.Instance.CurrentHeroController().heroData.level;

        // This uses integer division. Example: level 45 gives 45/3 = 15, bonus 45/30 + 1 = 2, so
        // the reward is 30. Levels 1 and 2 give 0.
        int rewardSoulPoint = heroLevel / 3;
        int bonusLevel = heroLevel / 30 + 1;
        rewardSoulPoint *= bonusLevel;

        // The reward is capped at 999.
        if (rewardSoulPoint > 999)
            rewardSoulPoint = 999;

        return rewardSoulPoint;
    }

}
