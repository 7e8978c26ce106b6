/*
 * Derives monster stats from level alone. Health reuses the hero's AttackPower formula with the
 * level as the point total, so it includes the touch bonus at the moment of the call. Exp is 15
 * plus 3% of that health. The identifier is used only to pick the sprite.
 */
using UnityEngine;

public static class MonsterDataSource {

    // Health Formula for each Monster
    public static double Health(MonsterController.Identifier monsterIdentifier, int level)
    {
        // Example: level 1 with no touches gives (1 + 1) × 3.3 × 3 = 19.8.
        return HeroParameter.Value(HeroParameter.Type.AttackPower, level) * 3;
    }

    // exp to give after killing monsters
    public static double Exp(MonsterController.Identifier monsterIdentifier, int level)
    {
        // Example: level 1 with no touches gives 15 + 0.594 ≈ 15.59.
        return 15 + Health(monsterIdentifier, level) * 0.03f;
    }

    // Sprite file names
    public static string SpriteFileName(MonsterController.Identifier monsterIdentifier)
    {
        // Indexed by Identifier value, so entries must stay in enum order; there are 17 names for
        // the 17 identifiers before Max.
        string[] result = new string[]
        {
            "big_kobold", 
            "deep_troll",
            "efreet",
            "ettin",
            "executioner",
            "fiend",
            "giant_amoeba",
            "great_orb_of_eyes",
            "griffon",
            "harpy",
            "hellwing",
            "hobgoblin",
            "lindwurm",
            "necromancer",
            "orc",
            "shadow_dragon",
            "sphinx",
        };

        return result[(int)monsterIdentifier];
    }

    // Load Sprite
    public static Sprite LoadSprite(MonsterController.Identifier monsterIdentifier)
    {
        return XResourceLoader.LoadSprite("Monster/_Sprite", SpriteFileName(monsterIdentifier));
    }
    
}
