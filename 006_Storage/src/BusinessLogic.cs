using System;
using System.Collections.Generic;
using System.Linq;
using ContentModel;
using NHibernate.Criterion;

namespace Storage
{
    public static class BusinessLogic
    {
        /// <summary>
        /// Fixed identities for the introduction adventure and its prerequisite, assigned when the
        /// database is seeded.
        /// </summary>
        public static string IntroductionStoryGuid = "{EDCC3988-7DC5-4e86-BB25-AB03A91FB10B}";
        public static string IntroductionStoryPrerequisiteGuid = "{5E42A5AA-F0BA-41f5-A941-91032D0A9856}";
        #region University Management

        private static University _university;

        /// <summary>
        /// Cached after the first lookup. It returns the first University found, or null if none
        /// exists. Because null is not cached, each call queries again until a University exists.
        /// </summary>
        public static University University
        {
            get
            {
                if (_university == null)
                {
                    IList<University> universities = DataManager.GetList<University>();
                    if(universities.Count > 0)
                    {
                        _university = universities[0];
                    }
                }
                return _university;
            }
        }

        #endregion

        #region RumorDefaultDescription Management

        /// <summary>
        /// Not cached. Every access queries the list and returns the first entry, or null when
        /// there is none.
        /// </summary>
        public static RumorDefaultDescription RumorDefaultDescription
        {
            get
            {
                IList<RumorDefaultDescription> list = DataManager.GetList<RumorDefaultDescription>();
                if(list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Drops the cached university so the next access reads it again from the data store.
        /// </summary>
        internal static void Initialize()
        {
            _university = null;
        }

        /// <summary>
        /// Gives a newly created entity its default child objects and values. This is an else-if
        /// chain, so only the first matching branch runs. A type matching two of the listed types
        /// gets the earlier branch only. The same entity is returned so the call can be chained.
        /// </summary>
        internal static PersistEntity InitializeEntity(PersistEntity entity)
        {
            if (entity is AttributedActor)
            {
                // Student is a kind of AttributedActor here, so it gets both the magnitudes and
                // the attributes below.
                if(entity is Student)
                {
                    ((Student)entity).PersonalMagnitude = 25;
                    ((Student)entity).InterestsMagnitude = 25;
                    ((Student)entity).GoalMagnitude = 25;
                    ((Student)entity).StudiesMagnitude = 25;
                }

                // Adds one Attribute per AttributeType value, each starting at 1 and linked back
                // to the actor.
                foreach (AttributeType type in Enum.GetValues(typeof(AttributeType)))
                {
                    ContentModel.Attribute at = DataManager.Create<ContentModel.Attribute>();
                    at.Type = type;
                    at.Value = 1;
                    at.Actor = (AttributedActor)entity;
                    ((AttributedActor)entity).Attributes.Add(at);
                }
            }
            else if (entity is Roll)
            {
                RollInitiator initiator = DataManager.Create<RollInitiator>();
                ((Roll)entity).Initiator = initiator;

                RollTarget target = DataManager.Create<RollTarget>();
                ((Roll)entity).Target = target;
            }
            else if (entity is Effect)
            {
                EffectCondition condition = DataManager.Create<EffectCondition>();
                ((Effect)entity).Condition = condition;
            }
            else if (entity is Item)
            {
                // The recipe points back at its item as the success item, and the item points at
                // the recipe, so the link runs both ways.
                Recipe recipe = DataManager.Create<Recipe>();
                recipe.SuccessItem = (Item)entity;
                ((Item)entity).Recipe = recipe;
                ((Item)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is ActionEntityBase)
            {
                ((ActionEntityBase)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Emotion)
            {
                ((Emotion)entity).Prerequisite = DataManager.Create<Prerequisite>();
                ((Emotion)entity).Exit = DataManager.Create<Prerequisite>();
            }
            else if (entity is Personality)
            {
                ((Personality)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Familiar)
            {
                ((Familiar)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Investiture)
            {
                ((Investiture)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Merit)
            {
                ((Merit)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Skill)
            {
                // Topic is handled inside the Skill branch, so it also receives the skill defaults
                // below.
                if (entity is Topic)
                    ((Topic)entity).IsResearch = true;

                ((Skill)entity).Prerequisite = DataManager.Create<Prerequisite>();
                ((Skill)entity).TrainModifier = 1;

                // Creates a fixed set of thresholds for levels 1 through 10. Each starts at 0 and
                // cannot be deleted, so a skill always holds all ten levels.
                for(int i = 1; i <= 10; i++)
                {
                    SkillLevelThreshold slt = DataManager.Create<SkillLevelThreshold>();
                    slt.Skill = (Skill)entity;
                    slt.Level = i;
                    slt.Threshold = 0;
                    slt.AllowDelete = false;
                    ((Skill)entity).LevelThresholds.Add(slt);
                }
            }
            else if (entity is Continuance)
            {
                ((Continuance)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Story)
            {
                ((Story)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }
            else if (entity is Catalog)
            {
                ((Catalog)entity).Prerequisite = DataManager.Create<Prerequisite>();
            }

            return entity;
        }

        #region Basic Tables Creation

        /// <summary>
        /// Order matters here. Weather and effect rows are built by querying DateAM through this
        /// same session, so the calendar must be created before them. Everything up to the vendetta
        /// table is committed together.
        /// </summary>
        internal static void Create()
        {
            NHibernate.ISession session = DataManager.DefaultSessionFactory.OpenSession();

            CreateUniversity(session);

            CreateCalendar(session);

            CreateRumorDefaultDescription(session);

            CreateCalendarWeather(session);

            CreateCalendarEffects(session);

            CreateBondSkill(session);

            CreatePatrolSkill(session);

            CreateRestAction(session);

            CreateCourtAdventure(session);
            CreateEndingAdventure(session);
            CreateIntrodutionAdventure(session);

            CreateHostileActionType(session);
            CreateBeneficialActionType(session);

            CreateVendettaTable(session);

            DataManager.CommitSession(session);

            // Runs only after the commit, in a session of its own. Issue dates are looked up
            // through Calendar.Instance rather than the session that created them.
            CreateNewspaperIssues();
        }

        /// <summary>
        /// The table is saved before its columns so the columns can reference it. It is saved again
        /// after the six columns (magnitudes 1 to 6) are added to its collection.
        /// </summary>
        private static void CreateVendettaTable(NHibernate.ISession session)
        {
            ReferenceTable table = DataManager.Create<ReferenceTable>();
            table.Name = "Vendetta";
            table.TableType = ReferenceTableType.AttributeTable;
            table.AllowDelete = false;
            DataManager.Save(table, session);

            for(int i = 1; i <= 6; i++)
            {
                CreateVendettaColumn(session, i, table);
            }

            DataManager.Save(table, session);
        }

        private static void CreateVendettaColumn(NHibernate.ISession session, int magnitute, ReferenceTable table)
        {
            ReferenceColumn column = DataManager.Create<ReferenceColumn>();
            column.Magnitude = magnitute;
            column.ReferenceTable = table;
            column.AllowDelete = false;
            table.Columns.Add(column);
            DataManager.Save(column, session);
        }

        private static void CreateBondSkill(NHibernate.ISession session)
        {
            Skill skill = DataManager.Create<Skill>();
            skill.Name = "Bond";
            skill.SkillType = SkillType.Bond;
            skill.AllowDelete = false;
            // The prerequisite is saved before the skill that references it. The same order is
            // used for the rest action and the adventures below.
            DataManager.Save(skill.Prerequisite, session);
            DataManager.Save(skill, session);
        }

        private static void CreatePatrolSkill(NHibernate.ISession session)
        {
            Skill skill = DataManager.Create<Skill>();
            skill.Name = "Patrol";
            skill.SkillType = SkillType.Patrol;
            skill.AllowDelete = false;
            DataManager.Save(skill.Prerequisite, session);
            DataManager.Save(skill, session);
        }

        private static void CreateRestAction(NHibernate.ISession session)
        {
            ContentModel.Action action = DataManager.Create<ContentModel.Action>();
            action.Name = "Rest";
            action.Duration = 1;
            action.Charge = 1;
            action.ActionInnerType = ActionInnerType.Rest;
            action.AllowDelete = false;
            DataManager.Save(action.Prerequisite, session);
            DataManager.Save(action, session);
        }

        private static void CreateCourtAdventure(NHibernate.ISession session)
        {
            Adventure adventure = DataManager.Create<Adventure>();
            adventure.Name = "Court";
            adventure.AdventureType = AdventureType.Court;
            adventure.AllowDelete = false;
            DataManager.Save(adventure.Prerequisite, session);
            DataManager.Save(adventure, session);
        }

        private static void CreateEndingAdventure(NHibernate.ISession session)
        {
            Adventure adventure = DataManager.Create<Adventure>();
            adventure.Name = "Ending";
            adventure.AdventureType = AdventureType.Ending;
            adventure.AllowDelete = false;
            DataManager.Save(adventure.Prerequisite, session);
            DataManager.Save(adventure, session);
        }

        /// <summary>
        /// The adventure and its prerequisite get the fixed GUIDs declared at the top of the class,
        /// so they keep the same identity in every fresh database.
        /// </summary>
        private static void CreateIntrodutionAdventure(NHibernate.ISession session)
        {
            Adventure adventure = DataManager.Create<Adventure>();
            adventure.Guid = new Guid(IntroductionStoryGuid);
            adventure.Name = "Introduction";
            adventure.AdventureType = AdventureType.Introduction;
            adventure.AllowDelete = false;
            adventure.Prerequisite.Guid = new Guid(IntroductionStoryPrerequisiteGuid);
            DataManager.Save(adventure.Prerequisite, session);
            DataManager.Save(adventure, session);
        }

        private static void CreateHostileActionType(NHibernate.ISession session)
        {
            ActionType type = DataManager.Create<ActionType>();
            type.Name = "Hostile";
            type.ActionTypeType = ActionTypeType.Hostile;
            type.AllowDelete = false;
  
            DataManager.Save(type, session);
        }

        private static void CreateBeneficialActionType(NHibernate.ISession session)
        {
            ActionType type = DataManager.Create<ActionType>();
            type.Name = "Beneficial";
            type.ActionTypeType = ActionTypeType.Beneficial;
            type.AllowDelete = false;
            
            DataManager.Save(type, session);
        }

        private static void CreateRumorDefaultDescription(NHibernate.ISession session)
        {
            RumorDefaultDescription description = DataManager.Create<RumorDefaultDescription>();
            description.AllowDelete = false;
            DataManager.Save(description, session);
        }

        private static void CreateUniversity(NHibernate.ISession session)
        {
            // Fills the cache as well, so the University property returns this instance without a
            // query.
            _university = DataManager.Create<University>();
            _university.Name = "The Telmero of Mineta";
            _university.AllowDelete = false;
            DataManager.Save(_university, session);
        }

        private static void CreateCalendarWeather(NHibernate.ISession session)
        {
            // One weather entry is made for each stored date. The calendar must already exist in
            // this session, or no entries are created.
            IList<DateAM> dates = session.CreateCriteria(typeof(DateAM)).List<DateAM>();
            
            foreach(var date in dates)
            {
                CalendarWeather weather = DataManager.Create<CalendarWeather>();
                weather.Date = date;
                weather.DateName = date.DisplayName;
                weather.AllowDelete = false;
                DataManager.Save(weather, session);
            }
        }

        private static void CreateCalendarEffects(NHibernate.ISession session)
        {
            IList<DateAM> dates = session.CreateCriteria(typeof(DateAM)).List<DateAM>();

            foreach (var date in dates)
            {
                CalendarEffect effect = DataManager.Create<CalendarEffect>();
                effect.Date = date;
                effect.DateName = date.DisplayName;
                effect.AllowDelete = false;
                DataManager.Save(effect, session);
            }
        }

        private static void CreateNewspaperIssues()
        {
            NHibernate.ISession session = DataManager.DefaultSessionFactory.OpenSession();
            // Two issues per month, on the Eleventh and TwentyFifth, for each month listed here.
            CreateNewspaperIssue(session, MonthAM.Meroo, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Meroo, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Druid, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Druid, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Enfant, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Enfant, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Hin, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Hin, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Filch, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Filch, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Bhysh, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Bhysh, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Naf, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Naf, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Laud, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Laud, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Irt, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Irt, DaysAM.TwentyFifth);
            CreateNewspaperIssue(session, MonthAM.Lemn, DaysAM.Eleventh);
            CreateNewspaperIssue(session, MonthAM.Lemn, DaysAM.TwentyFifth);
            DataManager.CommitSession(session);
        }

        private static void CreateNewspaperIssue(NHibernate.ISession session, MonthAM month, DaysAM day)
        {
            DateAM date = Calendar.Instance.GetDate(month, day);
            NewspaperIssue issue = DataManager.Create<NewspaperIssue>();
            issue.IssueDate = date;
            issue.DateName = date.DisplayName;
            issue.AllowDelete = false;
            DataManager.Save(issue, session);
        }

        /// <summary>
        /// Builds the in-game year in display order. Regular days get consecutive Order values 0.1
        /// apart, and the week cycle carries across months through dayOfWeek. Extra days (numbered
        /// above TwentyEighth) are all Manforsday and are created with CreateDateAM directly, so
        /// they never advance the week cycle. Each one takes an Order computed from the running
        /// order value, so it sorts among the regular days rather than after them.
        /// </summary>
        private static void CreateCalendar(NHibernate.ISession session)
        {
            decimal order = 1.0M;
            DayOfWeekAM dayOfWeek = DayOfWeekAM.Sunday;

            // These two take fixed orders 0.3 and 0.6, which sort before Filch First at 1.0. Filch
            // First through TwentyEighth then get 1.0 to 3.7, and the call returns 3.8.
            CreateDateAM(MonthAM.Filch, DaysAM.TwentyNinth, DayOfWeekAM.Manforsday, 0.3M, session);
            CreateDateAM(MonthAM.Filch, DaysAM.Thirtieth, DayOfWeekAM.Manforsday, 0.6M, session);
            order = CreateDatesAM(MonthAM.Filch, DaysAM.First, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Bhysh, DaysAM.First, DaysAM.Fourteenth, ref dayOfWeek, order, session);
            // The running order is the slot the next regular day would take. Subtracting 0.5 lets
            // this extra day sort by its Order without shifting the 0.1 steps of the regular days.
            CreateDateAM(MonthAM.Bhysh, DaysAM.ThirtyFirst, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Bhysh, DaysAM.FifthteenTh, DaysAM.TwentySecond, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Bhysh, DaysAM.ThirtySecond, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Bhysh, DaysAM.TwentyThird, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Naf, DaysAM.First, DaysAM.Fourth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Naf, DaysAM.ThirtyThird, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Naf, DaysAM.Fifth, DaysAM.TwentyEighth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Naf, DaysAM.ThirtyFourth, DayOfWeekAM.Manforsday, order - 0.5M, session);

            order = CreateDatesAM(MonthAM.Laud, DaysAM.First, DaysAM.Tenth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Laud, DaysAM.ThirtyFifth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Laud, DaysAM.Eleventh, DaysAM.TwentyFirst, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Laud, DaysAM.ThirtySixth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Laud, DaysAM.TwentySecond, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Irt, DaysAM.First, DaysAM.Twelfth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Irt, DaysAM.ThirtySeventh, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Irt, DaysAM.Thirteenth, DaysAM.TwentySixth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Irt, DaysAM.ThirtyEighth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Irt, DaysAM.TwentySeventh, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Lemn, DaysAM.First, DaysAM.FifthteenTh, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Lemn, DaysAM.ThirtyNinth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Lemn, DaysAM.Sixteenth, DaysAM.TwentyThird, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Lemn, DaysAM.Fourtieth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Lemn, DaysAM.TwentyFourth, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Sop, DaysAM.First, DaysAM.Seventh, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Sop, DaysAM.FourtyFirst, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Sop, DaysAM.Eighth, DaysAM.Nineteenth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Sop, DaysAM.FourtySecond, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Sop, DaysAM.Twentieth, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Uden, DaysAM.First, DaysAM.Fifth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Uden, DaysAM.FourtyThird, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Uden, DaysAM.Sixth, DaysAM.Eleventh, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Uden, DaysAM.FourtyFourth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Uden, DaysAM.Twelfth, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            CreateDateAM(MonthAM.Meroo, DaysAM.FourtyFifth, DayOfWeekAM.Manforsday, order - 0.5M, session);

            order = CreateDatesAM(MonthAM.Meroo, DaysAM.First, DaysAM.Eighteenth, ref dayOfWeek, order, session);

            CreateDateAM(MonthAM.Meroo, DaysAM.FourtySixth, DayOfWeekAM.Manforsday, order - 0.5M, session);

            order = CreateDatesAM(MonthAM.Meroo, DaysAM.Nineteenth, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Druid, DaysAM.First, DaysAM.TwentyEighth, ref dayOfWeek, order, session);
            // Two extra days follow this month, so they use two offsets, -0.7 and -0.4, to keep
            // their Orders distinct and in sequence.
            CreateDateAM(MonthAM.Druid, DaysAM.FourtySeventh, DayOfWeekAM.Manforsday, order - 0.7M, session);
            CreateDateAM(MonthAM.Druid, DaysAM.FourtyEighth, DayOfWeekAM.Manforsday, order - 0.4M, session);

            order = CreateDatesAM(MonthAM.Enfant, DaysAM.First, DaysAM.Eighth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Enfant, DaysAM.FourtyNinth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            order = CreateDatesAM(MonthAM.Enfant, DaysAM.Ninth, DaysAM.TwentySeventh, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Enfant, DaysAM.Fiftieth, DayOfWeekAM.Manforsday, order - 0.5M, session);
            // A one-day range is allowed because the loop is inclusive. First equal to last
            // creates exactly one date.
            order = CreateDatesAM(MonthAM.Enfant, DaysAM.TwentyEighth, DaysAM.TwentyEighth, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Hin, DaysAM.First, DaysAM.TwentyEighth, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Hin, DaysAM.FifthFirst, DayOfWeekAM.Manforsday, order - 0.7M, session);
            CreateDateAM(MonthAM.Hin, DaysAM.FifthSecond, DayOfWeekAM.Manforsday, order - 0.4M, session);
        }

        /// <summary>
        /// Creates every day from firstDay to secondDay inclusive, one 0.1 step apart. It hands
        /// back the updated weekday through the ref parameter and returns the next unused order
        /// value. If firstDay is after secondDay, nothing is created and order comes back
        /// unchanged. For example, 28 days starting at 1.0 use 1.0 to 3.7 and return 3.8.
        /// </summary>
        private static decimal CreateDatesAM(MonthAM month, DaysAM firstDay, DaysAM secondDay, ref DayOfWeekAM dayOfWeek, decimal order, NHibernate.ISession session)
        {
            // Works on local copies and writes the weekday back only at the end.
            DayOfWeekAM internalDayOfWeek = dayOfWeek;
            decimal internalOrder = order;

            for (int i = (int)firstDay; i <= (int)secondDay; i++)
            {
                CreateDateAM(month, (DaysAM)((byte)i), internalDayOfWeek, internalOrder, session);
                internalDayOfWeek = IncrementDayOfweek(internalDayOfWeek);
                internalOrder += 0.1M;
            }

            dayOfWeek = internalDayOfWeek;
            return internalOrder;
        }

        /// <summary>
        /// Wraps Thuresday back to Sunday. Every other value steps to the next underlying byte
        /// value, so the days from Sunday to Thuresday must keep consecutive enum values.
        /// Manforsday is never passed in by the shown callers.
        /// </summary>
        private static DayOfWeekAM IncrementDayOfweek(DayOfWeekAM dayOfWeek)
        {
            if(dayOfWeek == DayOfWeekAM.Thuresday)
            {
                return DayOfWeekAM.Sunday;
            }
            else
            {
                return (DayOfWeekAM)((byte)dayOfWeek + 1);
            }
        }

        private static void CreateDateAM(MonthAM month, DaysAM day, DayOfWeekAM dayOfWeek, decimal order, NHibernate.ISession session)
        {
            DateAM date = DataManager.Create<DateAM>();
            date.Month = month;
            date.Day = day;
            date.DayOfWeek = dayOfWeek;
            date.Order = order;
            date.AllowDelete = false;
            date.AllowChange = false;
            DataManager.Save(date, session);
        }

        #endregion



        /// <summary>
        /// Recipes are not copied. The existing recipe is attached to the transaction, so the
        /// result refers to the shared object.
        /// </summary>
        private static Recipe CloneRecipe(Recipe recipe, Transaction transaction)
        {
            if(recipe == null)
            {
                return null;
            }
            else
            {
                return (Recipe)transaction.Attach(recipe);
            }
        }

        /// <summary>
        /// Copies the roll structure. The initiator, target and bonuses become new objects, while
        /// any skill is attached and shared. Null input gives null.
        /// </summary>
        private static Roll CloneRoll(Roll roll, Transaction transaction)
        {
            if(roll == null)
            {
                return null;
            }

            Roll ret = (Roll)transaction.Create(typeof(Roll));
            ret.Initiator = CloneRollInitiator(roll.Initiator, transaction);
            ret.Power = roll.Power;
            ret.RollType = roll.RollType;
            ret.Target = CloneRollTarget(roll.Target, transaction);
            ret.Threshold = roll.Threshold;

            return ret;
        }

        private static RollTarget CloneRollTarget(RollTarget rollTarget, Transaction transaction)
        {
            if (rollTarget == null)
            {
                return null;
            }

            RollTarget ret = (RollTarget)transaction.Create(typeof(RollTarget));
            ret.Attribute = rollTarget.Attribute;
            foreach(RollBonus rb in rollTarget.Bonuses)
            {
                ret.Bonuses.Add(CloneRollBonus(rb, transaction));
            }
            ret.Skill = CloneSkill(rollTarget.Skill, transaction);

            return ret;
        }

        private static RollInitiator CloneRollInitiator(RollInitiator rollInitiator, Transaction transaction)
        {
            if (rollInitiator == null)
            {
                return null;
            }

            RollInitiator ret = (RollInitiator)transaction.Create(typeof(RollInitiator));
            ret.Attribute = rollInitiator.Attribute;
            foreach (RollBonus rb in rollInitiator.Bonuses)
            {
                ret.Bonuses.Add(CloneRollBonus(rb, transaction));
            }
            ret.Skill = CloneSkill(rollInitiator.Skill, transaction);

            return ret;
        }

        /// <summary>
        /// Skills are shared rather than duplicated. The existing skill is attached to the
        /// transaction.
        /// </summary>
        private static Skill CloneSkill(Skill skill, Transaction transaction)
        {
            if (skill == null)
            {
                return null;
            }
            else
            {
                return (Skill)transaction.Attach(skill);
            }
        }

        private static RollBonus CloneRollBonus(RollBonus rollBonus, Transaction transaction)
        {
            if (rollBonus == null)
            {
                return null;
            }

            RollBonus ret = (RollBonus)transaction.Create(typeof(RollBonus));
            ret.BonusEntity = CloneSelectionItem(rollBonus.BonusEntity, transaction);
            ret.BonusType = rollBonus.BonusType;
            ret.BonusValue = rollBonus.BonusValue;

            return ret;
        }

        /// <summary>
        /// Deep-copies the items. Each copied item gets its back-reference set to the new
        /// prerequisite, so the copy never points at the source.
        /// </summary>
        private static Prerequisite ClonePrerequisite(Prerequisite prerequisite, Transaction transaction)
        {
            if (prerequisite == null)
            {
                return null;
            }

            Prerequisite ret = (Prerequisite)transaction.Create(typeof(Prerequisite));
            ret.LogicalType = prerequisite.LogicalType;
            PrerequisiteItem pi;
            foreach (PrerequisiteItem item in prerequisite.Items)
            {
                pi = ClonePrerequisiteItem(item, transaction);
                pi.Prerequisite = ret;
                ret.Items.Add(pi);
            }

            return ret;
        }

        private static PrerequisiteItem ClonePrerequisiteItem(PrerequisiteItem item, Transaction transaction)
        {
            PrerequisiteItem ret = (PrerequisiteItem)transaction.Create(typeof(PrerequisiteItem));
            ret.Comparator = item.Comparator;
            ret.ItemType = item.ItemType;
            ret.LeftDate = item.LeftDate;
            ret.LeftPrerequisite = CloneSelectionItem(item.LeftPrerequisite, transaction);
            ret.OccurenceValue = item.OccurenceValue;
            ret.RightDate = item.RightDate;
            ret.RightPrerequisite = CloneSelectionItem(item.RightPrerequisite, transaction);
            ret.Value = item.Value;

            return ret;
        }

        private static RumorDescription CloneRumorDescription(RumorDescription description, Transaction transaction)
        {
            RumorDescription clone = (RumorDescription)transaction.Create(typeof(RumorDescription));
            clone.Name = description.Name;
            clone.Text = description.Text;
            foreach (var link in description.Links)
            {
                clone.Links.Add(CloneSelectionItem(link, transaction));
            }

            return clone;
        }

        /// <summary>
        /// A new SelectionItem is created whose Path and Guids are assigned from the source. Null
        /// input gives null.
        /// </summary>
        private static SelectionItem CloneSelectionItem(SelectionItem item, Transaction transaction)
        {
            if (item == null)
            {
                return null;
            }

            SelectionItem ret = (SelectionItem)transaction.Create(typeof(SelectionItem));
            ret.Path = item.Path;
            ret.Guids = item.Guids;

            return ret;
        }

    }
}
