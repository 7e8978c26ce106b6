/*
 * Holds the hero's saved progress: level, unspent soul and upgrade points, exp, and one
 * HeroParameter per stat type. Reset builds level 1 with zeroed points and fresh parameters. The
 * copy constructor keeps only soul points, both unspent and allocated, for a new run. Upgrade
 * spends one point on a stat, using soul points first.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class HeroData : IXMemoryStream
{
    public double level;          // current level
    public double soulPoint;      // soul stone point
    public double upgradePoint;   // remained upgrade point
    public double exp;            // current exp
    private List<HeroParameter> parameterList;
    private int saveFileVersion = 1;

    // Functions
    public void WriteTo(XMemoryStream memoryStream)
    {
        memoryStream.Write(saveFileVersion);
        memoryStream.Write(level);
        memoryStream.Write(soulPoint);
        memoryStream.Write(upgradePoint);
        memoryStream.Write(exp);
        memoryStream.Write(parameterList);
    }

    public void ReadFrom(XMemoryStream memoryStream)
    {
        int saveFileVersionLoaded = memoryStream.ReadInt();
        level = memoryStream.ReadDouble();
        soulPoint = memoryStream.ReadDouble();
        upgradePoint = memoryStream.ReadDouble();
        exp = memoryStream.ReadDouble();
        parameterList = memoryStream.ReadIXMemoryStreamInterfaceList<HeroParameter>();
    }



    // make new hero data
    public HeroData()
    {
        Reset();
    }

    // make new hero data
    // is used when hero is dead and soul will reincarnate again
    public HeroData(HeroData heroDataOriginal)
    {
        List<HeroParameter> parameterListOld = heroDataOriginal.parameterList;
        double soulPointOld = heroDataOriginal.soulPoint;

        Reset();

        soulPoint = soulPointOld;
        foreach (var parameter in parameterListOld)
        {
            // Only soul-point allocations carry over; upgrade-point allocations start again at 0.
            Parameter(parameter.type).soulPoint = parameter.soulPoint;
        }
    }

    public void Reset()
    {
        level = 1;
        soulPoint = 0;
        upgradePoint = 0;
        exp = 0;
        parameterList = new List<HeroParameter>();
        // Creates one entry per Type value below Max, in enum order.
        for (int index = 0; index < (int)HeroParameter.Type.Max; index++)
        {
            parameterList.Add(new HeroParameter((HeroParameter.Type)index));
        }
    }

    // get parameters for current level
    public HeroParameter Parameter(HeroParameter.Type type)
    {
        // This is a linear search; a type with no entry, such as Max, returns null.
        foreach(var parameter in parameterList)
        {
            if (parameter.type == type)
                return parameter;
        }

        return null;
    }

    public static double ExpToReachLevel(double level)
    {
        // Example: level 2 costs about 122 exp and level 10 about 210, growing linearly.
        return 10 * level * 1.1f  + 100;
    }

    public int TotalPoint()
    {
        return (int)(soulPoint + upgradePoint);
    }

    /// <summary>
    /// Upgrade parameter named type
    /// </summary>
    /// <param name="type">upgraded parameter type name</param>
    public void Upgrade(HeroParameter.Type type)
    {
        // Soul points are spent before upgrade points, and nothing happens when both are 0;
        // MaxPoint is not checked here.
        if (soulPoint > 0)
        {
            Parameter(type).soulPoint += 1;
            soulPoint -= 1;
        }
        else if (upgradePoint > 0)
        {
            Parameter(type).upgradePoint += 1;
            upgradePoint -= 1;
        }
    }
}
