/*
 * Holds one hero stat with points from two pools and turns the total into a stat value. The static
 * Value applies a linear formula per type, then multiplies it by a bonus from the current number
 * of touch units in DungeonTouchManager. Every stat therefore rises while the player taps.
 * MaxPoint sets the per-type point cap used by UpgradePossible.
 */
using UnityEngine;

public class HeroParameter : IXMemoryStream
{
    public enum Type
    {
        AttackPower = 0,
        AttackSpeed,
        CriticalChance,
        CriticalDamage,
        MoveSpeed,
        Max,
    }

    public Type type;
    public int soulPoint;
    public int upgradePoint;
    private int saveFileVersion = 1;


    // Functions
    public void WriteTo(XMemoryStream memoryStream)
    {
        memoryStream.Write(saveFileVersion);
        memoryStream.Write((int)type);
        memoryStream.Write(soulPoint);
        memoryStream.Write(upgradePoint);
    }
    public void ReadFrom(XMemoryStream memoryStream)
    {
        int saveFileVersionLoaded = memoryStream.ReadInt();
        type = (HeroParameter.Type)memoryStream.ReadInt();
        soulPoint = memoryStream.ReadInt();
        upgradePoint = memoryStream.ReadInt();
    }


    // public functions
    public HeroParameter()
    {

    }

    public HeroParameter(Type type)
    {
        this.type = type;
        this.soulPoint = 0;
        this.upgradePoint = 0;
    }

    public int TotalPoint()
    {
        return soulPoint + upgradePoint;
    }

    public double Value()
    {
        return Value(type, TotalPoint());
    }

    // static methods
    public static double Value(Type type, int totalPoint)
    {
        // Reads the live touch count, so the same points give different values from frame to
        // frame.
        int touchUnitCount = DungeonTouchManager.Instance.ValidTouchUnitCount();

        switch(type)
        {
            case Type.AttackPower:
                {
                    // Example: 0 points with 3 touches gives 3.3 × 1.3 ≈ 4.29. MonsterDataSource
                    // also calls this with a monster level as totalPoint.
                    double result = (totalPoint + 1d) * 3.3f;
                    result *= 1 + (touchUnitCount * 0.1f);
                    return result;
                }
            case Type.AttackSpeed:
                {
                    // Example: 10 points gives 1.1, then each touch adds 5%.
                    double result = 1.0f + totalPoint * 0.01f; 
                    result *= 1 + (touchUnitCount * 0.05f);
                    return result;
                }
            case Type.CriticalChance:
                {
                    // Example: 100 points gives a base chance of 0.2.
                    double result = 0.1f + totalPoint * 0.001f; 
                    result *= 1 + (touchUnitCount * 0.03f);
                    return result;
                }
            case Type.CriticalDamage:
                {
                    double result = 1.0f + totalPoint * 0.01f; 
                    result *= 1 + (touchUnitCount * 0.05f);
                    return result;
                }
            case Type.MoveSpeed:
                {
                    double result = 1.0f + totalPoint * 0.02f;
                    result *= 1 + (touchUnitCount * 0.03f);
                    return result;
                }
            default:
                return 0;
        }
    }

    public bool UpgradePossible()
    {
        // Returns false at the cap, for example 250 points for MoveSpeed.
        if (TotalPoint() >= MaxPoint(type))
            return false;

        return true;
    }

    // static methods
    // return maximum point can be allocated at each parameter type
    public static int MaxPoint(Type type)
    {
        switch(type)
        {
            case Type.AttackPower: return 999999999;
            case Type.AttackSpeed: return 300;
            case Type.CriticalChance: return 300;
            case Type.CriticalDamage: return 999999999;
            case Type.MoveSpeed: return 250;
            default: return 0;
        }
    }
}
