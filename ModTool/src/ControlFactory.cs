/*
 * Maps content model types to the control types that edit them and to the control types that
 * select them from a collection, and creates instances of those controls on request. The static
 * constructor fills two dictionaries once. Each is filled first with fixed pairs and then with
 * every type TypeResolver.GetDictionaryTypeList returns, so both tables are complete before any
 * public method runs. GetEditControlType and GetSelectControlType both delegate to GetControlType,
 * which looks up the exact type under the shared monitor. CreateEditControl and
 * CreateSelectControl build on those lookups: they return null when no control is registered and
 * otherwise construct the control through its parameterless constructor.
 */
namespace ModTool
{
    using System;
    using System.Collections.Generic;
    using ContentModel;
    using ModTool.Controls;

    /// <summary>
    /// Provide static creation methods for controls.
    /// </summary>
    public static class ControlFactory
    {
        #region Fields (3)

        /// <summary>
        /// Shared lock object for both dictionaries; it is held while each table is filled and
        /// during every lookup in GetControlType.
        /// </summary>
        private static readonly object monitor = new object();

        /// <summary>
        /// Keys are content model types and values are the control types used to edit an instance
        /// of the key; assigned in the static constructor, which the runtime runs before any member
        /// of this class is used.
        /// </summary>
        private static Dictionary<Type, Type> editControlTypeHash = null;

        /// <summary>
        /// Same shape as the edit table, but each value is a control that picks objects of the key
        /// type; CreateSelectControl also stores the key type on the created control.
        /// </summary>
        private static Dictionary<Type, Type> selectControlTypeHash = null;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Initializes static members of the <see cref="ControlFactory"/> class.
        /// </summary>
        static ControlFactory()
        {
            // The table is built under the same monitor that GetControlType takes, so a lookup and
            // a write never touch the dictionary at the same moment.
            lock (monitor)
            {
                // Entries are written with the indexer rather than Add, so a key assigned twice
                // keeps the later value instead of throwing ArgumentException.
                editControlTypeHash = new Dictionary<Type, Type>();

                editControlTypeHash[typeof(AIEffect)] = typeof(AIEffectControl);
                editControlTypeHash[typeof(Ability)] = typeof(AbilityControl);
                // ContentModel.Action is qualified because the System namespace is imported as
                // well, and System.Action would otherwise make the bare name ambiguous.
                editControlTypeHash[typeof(ContentModel.Action)] = typeof(ActionEntityBaseControl);
                editControlTypeHash[typeof(Adventure)] = typeof(AdventureControl);
                editControlTypeHash[typeof(Affinity)] = typeof(AffinityControl);
                // Several content types share one general control: Article, Display and Lore all
                // use NamedTextControl, and the InterestsAITable, PersonalAITable and
                // StudiesAITable entries further down share AITableControl.
                editControlTypeHash[typeof(Article)] = typeof(NamedTextControl);
                editControlTypeHash[typeof(Background)] = typeof(BackgroundControl);
                editControlTypeHash[typeof(Benefit)] = typeof(BenefitEffectControl);
                editControlTypeHash[typeof(CalendarEffect)] = typeof(CalendarEffectControl);
                editControlTypeHash[typeof(CalendarWeather)] = typeof(CalendarWeatherControl);
                editControlTypeHash[typeof(Catalog)] = typeof(CatalogMerchantControl);
                editControlTypeHash[typeof(CharacterSkill)] = typeof(StudentSkillControl);
                editControlTypeHash[typeof(Clazz)] = typeof(ClazzControl);
                editControlTypeHash[typeof(ClazzPerk)] = typeof(ClazzPerkControl);
                editControlTypeHash[typeof(ClazzSkill)] = typeof(ClazzSkillControl);
                editControlTypeHash[typeof(CliqueName)] = typeof(NameControl);
                editControlTypeHash[typeof(College)] = typeof(CollegeControl);
                editControlTypeHash[typeof(CompeteSkill)] = typeof(CompeteSkillControl);
                editControlTypeHash[typeof(Complication)] = typeof(ComplicationControl);
                editControlTypeHash[typeof(Constellation)] = typeof(ConstellationControl);
                editControlTypeHash[typeof(ConstellationAbility)] = typeof(ConstellationAbilityControl);
                editControlTypeHash[typeof(Continuance)] = typeof(ContinuanceControl);
                editControlTypeHash[typeof(Display)] = typeof(NamedTextControl);
                editControlTypeHash[typeof(DuelEffect)] = typeof(TargetEffectControl);
                editControlTypeHash[typeof(Effect)] = typeof(EffectControl);
                editControlTypeHash[typeof(Emotion)] = typeof(EmotionControl);
                editControlTypeHash[typeof(Enchantment)] = typeof(EnchantmentControl);
                editControlTypeHash[typeof(EnchantmentAbility)] = typeof(EnchantmentAbilityControl);
                editControlTypeHash[typeof(Exit)] = typeof(ExitControl);
                editControlTypeHash[typeof(Familiar)] = typeof(FamiliarControl);
                editControlTypeHash[typeof(FavorEffect)] = typeof(FavorTargetEffectControl);
                editControlTypeHash[typeof(ForceEffect)] = typeof(ForceTargetEffectControl);
                editControlTypeHash[typeof(GambitEffect)] = typeof(GambitTargetEffectControl);
                editControlTypeHash[typeof(GiftPreference)] = typeof(GiftPreferenceControl);
                editControlTypeHash[typeof(GoalAIGoal)] = typeof(GoalAIGoalControl);
                editControlTypeHash[typeof(GoalAITable)] = typeof(GoalAITableControl);
                editControlTypeHash[typeof(Ingredient)] = typeof(IngredientControl);
                editControlTypeHash[typeof(Instructor)] = typeof(InstructorControl);
                editControlTypeHash[typeof(InterestsAITable)] = typeof(AITableControl);
                editControlTypeHash[typeof(Investigation)] = typeof(InvestigationControl);
                editControlTypeHash[typeof(Investiture)] = typeof(InvestitureControl);
                editControlTypeHash[typeof(Item)] = typeof(ItemRecipeControl);
                editControlTypeHash[typeof(ItemAbility)] = typeof(ItemAbilityControl);
                editControlTypeHash[typeof(Location)] = typeof(LocationControl);
                editControlTypeHash[typeof(Lore)] = typeof(NamedTextControl);
                // Memory, Nickname and Investiture all map to InvestitureControl, so the same
                // control class edits all three types.
                editControlTypeHash[typeof(Memory)] = typeof(InvestitureControl);
                editControlTypeHash[typeof(Merit)] = typeof(MeritControl);
                editControlTypeHash[typeof(Monster)] = typeof(MonsterControl);
                editControlTypeHash[typeof(MonsterSkill)] = typeof(MonsterSkillControl);
                // Music and Sound share SoundControl, and both are also listed in the select table
                // with the plain SelectControl.
                editControlTypeHash[typeof(Music)] = typeof(SoundControl);
                editControlTypeHash[typeof(NewspaperIssue)] = typeof(NewspaperIssueControl);
                editControlTypeHash[typeof(Nickname)] = typeof(InvestitureControl);
                editControlTypeHash[typeof(PersonalAITable)] = typeof(AITableControl);
                editControlTypeHash[typeof(PersonalityPreference)] = typeof(PersonalityPreferenceControl);
                editControlTypeHash[typeof(Personality)] = typeof(PersonalityControl);
                editControlTypeHash[typeof(Portrait)] = typeof(PortraitControl);
                editControlTypeHash[typeof(Pheme)] = typeof(PhemeControl);
                editControlTypeHash[typeof(PhemeEffect)] = typeof(PhemeEffectControl);
                editControlTypeHash[typeof(PhemeSpellType)] = typeof(PhemeSpellTypeControl);
                editControlTypeHash[typeof(PrerequisiteItem)] = typeof(PrerequisiteControl);
                editControlTypeHash[typeof(ReferenceTable)] = typeof(ReferenceTableControl);
                editControlTypeHash[typeof(ReferenceColumn)] = typeof(ReferenceColumnControl);
                editControlTypeHash[typeof(Region)] = typeof(RegionControl);
                editControlTypeHash[typeof(RelationshipRumorDescription)] = typeof(RelationshipRumorDescriptionControl);
                editControlTypeHash[typeof(Roll)] = typeof(RollControl);
                editControlTypeHash[typeof(RollBonus)] = typeof(RollBonusControl);
                editControlTypeHash[typeof(RollEffectRelation)] = typeof(RollEffectControl);
                editControlTypeHash[typeof(RumorDescription)] = typeof(RumorDescriptionControl);
                editControlTypeHash[typeof(Sound)] = typeof(SoundControl);
                editControlTypeHash[typeof(Spell)] = typeof(SpellControl);
                editControlTypeHash[typeof(Skill)] = typeof(SkillControl);
                editControlTypeHash[typeof(SkillPerk)] = typeof(SkillPerkControl);
                editControlTypeHash[typeof(SkillLevelThreshold)] = typeof(SkillLevelThresholdControl);
                editControlTypeHash[typeof(SkillRumorDescription)] = typeof(SkillRumorDescriptionControl);
                editControlTypeHash[typeof(StoryActor)] = typeof(StoryActorControl);
                editControlTypeHash[typeof(Student)] = typeof(StudentControl);
                editControlTypeHash[typeof(StudiesAITable)] = typeof(AITableControl);
                editControlTypeHash[typeof(Effect)] = typeof(TargetEffectControl);
                editControlTypeHash[typeof(Topic)] = typeof(TopicControl);
                editControlTypeHash[typeof(University)] = typeof(UniversityControl);
                editControlTypeHash[typeof(VendettaAIGoal)] = typeof(VendettaAIGoalControl);
                editControlTypeHash[typeof(VendettaAITable)] = typeof(VendettaAITableControl);
                editControlTypeHash[typeof(WeatherTypeChance)] = typeof(WeatherTypeChanceControl);

                // handle all types where no robust controls are available - they are just inserted and removed as a whole type
                foreach (Type type in TypeResolver.GetDictionaryTypeList())
                {
                    // Every type the resolver returns gets an entry. ActionType, BreedType,
                    // WeatherType and ItemType have dedicated controls, and all others fall back
                    // to NameControl. Because this loop runs after the fixed pairs, its value
                    // replaces any fixed entry for the same key.
                    if (type == typeof(ActionType))
                    {
                        editControlTypeHash[type] = typeof(ActionTypeControl);
                    }
                    else if (type == typeof(BreedType))
                    {
                        editControlTypeHash[type] = typeof(BreedTypeControl);
                    }
                    else if (type == typeof(WeatherType))
                    {
                        editControlTypeHash[type] = typeof(WeatherTypeControl);
                    }
                    else if (type == typeof(ItemType))
                    {
                        editControlTypeHash[type] = typeof(ItemTypeControl);
                    }
                    else
                    {
                        // NameControl is the general fallback here; it also edits CliqueName in
                        // the fixed list above.
                        editControlTypeHash[type] = typeof(NameControl);
                    }
                }
            }

            // The select table is built in a second lock block after the edit table is complete,
            // and the resolver's list is enumerated again for it.
            lock (monitor)
            {
                selectControlTypeHash = new Dictionary<Type, Type>();

                // Ability, GoalAITable and ReferenceTable use OneTypeSelectControl. Adventure,
                // Instructor, Skill and Student have their own selectors. Every other fixed entry
                // uses the plain SelectControl.
                selectControlTypeHash[typeof(Ability)] = typeof(OneTypeSelectControl);
                selectControlTypeHash[typeof(Adventure)] = typeof(AdventureSelectControl);
                selectControlTypeHash[typeof(Clazz)] = typeof(SelectControl);
                selectControlTypeHash[typeof(CliqueName)] = typeof(SelectControl);
                selectControlTypeHash[typeof(College)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Complication)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Display)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Effect)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Exit)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Familiar)] = typeof(SelectControl);
                selectControlTypeHash[typeof(GoalAITable)] = typeof(OneTypeSelectControl);
                selectControlTypeHash[typeof(Instructor)] = typeof(InstructorSelectControl);
                selectControlTypeHash[typeof(InterestsAITable)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Investigation)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Memory)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Item)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Location)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Lore)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Monster)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Music)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Pheme)] = typeof(SelectControl);
                selectControlTypeHash[typeof(PersonalAITable)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Personality)] = typeof(SelectControl);
                selectControlTypeHash[typeof(ReferenceTable)] = typeof(OneTypeSelectControl);
                selectControlTypeHash[typeof(Skill)] = typeof(SkillSelectControl);
                selectControlTypeHash[typeof(Sound)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Spell)] = typeof(SelectControl);
                selectControlTypeHash[typeof(StudiesAITable)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Student)] = typeof(StudentSelectControl);
                selectControlTypeHash[typeof(VendettaAITable)] = typeof(SelectControl);
                selectControlTypeHash[typeof(Topic)] = typeof(SelectControl);

                // handle all types where no robust controls are available - they are just inserted and removed as a whole type
                foreach (Type type in TypeResolver.GetDictionaryTypeList())
                {
                    // BreedType is the only resolver type with its own selector. ActionType,
                    // WeatherType and ItemType use SelectControl here, even though their edit
                    // controls are dedicated ones.
                    if (type == typeof(BreedType))
                    {
                        selectControlTypeHash[type] = typeof(BreedTypeSelectControl);
                    }
                    else
                    {
                        selectControlTypeHash[type] = typeof(SelectControl);
                    }
                }
            }
        }

        #endregion Constructors

        #region Methods (5)

        /// <summary>
        /// Gets the type of the <see cref="EditControl"/>.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>Type of the fitting <see cref="EditControl"/>.</returns>
        public static Type GetEditControlType(Type objectType)
        {
            // Returns null rather than throwing when objectType has no entry; GetControlType
            // throws ArgumentNullException only for a null argument.
            return GetControlType(objectType, editControlTypeHash);
        }

        /// <summary>
        /// Gets the type of the <see cref="SelectControl"/>.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>Type of the fitting <see cref="SelectControl"/>.</returns>
        public static Type GetSelectControlType(Type objectType)
        {
            // Same lookup against the select table; a type can have an edit control and no
            // selector, for example AIEffect, which is only in the edit table.
            return GetControlType(objectType, selectControlTypeHash);
        }

        /// <summary>
        /// Creates the edit control.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>Instance of an <see cref="EditControl"/>.</returns>
        public static EditControl CreateEditControl(Type objectType)
        {
            // The lookup is by exact type, so CreateEditControl(typeof(Lore)) yields a new
            // NamedTextControl. A type derived from Lore that is not itself a key yields null.
            Type controlType = GetEditControlType(objectType);

            if (controlType == null)
            {
                return null;
            }
            else
            {
                // Activator.CreateInstance throws MissingMethodException if the control type has
                // no public parameterless constructor. The cast relies on every value in the edit
                // table deriving from EditControl, otherwise it throws InvalidCastException.
                return (EditControl)Activator.CreateInstance(controlType);
            }
        }

        /// <summary>
        /// Creates the select control.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns>Instance of an <see cref="SelectControl"/>.</returns>
        public static SelectControl CreateSelectControl(Type objectType)
        {
            // A null result is passed on to the caller unchanged, so callers must handle types
            // without a selector.
            Type controlType = GetSelectControlType(objectType);

            if (controlType == null)
            {
                return null;
            }
            else
            {
                // The cast relies on every value in the select table deriving from SelectControl,
                // including the specialised selectors such as SkillSelectControl.
                SelectControl selectControl = (SelectControl)Activator.CreateInstance(controlType);

                if (selectControl != null)
                {
                    // One selector class serves many content types (SelectControl alone is
                    // registered for most of them), so the requested type is stored on the
                    // instance. For typeof(Clazz), the result is a SelectControl whose
                    // CollectionObjectType is typeof(Clazz). This is the only per-type setup the
                    // factory performs on a created control.
                    selectControl.CollectionObjectType = objectType;
                }

                return selectControl;
            }
        }

        /// <summary>
        /// Gets the type of the control.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="hash">The hash.</param>
        /// <returns>Type of the corresponding control.</returns>
        private static Type GetControlType(Type objectType, Dictionary<Type, Type> hash)
        {
            Type controlType;

            // Checked before the lock is taken, because Dictionary.ContainsKey would itself throw
            // on a null key.
            if (objectType == null)
            {
                throw new ArgumentNullException("objectType");
            }

            // Reads happen under the same monitor the static constructor held while writing both
            // tables.
            lock (monitor)
            {
                // There is no walk up the inheritance chain or over interfaces, so only the exact
                // type passed in can match a key.
                if (hash.ContainsKey(objectType))
                {
                    controlType = hash[objectType];
                }
                else
                {
                    // Null signals "no control registered" to both Get methods and both Create
                    // methods, which pass it on instead of throwing.
                    controlType = null;
                }
            }

            return controlType;
        }

        #endregion Methods
    }
}
