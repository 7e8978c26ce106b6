/*
 * Upgrade button for the single hero parameter picked by type. Each update it shows that
 * parameter's soul and upgrade points and picks its sprite and label by whether an upgrade is
 * allowed. A click asks the hero data to upgrade that type.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeroInfoParameterButton : XMonoObject
{
	public Sprite upgradeValidButtonSprite;
	public Sprite upgradeInvalidButtonSprite;
	
	public HeroParameter.Type type;
	
	Image buttonImage;
	Text text;
	
	protected override void OnAwake()
	{
		base.OnAwake ();
		// The Text comes from a child and the Image from this object; both are cached once here
		// and used on every update.
		text = GetComponentInChildren<Text>();
		buttonImage = GetComponent<Image>();
	}
	
	protected bool LevelUpdateValid()
	{
		HeroController controller = HeroManager.Instance.CurrentHeroController();
		// Allowed only when the hero's TotalPoint is above zero and the parameter itself says an
		// upgrade is possible.
		if (controller.heroData.TotalPoint() > 0 && controller.heroData.Parameter(type).UpgradePossible())
		{
			return true;
		}
		
		return false;
	}
	
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		HeroParameter p = HeroManager.Instance.CurrentHeroController().heroData.Parameter(type);
		
		if(LevelUpdateValid())
		{
			text.text = "Sp : ".Append(p.soulPoint).Append(" , Up : ").Append(p.upgradePoint);
			text.text = text.text.Append("\nUpgrade");
			buttonImage.sprite = upgradeValidButtonSprite;
		}
		else
		{
			text.text = "Soul Point : ".Append(p.soulPoint).Append("\nUpgrade Point : ").Append(p.upgradePoint);
			buttonImage.sprite = upgradeInvalidButtonSprite;
		}
	}
	
	public void OnLevelUpButtonClicked()
	{
		HeroManager.Instance.CurrentHeroController().heroData.Upgrade(type);
	}
}
