/*
 * Turns two enum values into display labels. ItemType and SpellType get a spaced label; every
 * other value falls back to ToString, which gives the member name, or the number for an undefined
 * value.
 */
using System;

namespace ContentModel
{
    public static class IngredientTypeResolver
    {
        public static string GetName(IngredientType ingredientType)
        {
            switch (ingredientType)
            {
                case IngredientType.ItemType:   return "Item Type";
                default: return ingredientType.ToString();
            }
        }    
    }

    public static class AffinityTypeResolver
    {
        public static string GetName(AffinityType affinityType)
        {
            switch (affinityType)
            {
                case AffinityType.SpellType:    return "Spell Type";
                default: return affinityType.ToString();
            }
        }
    }
}
