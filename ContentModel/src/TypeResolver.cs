/*
 * Turns type names into Type objects and type lists for the content model. GetType prefixes
 * "ContentModel." when it is missing and caches each result, null included, under a lock, and on a
 * cache miss FindType searches the loaded assemblies. GetTypeList collects the exported types of
 * every loaded assembly, optionally filtered to subclasses of a given parent. GetDisplayName maps
 * class names to editor labels, and GetDictionaryDisplayName strips the " Type" suffix from those
 * labels for the fixed set of dictionary types.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;

namespace ContentModel
{
	public static class TypeResolver
    {
        /// <summary>
        /// Maps the full, prefixed name to the resolved Type or to null; a Hashtable is used with
        /// explicit locking around every access.
        /// </summary>
        private static readonly Hashtable typeHash = new Hashtable();

        /// <summary>
        /// A null name throws; every other name is looked up under its "ContentModel." form.
        /// </summary>
        public static Type GetType(string contentModelTypeName)
        {
            if (contentModelTypeName == null)
            {
                throw new ArgumentNullException("contentModelTypeName");
            }
            string name = contentModelTypeName;
            // "Clazz" becomes "ContentModel.Clazz", while "ContentModel.Clazz" is left alone, so
            // both spellings share one cache entry.
            if (!name.StartsWith("ContentModel."))
            {
                 name = "ContentModel." + name;
            }
            lock (typeHash)
            {
                // A name that failed before is cached as null, so ContainsKey is true and null
                // comes back without searching again.
                if (typeHash.ContainsKey(name))
                {
                    return (Type)typeHash[name];
                }
            }
            // The search runs outside the lock, so two threads can resolve the same name at once;
            // both store the same result, so the last write wins without harm.
            Type result = FindType(name);
            lock (typeHash)
            {
                // Failed lookups are cached too, so a type from an assembly loaded after the first
                // miss stays unresolved under that name.
                typeHash[name] = result;
            }
            return result;
        }

        /// <summary>
        /// Only assemblies already loaded into the current AppDomain are included; nothing is
        /// loaded on demand.
        /// </summary>
        public static Assembly[] GetAssemblyList()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        /// <summary>
        /// Gathers only the public exported types of each loaded assembly, in assembly order.
        /// </summary>
        public static Type[] GetTypeList()
        {
            List<Type> result = new List<Type>();
            foreach (Assembly assembly in GetAssemblyList())
            {
                //get public types
                foreach (Type type in assembly.GetExportedTypes())
                {
                    result.Add(type);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// IsSubclassOf matches derived classes only, so the parent itself is excluded, and types
        /// that merely implement an interface passed as parent are not matched.
        /// </summary>
        public static Type[] GetTypeList(Type parent)
        {
            if (parent == null) 
            {
                throw new ArgumentNullException("parent");
            }
            List<Type> result = new List<Type>();
            foreach (Type type in GetTypeList())
            {
                if (type.IsSubclassOf(parent))
                {
                    result.Add(type);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// A fixed list of ten dictionary types, rebuilt on each call.
        /// </summary>
        public static Type[] GetDictionaryTypeList()
        {
            List<Type> result = new List<Type>();
            result.Add(typeof(ActionType));
            result.Add(typeof(BackgroundType));
            result.Add(typeof(BreedType));
            result.Add(typeof(ComplicationType));
            result.Add(typeof(FamiliarType));
            result.Add(typeof(ItemType));
            result.Add(typeof(LocationType));
            result.Add(typeof(MonsterType));
            result.Add(typeof(SpellType));
            result.Add(typeof(WeatherType));
            return result.ToArray();
        }

        /// <summary>
        /// For typeof(SpellType) the display name "Spell Type" becomes "Spell"; the replacement
        /// applies anywhere in the label, not just at its end.
        /// </summary>
        public static string GetDictionaryDisplayName(Type classType)
        {
            return GetDisplayName(classType).Replace(" Type", "");
        }

        /// <summary>
        /// Returns an empty string for null and the bare class name for any type not listed;
        /// several classes share a label, such as "AI - Goal" and "Affinity".
        /// </summary>
        public static string GetDisplayName(Type classType)
        {
            string result = string.Empty;
            if (classType == null)
            {
                return result;
            }
            switch (classType.Name)
            {
                case "AbilityType":
                    result = "Ability Type";
                    break;
                case "ActionType":
                    result = "Action Type";
                    break;
                // Story-related classes are grouped in the editor under the "Story - " prefix.
                case "Adventure":
                    result = "Story - Adventure";
                    break;
                case "AffinityPheme":
                    result = "Affinity";
                    break;
                case "AffinitySpellType":
                    result = "Affinity";
                    break;
                // AI classes take the "AI - " prefix, and AIGoal, GoalAIGoal and VendettaAIGoal
                // all show as "AI - Goal".
                case "AIEffect":
                    result = "AI - Effect";
                    break;
                case "AIGoal":
                    result = "AI - Goal";
                    break;
                case "BackgroundType":
                    result = "Background Type";
                    break;
                case "BreedType":
                    result = "Breed Type";
                    break;
                case "CalendarEffect":
                    result = "Calendar - Effect";
                    break;
                case "CalendarWeather":
                    result = "Calendar - Weather";
                    break;
                case "Catalog":
                    result = "Catalog/Merchant";
                    break;
                case "CharacterSkill":
                    result = "Character Skill";
                    break;
                case "Clazz":
                    result = "Class";
                    break;
                case "ClazzPerk":
                    result = "Study Perk";
                    break;
                case "ClazzSkill":
                    result = "Class Skill";
                    break;
                case "CliqueName":
                    result = "Clique Name";
                    break;
                case "CompeteSkill":
                    result = "Compete Skill";
                    break;
                case "Complication":
                    result = "Story - Complication / Event";
                    break;
                case "ComplicationType":
                    result = "Complication Type";
                    break;
                case "ConstellationAbility":
                    result = "Constellation Ability";
                    break;
                case "DetentionSkill":
                    result = "Detention Skill";
                    break;
                case "Emotion":
                    result = "Emotional State";
                    break;
                case "EnchantmentAbility":
                    result = "Enchantment Ability";
                    break;
                case "EnchantmentKey":
                    result = "Enchantment Key";
                    break;
                case "Exit":
                    result = "Story - Exit";
                    break;
                case "FamiliarType":
                    result = "Familiar Type";
                    break;
                case "GiftPreference":
                    result = "Gift Preference";
                    break;
                case "GoalAIGoal":
                    result = "AI - Goal";
                    break;
                case "GoalAITable":
                    result = "AI - Goal Table";
                    break;
                case "IngredientItem":
                    result = "Ingredient";
                    break;
                case "IngredientItemType":
                    result = "Ingredient";
                    break;
                case "InterestsAITable":
                    result = "AI - Interests Table";
                    break;
                case "Investigation":
                    result = "Story - Investigation";
                    break;
                case "Investiture":
                    result = "Investiture/Memory";
                    break;
                case "ItemAbility":
                    result = "Item Ability";
                    break;
                case "ItemType":
                    result = "Item Type";
                    break;
                case "ItemInstance":
                    result = "Item";
                    break;
                case "LocationType":
                    result = "Location Type";
                    break;
                case "MonsterType":
                    result = "Monster Type";
                    break;
                case "MonsterSkill":
                    result = "Monster Skill";
                    break;
                case "NewspaperIssue":
                    result = "Newspaper Issue";
                    break;
                case "PersonalAITable":
                    result = "AI - Personal Table";
                    break;
                case "PersonalityPreference":
                    result = "Personality Preference";
                    break;
                case "PhemeEffect":
                    result = "Pheme Effect";
                    break;
                case "PhemeSpellType":
                    result = "Pheme Spell Type";
                    break;
                case "PrerequisiteItem":
                    result = "Prerequisite";
                    break;
                case "ReferenceColumn":
                    result = "Column";
                    break;
                case "ReferenceTable":
                    result = "Reference Table";
                    break;
                case "RollEffectRelation":
                    result = "Roll Effect Relation"; 
                    break;
                case "RumorDescription":
                    result = "Rumor Description";
                    break;
                case "RollBonus":
                    result = "Roll Bonus";
                    break;
                case "SkillPerk":
                    result = "Skill Perk";
                    break;
                case "SkillLevelThreshold":
                    result = "Skill Level Threshold"; 
                    break;
                case "SpellType":
                    result = "Spell Type";
                    break;
                case "StoryActor":
                    result = "Story Actor";
                    break;
                case "StudiesAITable":
                    result = "AI - Studies Table";
                    break;
                case "TopicEffect":
                    result = "Topic Effect";
                    break;
                case "VendettaAIGoal":
                    result = "AI - Goal";
                    break;
                case "VendettaAITable":
                    result = "AI - Vendetta Table"; 
                    break;
                case "WeatherType":
                    result = "Weather Type";
                    break;
                case "WeatherTypeChance":
                    result = "Weather Type Chance"; 
                    break;
                // Unlisted types fall back to their simple class name without a namespace.
                default:
                    result = classType.Name;
                    break;
            }
            return result;
        }

        #region private methods

        /// <summary>
        /// Returns the first match or null; the caller caches either result.
        /// </summary>
        private static Type FindType(string typeName)
        {
            // Type.GetType with a name that is not assembly-qualified finds only types in the
            // calling assembly or the core library.
            Type result = Type.GetType(typeName);
            if (result != null)
            {
                return result;
            }
            // Otherwise scans every loaded assembly in order, and the first assembly that defines
            // the name wins.
            foreach (Assembly assembly in GetAssemblyList())
            {
                result = assembly.GetType(typeName);
                if (result != null) 
                {
                    return result;
                }
            }
            return null;
        }

        #endregion
    }
}
