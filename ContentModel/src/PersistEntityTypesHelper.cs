/*
 * Maps persisted type names to 16-bit ids and builds empty instances from an id. The id of a name
 * is its position in _objectTypeNames. The constructor fills _objectTypeId as the reverse lookup,
 * and the switch labels in GetObject use the same positions. Ids of abstract classes throw, and
 * ids not in the switch go to GetObjectEx, which a derived class can override. One shared instance
 * is reached through Instance.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
    public class PersistEntityTypesHelper
    {
        
        /// <summary>
        /// Reverse of _objectTypeNames, from full type name to position. It is filled once in the
        /// constructor and read by GetObjectTypeId. If a name occurred twice, the loop would leave
        /// the later position here, while GetObjectTypeName would still return that name for both
        /// positions.
        /// </summary>
        private readonly Dictionary<string, Int16> _objectTypeId = new Dictionary<string, Int16>();

        /// <summary>
        /// The position of each name is its id, so the order is part of the format. Inserting,
        /// removing or reordering an entry shifts every later id, and the case labels in GetObject,
        /// which are written against these positions, stop matching. New names keep existing ids
        /// only when appended at the end. Entries are full names in the form Type.FullName returns,
        /// which is what GetObjectTypeId&lt;T&gt; looks up. Names outside ContentModel also get ids
        /// here, but this class's GetObject builds none of them.
        /// </summary>
        private readonly string[] _objectTypeNames = new[]
                                                {
                                                    "ContentModel.AttributedActor",
                                                    "ContentModel.DescribedActor",
                                                    "ContentModel.Monster",
                                                    "ContentModel.NamedEntity",
                                                    "ContentModel.Story",
                                                    "ContentModel.Investigation",
                                                    "ContentModel.Exit",
                                                    "ContentModel.LocationType",
                                                    "ContentModel.ItemType",
                                                    "ContentModel.ItemAbility",
                                                    "ContentModel.Prerequisite",
                                                    "ContentModel.PersonalizedActor",
                                                    "ContentModel.Actor",
                                                    "ContentModel.Character",
                                                    "ContentModel.Player",
                                                    "ContentModel.Investiture",
                                                    "ContentModel.AITable",
                                                    "ContentModel.VendettaAITable",
                                                    "ContentModel.ReferenceTable",
                                                    "ContentModel.NamedText",
                                                    "ContentModel.RumorDescription",
                                                    "ContentModel.NamedEntityWithEffects",
                                                    "ContentModel.Skill",
                                                    "ContentModel.RollContext",
                                                    "ContentModel.RollTarget",
                                                    "ContentModel.PersistEntityRef",
                                                    "ContentModel.Roll",
                                                    "ContentModel.Sound",
                                                    "ContentModel.NewspaperIssue",
                                                    "ContentModel.Music",
                                                    "ContentModel.Ingredient",
                                                    "ContentModel.SelectionItem",
                                                    "ContentModel.University",
                                                    "ContentModel.Instructor",
                                                    "ContentModel.Continuance",
                                                    "ContentModel.Topic",
                                                    "ContentModel.ActionEntityBase",
                                                    "ContentModel.Spell",
                                                    "ContentModel.WeatherTypeChance",
                                                    "ContentModel.Personality",
                                                    "ContentModel.Benefit",
                                                    "ContentModel.Display",
                                                    "ContentModel.Effect",
                                                    "ContentModel.FavorEffect",
                                                    "ContentModel.SkillLevelThreshold",
                                                    "ContentModel.Clique",
                                                    "ContentModel.RollBonus",
                                                    "ContentModel.Location",
                                                    "ContentModel.Visualization",
                                                    "ContentModel.Lore",
                                                    "ContentModel.Pheme",
                                                    "ContentModel.Attribute",
                                                    "ContentModel.Nickname",
                                                    "ContentModel.AIGoal",
                                                    "ContentModel.Ability",
                                                    "ContentModel.FamiliarType",
                                                    "ContentModel.ComplicationType",
                                                    "ContentModel.Adventure",
                                                    "ContentModel.SkillPerk",
                                                    "ContentModel.CharacterSkill",
                                                    "ContentModel.VendettaAIGoal",
                                                    "ContentModel.Background",
                                                    "ContentModel.ClazzSkill",
                                                    "ContentModel.GoalAITable",
                                                    "ContentModel.Region",
                                                    "ContentModel.ConstellationAbility",
                                                    "ContentModel.College",
                                                    "ContentModel.Catalog",
                                                    "ContentModel.Item",
                                                    "ContentModel.EnchantmentAbility",
                                                    "ContentModel.PrerequisiteItem",
                                                    "ContentModel.CompeteSkill",
                                                    "ContentModel.Constellation",
                                                    "ContentModel.SpellType",
                                                    "ContentModel.ActionType",
                                                    "ContentModel.Action",
                                                    "ContentModel.Complication",
                                                    "ContentModel.CalendarEffect",
                                                    "ContentModel.Memory",
                                                    "ContentModel.Enchantment",
                                                    "ContentModel.StudiesAITable",
                                                    "ContentModel.AIEffect",
                                                    "ContentModel.Portrait",
                                                    "ContentModel.Affinity",
                                                    "ContentModel.DateAM",
                                                    "ContentModel.GambitEffect",
                                                    "ContentModel.MonsterSkill",
                                                    "ContentModel.Clazz",
                                                    "ContentModel.RollInitiator",
                                                    "ContentModel.StoryActorLink",
                                                    "ContentModel.SkillRumorDescription",
                                                    "ContentModel.PhemeSpellType",
                                                    "ContentModel.BackgroundType",
                                                    "ContentModel.Familiar",
                                                    "ContentModel.PersonalAITable",
                                                    "ContentModel.ReferenceColumn",
                                                    "ContentModel.RumorDefaultDescription",
                                                    "ContentModel.Article",
                                                    "ContentModel.Recipe",
                                                    "ContentModel.PersonalityPreference",
                                                    "ContentModel.ForceEffect",
                                                    "ContentModel.EffectCondition",
                                                    "ContentModel.Geas",
                                                    "ContentModel.DuelEffect",
                                                    "ContentModel.Merit",
                                                    "ContentModel.InterestsAITable",
                                                    "ContentModel.ItemInstance",
                                                    "ContentModel.GiftPreference",
                                                    "ContentModel.CliqueName",
                                                    "ContentModel.GoalAIGoal",
                                                    "ContentModel.RollEffectRelation",
                                                    "ContentModel.PhemeEffect",
                                                    "ContentModel.StoryActor",
                                                    "ContentModel.WeatherType",
                                                    "ContentModel.Student",
                                                    "ContentModel.Emotion",
                                                    "ContentModel.BreedType",
                                                    "ContentModel.CalendarWeather",
                                                    "ContentModel.RelationshipRumorDescription",
                                                    "ContentModel.MonsterType",
                                                    "Telmero.Statistic.ExistenceCondition",
                                                    "Telmero.Wrappers.WrapperBase",
                                                    "Telmero.Wrappers.EffectEx",
                                                    "Telmero.Feedback.FeedbackRecord",
                                                    "Telmero.Feedback.RimbalFeedbackRecord",
                                                    "Telmero.Feedback.TieFeedbackRecord",
                                                    "Telmero.Feedback.ActionFeedbackRecord",
                                                    "Telmero.Feedback.PraetextaCourtFeedbackRecord",
                                                    "Telmero.Feedback.UseItemFeedbackRecord",
                                                    "Telmero.Feedback.CastFeedbackRecord",
                                                    "Telmero.Feedback.EffectExtendedInfo",
                                                    "Telmero.Feedback.SetEffectExtendedInfo",
                                                    "Telmero.Effects.EffectImpl",
                                                    "Telmero.Effects.ReferenceImpl",
                                                    "Telmero.Effects.PreventImpl",
                                                    "Telmero.Effects.EnchantImpl",
                                                    "Telmero.Effects.CombatImpl",
                                                    "Telmero.DateAndTime.TimerBase",
                                                    "Telmero.DateAndTime.GeneralTimer",
                                                    "Telmero.Statistic.ClazzAbilityCondition",
                                                    "Telmero.AI.AITableEx",
                                                    "Telmero.Astrology.Curve",
                                                    "Telmero.Wrappers.ItemEx",
                                                    "Telmero.Wrappers.InformEffectEx",
                                                    "Telmero.Storage.ExecutionContext",
                                                    "Telmero.Storage.EffectExecutionContext",
                                                    "Telmero.Feedback.FeedbackRecordItem",
                                                    "Telmero.Feedback.EvaluateEffectExtendedInfo",
                                                    "Telmero.Feedback.GambitEffectExtendedInfo",
                                                    "Telmero.Effects.TransferImpl",
                                                    "Telmero.Effects.CompeteImpl",
                                                    "Telmero.GameSystems.ChargeCondition",
                                                    "Telmero.Statistic.RemoveValueCondition",
                                                    "Telmero.Statistic.CliqueAbilityCondition",
                                                    "Telmero.Statistic.InformationLevelCondition",
                                                    "Telmero.Feedback.ArtificeEffectExtendedInfo",
                                                    "Telmero.Effects.DispelImpl",
                                                    "Telmero.Effects.AddImpl",
                                                    "Telmero.Statistic.DurationCondition",
                                                    "Telmero.CombatAndDuel.CombatCondition",
                                                    "Telmero.Statistic.SetValueCondition",
                                                    "Telmero.Reprimand.HallSession",
                                                    "Telmero.Storage.TwoObjectKey",
                                                    "Telmero.Vendetta.VendettaDescription",
                                                    "Telmero.Feedback.EffectSectionInfo",
                                                    "Telmero.Feedback.PresenceEntitiesEffectSectionInfo",
                                                    "Telmero.Statistic.InfinityDurationCondition",
                                                    "Telmero.Statistic.PermanentDurationCondition",
                                                    "Telmero.Feedback.InformEffectExtendedInfo",
                                                    "Telmero.Feedback.AstrologyEffectExtendedInfo",
                                                    "Telmero.Effects.FavorImpl",
                                                    "Telmero.Effects.ResearchImpl",
                                                    "Telmero.DateAndTime.TimeBasePointer",
                                                    "Telmero.DateAndTime.DuelTime",
                                                    "Telmero.Wrappers.PrerequisiteWrapperBase",
                                                    "Telmero.Wrappers.ActionEx",
                                                    "Telmero.Wrappers.SpecialActionBaseEx",
                                                    "Telmero.Wrappers.DeusExMachinaSpecialActionEx",
                                                    "Telmero.Wrappers.SpecialActionDuelSaluteEx",
                                                    "Telmero.Wrappers.PhemeEffectEx",
                                                    "Telmero.Rimbal.RimbalPossession",
                                                    "ContentModel.Study",
                                                    "Telmero.Storage.SpellExecutionContext",
                                                    "Telmero.Wrappers.ReferenceEffectEx",
                                                    "Telmero.Wrappers.CompeteEffectEx",
                                                    "Telmero.Feedback.HallSessionsFeedbackRecord",
                                                    "Telmero.Effects.ReprimandImpl",
                                                    "Telmero.Effects.EndImpl",
                                                    "Telmero.Scheduler.ActionSchedulerItem",
                                                    "Telmero.Wrappers.SpellEx",
                                                    "Telmero.Inventory.Inventory",
                                                    "Telmero.Rimbal.RimbalTeamPlay",
                                                    "Telmero.Storage.RollExecutionContext",
                                                    "Telmero.Feedback.RestFeedbackRecord",
                                                    "Telmero.Effects.ReRollImpl",
                                                    "Telmero.AI.AIOptionState",
                                                    "Telmero.Wrappers.SpecialActionDuelBreakCircleEx",
                                                    "ContentModel.Stress",
                                                    "Telmero.DateAndTime.RimbalTime",
                                                    "Telmero.Feedback.EnchantEffectExtendedInfo",
                                                    "Telmero.Feedback.PurchaseEffectExtendedInfo",
                                                    "Telmero.Effects.ControlImpl",
                                                    "Telmero.CombatAndDuel.DuelType",
                                                    "Telmero.GameSystems.MasterSlaveKey",
                                                    "Telmero.Wrappers.SpecialActionAttendClassEx",
                                                    "Telmero.Wrappers.SpecialActionHallSessionsEx",
                                                    "Telmero.Resolving.EffectResolvingInfo",
                                                    "Telmero.Wrappers.ArtificeEffectEx",
                                                    "Telmero.Statistic.SpellCondition",
                                                    "Telmero.Wrappers.CombatEffectEx",
                                                    "Telmero.GameSystems.RivalsObserver",
                                                    "Telmero.Statistic.StatisticFinalizer",
                                                    "Telmero.Statistic.SetSkillStatisticFinalizer",
                                                    "Telmero.Feedback.FatigueFeedbackRecord",
                                                    "Telmero.Statistic.EmotionalStateCondition",
                                                    "Telmero.Effects.RemoveImpl",
                                                    "Telmero.Effects.PurchaseImpl",
                                                    "Telmero.Effects.AstrologyImpl",
                                                    "Telmero.AI.GoalAITableEx",
                                                    "Telmero.Ability.AbilityExistenceCondition",
                                                    "Telmero.Reprimand.ReprimandPart",
                                                    "Telmero.Wrappers.PhemeEx",
                                                    "Telmero.Wrappers.ModifyEffect",
                                                    "Telmero.Roll.BaseRollRule",
                                                    "Telmero.Roll.ReRollRollRule",
                                                    "Telmero.Storage.SymmetricTwoObjectKey",
                                                    "Telmero.Resolving.SelectionItemResolveInfo",
                                                    "Telmero.Resolving.SelectionRelationItemResolveInfo",
                                                    "ContentModel.DeusExMachina",
                                                    "Telmero.Feedback.TwoEntitiesEffectSectionInfo",
                                                    "Telmero.GameSystems.Rival",
                                                    "Telmero.Feedback.FeedbackInfo",
                                                    "Telmero.Feedback.RimbalFeedbackInfo",
                                                    "Telmero.Feedback.StrikeFeedbackRecord",
                                                    "Telmero.Feedback.GuardFeedbackRecord",
                                                    "Telmero.Statistic.StudyCondition",
                                                    "Telmero.Effects.RimbalImpl",
                                                    "Telmero.Effects.GiveImpl",
                                                    "Telmero.Effects.EvaluateImpl",
                                                    "Telmero.Roll.SubstitutionRollRule",
                                                    "Telmero.Wrappers.GambitEffectEx",
                                                    "Telmero.Wrappers.ResearchEffectEx",
                                                    "Telmero.Wrappers.PurchaseEffectEx",
                                                    "Telmero.Wrappers.AstrologyEffectEx",
                                                    "Telmero.Feedback.SpellFeedbackRecord",
                                                    "Telmero.Feedback.EntityEffectSectionInfo",
                                                    "Telmero.Feedback.RimbalEffectExtendedInfo",
                                                    "Telmero.Feedback.ResearchEffectExtendedInfo",
                                                    "Telmero.Favor.FavorWay",
                                                    "Telmero.Effects.DamageImpl",
                                                    "Telmero.Effects.ArtificeImpl",
                                                    "Telmero.CombatAndDuel.Duel",
                                                    "Telmero.DateAndTime.GeneralTime",
                                                    "Telmero.AI.VendettaAITableEx",
                                                    "Telmero.Wrappers.SpecialActionDuelEscapeEx",
                                                    "Telmero.Wrappers.SpecialActionDuelDefendEx",
                                                    "Telmero.Resolving.SelectionPresenceItemResolveInfo",
                                                    "Telmero.Statistic.RelationshipCondition",
                                                    "Telmero.Feedback.WinFeedbackRecord",
                                                    "Telmero.Feedback.ExamFeedbackRecord",
                                                    "Telmero.Feedback.InterfereFeedbackRecord",
                                                    "Telmero.Feedback.ControlFeedbackRecord",
                                                    "Telmero.Feedback.AttendDuelFeedbackRecord",
                                                    "Telmero.Effects.ExpandImpl",
                                                    "Telmero.AI.AIStateBag",
                                                    "Telmero.Wrappers.SpecialActionDuelPaceEx",
                                                    "Telmero.Statistic.LocationCondition",
                                                    "Telmero.Reprimand.Detention",
                                                    "Telmero.Effects.AbsorbImpl",
                                                    "Telmero.Wrappers.FavorEffectEx",
                                                    "Telmero.Storage.AbilityExecutionContext",
                                                    "Telmero.Feedback.DetentionFeedbackRecord",
                                                    "Telmero.Effects.MusicImpl",
                                                    "Telmero.Effects.ExploreImpl",
                                                    "Telmero.Wrappers.SpecialActionPraetextaCourtEx",
                                                    "Telmero.GameSystems.StoryContinuance",
                                                    "Telmero.Wrappers.EnchantEffectEx",
                                                    "Telmero.Statistic.CollegeAbilityCondition",
                                                    "Telmero.Feedback.ActionFeedbackInfo",
                                                    "Telmero.Feedback.FavorEffectExtendedInfo",
                                                    "Telmero.Feedback.CombatEffectExtendedInfo",
                                                    "Telmero.Effects.SubstitutionImpl",
                                                    "Telmero.Effects.EffectCondition",
                                                    "Telmero.Scheduler.ActionScheduleDay",
                                                    "Telmero.Reprimand.Reprimand",
                                                    "Telmero.Wrappers.PrerequisiteEx",
                                                    "ContentModel.Palette",
                                                    "Telmero.Rimbal.RimbalGame",
                                                    "Telmero.Effects.GambitImpl",
                                                    "Telmero.Effects.DelayImpl",
                                                    "Telmero.DateAndTime.RimbalTimer",
                                                    "Telmero.Wrappers.SpecialActionDetentionEx",
                                                    "Telmero.Wrappers.SpecialActionAttendDuelEx",
                                                    "Telmero.Wrappers.SpecialActionRestEx",
                                                    "ContentModel.Relationship",
                                                    "Telmero.Statistic.InventoryCondition",
                                                    "Telmero.Statistic.PersistentCliqueAbilityCondition",
                                                    "Telmero.Wrappers.PrerequisiteItemEx",
                                                    "Telmero.Effects.RollRuleCondition",
                                                    "Telmero.Statistic.BonusCondition",
                                                    "Telmero.Rimbal.RimbalAITeam",
                                                    "Telmero.Wrappers.RimbalEffectEx",
                                                    "Telmero.Feedback.MoveFeedbackRecord",
                                                    "Telmero.Feedback.CheckFeedbackRecord",
                                                    "Telmero.Feedback.AttendClassFeedbackRecord",
                                                    "Telmero.Effects.DisplayImpl",
                                                    "Telmero.DateAndTime.DuelTimer",
                                                    "Telmero.Wrappers.SpecialActionUseAbilitySpellEx",
                                                    "Telmero.Wrappers.SpecialActionExamEx",
                                                    "Telmero.Statistic.EntityStatistic",
                                                    "Telmero.Roll.RollResult",
                                                    "Telmero.Rimbal.RimbalTeam",
                                                    "Telmero.Feedback.DuelConclusionFeedbackRecord",
                                                    "Telmero.Effects.SetImpl",
                                                    "Telmero.Effects.InformImpl",
                                                    "Telmero.Effects.IncreaseImpl",
                                                    "Telmero.Effects.DeflectImpl",
                                                    "Telmero.AI.AIGoalState",
                                                    "ContentModel.ActorSkill",
                                                    "Telmero.Wrappers.RollEffectRelationEx",
                                                    "Telmero.Wrappers.AbilityEx",
                                                    "Telmero.Rimbal.RimbalExistenceCondition",
                                                    "Telmero.Feedback.ScoreFeedbackRecord",
                                                    "Telmero.Feedback.FoulFeedbackRecord",
                                                    "Telmero.Feedback.CompeteEffectExtendedInfo",
                                                    "Telmero.Effects.InitiateImpl",
                                                    "Telmero.Effects.EquipImpl",
                                                    "Telmero.Effects.DelayEffectCondition",
                                                    "Telmero.AI.AIOptionSource",
                                                    "Telmero.Storage.BaseTwoObjectKey",
                                                    "Telmero.Storage.EffectTypeTwoObjectKey",
                                                    "Telmero.Prevent.PreventSubject",
                                                    "ContentModel.ClazzPerk",
                                                    "Telmero.Wrappers.ExploreEffectEx",
                                                    "Telmero.Wrappers.AddEffectEx",
                                                    "Telmero.Wrappers.ExpandEffectEx",
                                                    "Telmero.Wrappers.IncreaseEffectEx",
                                                    "Telmero.Wrappers.SetEffectEx",
                                                    "Telmero.Wrappers.SpecialActionPerksEffectsEx"
                                                };
        /// <summary>
        /// Holds the shared helper. It is protected, so a derived class can assign its own instance
        /// before Instance is first read; GetObject's default branch then reaches that class's
        /// GetObjectEx override.
        /// </summary>
        protected static PersistEntityTypesHelper _instance = null;
        public static PersistEntityTypesHelper Instance
        {
            get
            {
                // Created on the first read only. Every later read returns the same object, so the
                // constructor's dictionary fill runs once for it.
                if (_instance == null)
                    _instance = new PersistEntityTypesHelper();
                return _instance;
            }
        }

        /// <summary>
        /// Number of names, which is also one past the largest valid id. GetObjectTypeName with an
        /// id at or above this value, or below zero, throws IndexOutOfRangeException.
        /// </summary>
        public int PersistEntityTypesCount
        {
            get { return _objectTypeNames.Length; }
        }

        /// <summary>
        /// Protected so outside code goes through Instance, while derived classes can still
        /// construct their own helper.
        /// </summary>
        protected PersistEntityTypesHelper()
        {
            // The counter is Int16 because ids are Int16, and entry i gets id i. For example,
            // "ContentModel.Affinity" gets 83, the label GetObject uses to build an Affinity.
            for (Int16 i = 0; i < _objectTypeNames.Length; i++)
                _objectTypeId[_objectTypeNames[i]] = i;
        }

        public string GetObjectTypeName(Int16 id)
        {
            // Plain array lookup with no range check, so a negative or too-large id throws
            // IndexOutOfRangeException rather than returning null.
            return _objectTypeNames[id];
        }

        public Int16 GetObjectTypeId(string name)
        {
            // The Dictionary indexer throws KeyNotFoundException for a name not in the list rather
            // than returning a default id. Names are matched exactly, with the default ordinal,
            // case-sensitive string comparison.
            return _objectTypeId[name];
        }

        public Int16 GetObjectTypeId<T>()
            where T : PersistEntity
        {
            // Looks up T by its FullName, so T must be one of the listed names.
            // GetObjectTypeId<CompeteSkill>() follows "ContentModel.CompeteSkill" to 71.
            return GetObjectTypeId(typeof(T).FullName);
        }
        public T GetObject<T>()
            where T : PersistEntity
        {
            // Goes from name to id to GetObject, then casts. GetObject<Affinity>() follows
            // "ContentModel.Affinity" to 83 and returns a new Affinity. For a type whose case
            // throws, or one the switch does not build, this call throws as well.
            return (T)GetObject(GetObjectTypeId<T>());
        }

        public PersistEntity GetObject(Int16 id)
        {
            // Each case label equals the position of the class's name in _objectTypeNames and
            // returns a freshly constructed instance with nothing read into it. Ids 0 to 119 each
            // have a case in name order. Beyond that block only 332 has one.
            switch(id)
            {
                // Ids whose names are abstract base classes throw MemberAccessException instead of
                // returning an object: 0, 1, 3, 11, 12, 13, 16, 21 and 36. GetObject<T>() for any
                // of these types therefore throws too.
                case 0:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.AttributedActor");
                case 1:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.DescribedActor");
                case 2:
                    // Id 2 is the first concrete entry. From here on, each returning case creates
                    // the class whose full name sits at the same position.
                    return new Monster();
                case 3:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.NamedEntity");
                case 4:
                    return new Story();
                case 5:
                    return new Investigation();
                case 6:
                    return new Exit();
                case 7:
                    return new LocationType();
                case 8:
                    return new ItemType();
                case 9:
                    return new ItemAbility();
                case 10:
                    return new Prerequisite();
                case 11:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.PersonalizedActor");
                case 12:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.Actor");
                case 13:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.Character");
                case 14:
                    return new Player();
                case 15:
                    return new Investiture();
                case 16:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.AITable");
                case 17:
                    // Id 17 builds VendettaAITable, whose goal list is saved after the AITable
                    // base data. AITable itself is id 16 and throws above.
                    return new VendettaAITable();
                case 18:
                    return new ReferenceTable();
                case 19:
                    return new NamedText();
                case 20:
                    // Id 20 is RumorDescription, the element type of Attribute's rumor description
                    // list.
                    return new RumorDescription();
                case 21:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.NamedEntityWithEffects");
                case 22:
                    // Id 22 is the Skill type that CompeteSkill references.
                    return new Skill();
                case 23:
                    return new RollContext();
                case 24:
                    return new RollTarget();
                case 25:
                    return new PersistEntityRef();
                case 26:
                    return new Roll();
                case 27:
                    return new Sound();
                case 28:
                    return new NewspaperIssue();
                case 29:
                    return new Music();
                case 30:
                    return new Ingredient();
                case 31:
                    return new SelectionItem();
                case 32:
                    return new University();
                case 33:
                    // Id 33 is the Instructor type that CompeteSkill references alongside Skill
                    // (22).
                    return new Instructor();
                case 34:
                    return new Continuance();
                case 35:
                    return new Topic();
                case 36:
                    throw new MemberAccessException("Cannot create an instance of the abstaract class ContentModel.ActionEntityBase");
                case 37:
                    return new Spell();
                case 38:
                    return new WeatherTypeChance();
                case 39:
                    return new Personality();
                case 40:
                    return new Benefit();
                case 41:
                    return new Display();
                case 42:
                    // Id 42 builds the base Effect class itself, which is concrete, unlike the
                    // throwing cases. CalendarEffect's effect list is typed as Effect.
                    return new Effect();
                case 43:
                    // Id 43 builds FavorEffect. Its constructor already sets EffectType to Favor,
                    // so the fresh object reports that kind before any data is loaded.
                    return new FavorEffect();
                case 44:
                    return new SkillLevelThreshold();
                case 45:
                    return new Clique();
                case 46:
                    return new RollBonus();
                case 47:
                    return new Location();
                case 48:
                    return new Visualization();
                case 49:
                    return new Lore();
                case 50:
                    // Id 50 is the Pheme type that an Affinity refers to when its kind is Pheme.
                    return new Pheme();
                case 51:
                    // Id 51 builds ContentModel.Attribute. Inside this namespace the simple name
                    // Attribute resolves to the ContentModel class ahead of System.Attribute
                    // brought in by the using directive.
                    return new Attribute();
                case 52:
                    return new Nickname();
                case 53:
                    return new AIGoal();
                case 54:
                    return new Ability();
                case 55:
                    return new FamiliarType();
                case 56:
                    return new ComplicationType();
                case 57:
                    return new Adventure();
                case 58:
                    return new SkillPerk();
                case 59:
                    return new CharacterSkill();
                case 60:
                    // Id 60 is VendettaAIGoal, the element type of VendettaAITable's Goals list.
                    return new VendettaAIGoal();
                case 61:
                    return new Background();
                case 62:
                    return new ClazzSkill();
                case 63:
                    return new GoalAITable();
                case 64:
                    return new Region();
                case 65:
                    return new ConstellationAbility();
                case 66:
                    // Id 66 is the College type that Portrait references.
                    return new College();
                case 67:
                    return new Catalog();
                case 68:
                    // Id 68 is the Item type that Affinity references.
                    return new Item();
                case 69:
                    return new EnchantmentAbility();
                case 70:
                    return new PrerequisiteItem();
                case 71:
                    return new CompeteSkill();
                case 72:
                    return new Constellation();
                case 73:
                    // Id 73 is the SpellType used by Affinity when its kind is SpellType.
                    return new SpellType();
                case 74:
                    return new ActionType();
                case 75:
                    return new Action();
                case 76:
                    return new Complication();
                case 77:
                    // Id 77 is CalendarEffect. The static EffectTypeResolver beside it has no id,
                    // because it is not a PersistEntity and appears nowhere in the name list.
                    return new CalendarEffect();
                case 78:
                    return new Memory();
                case 79:
                    return new Enchantment();
                case 80:
                    return new StudiesAITable();
                case 81:
                    return new AIEffect();
                case 82:
                    return new Portrait();
                case 83:
                    // Id 83 is Affinity, id 82 above is Portrait, and id 84 below is DateAM, the
                    // type of CalendarEffect's date.
                    return new Affinity();
                case 84:
                    return new DateAM();
                case 85:
                    return new GambitEffect();
                case 86:
                    return new MonsterSkill();
                case 87:
                    return new Clazz();
                case 88:
                    return new RollInitiator();
                case 89:
                    return new StoryActorLink();
                case 90:
                    return new SkillRumorDescription();
                case 91:
                    return new PhemeSpellType();
                case 92:
                    return new BackgroundType();
                case 93:
                    return new Familiar();
                case 94:
                    return new PersonalAITable();
                case 95:
                    return new ReferenceColumn();
                case 96:
                    return new RumorDefaultDescription();
                case 97:
                    return new Article();
                case 98:
                    return new Recipe();
                case 99:
                    return new PersonalityPreference();
                case 100:
                    return new ForceEffect();
                case 101:
                    return new EffectCondition();
                case 102:
                    return new Geas();
                case 103:
                    return new DuelEffect();
                case 104:
                    return new Merit();
                case 105:
                    return new InterestsAITable();
                case 106:
                    return new ItemInstance();
                case 107:
                    return new GiftPreference();
                case 108:
                    return new CliqueName();
                case 109:
                    return new GoalAIGoal();
                case 110:
                    return new RollEffectRelation();
                case 111:
                    return new PhemeEffect();
                case 112:
                    return new StoryActor();
                case 113:
                    return new WeatherType();
                case 114:
                    return new Student();
                case 115:
                    return new Emotion();
                case 116:
                    return new BreedType();
                case 117:
                    return new CalendarWeather();
                case 118:
                    return new RelationshipRumorDescription();
                case 119:
                    // Id 119 is the last case of the contiguous block. From position 120 the array
                    // holds mostly names outside ContentModel, and those ids fall to the default
                    // branch.
                    return new MonsterType();
                case 332:
                    // "ContentModel.ClazzPerk" sits at position 332 in the name array, far past
                    // the contiguous block, so its case carries that position.
                    return new ClazzPerk();
                default:
                    // Any id without a case goes to GetObjectEx. This covers every position from
                    // 120 upward except 332, as well as negative ids and ids past the end of the
                    // array.
                    return GetObjectEx(id);
            }
        }

        /// <summary>
        /// Extension point for ids the switch does not build. This base version always throws, so a
        /// derived helper that can build more types overrides it.
        /// </summary>
        protected virtual PersistEntity GetObjectEx(Int16 id)
        {
            // For an id inside the array, the exception carries the type's name as its parameter
            // name. For example, id 120 gives "Telmero.Statistic.ExistenceCondition". For an id
            // outside the array, GetObjectTypeName throws IndexOutOfRangeException before this
            // exception is built.
            throw new ArgumentOutOfRangeException(GetObjectTypeName(id), "Type is not subclass of PersistEntity");
        }
    }
}
