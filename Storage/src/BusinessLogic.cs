/*
 * Fills in default child objects and values on newly created game entities, seeds a fresh database
 * with the fixed rows every content set starts from, and deep-copies roll, prerequisite and rumor
 * structures inside a Transaction. Create opens one NHibernate session and writes the university,
 * the in-game calendar, one weather row and one effect row per date, the built-in skills, the rest
 * action, the adventures, the action types and the vendetta table. It commits that session and
 * then writes newspaper issues in a second session. The University property caches the first
 * university row in a static field that Initialize clears and CreateUniversity fills. Every seeded
 * row is marked AllowDelete false, and dates are also marked AllowChange false.
 */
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
        /// Brace-wrapped GUID text that CreateIntrodutionAdventure parses with new Guid, so the
        /// seeded introduction adventure gets this fixed identifier instead of a generated one. The
        /// next field does the same for that adventure's prerequisite.
        /// </summary>
        public static string IntroductionStoryGuid = "{EDCC3988-7DC5-4e86-BB25-AB03A91FB10B}";
        public static string IntroductionStoryPrerequisiteGuid = "{5E42A5AA-F0BA-41f5-A941-91032D0A9856}";
        #region University Management

        /// <summary>
        /// Cache behind the University property. Initialize sets it to null, and CreateUniversity
        /// assigns the row it creates, so after seeding no query is needed.
        /// </summary>
        private static University _university;

        /// <summary>
        /// Returns the first University from DataManager.GetList and caches it. When no row exists
        /// the cache stays null, so each later read queries again until a row appears. When there
        /// are several rows, only index 0 is used.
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
        /// Unlike University, this property is not cached. Each read fetches the list again and
        /// returns its first entry, or null when the table is empty. CreateRumorDefaultDescription
        /// seeds the one row that is read here.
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
        /// Clears the cached university so that the next read of University queries the database
        /// again.
        /// </summary>
        internal static void Initialize()
        {
            _university = null;
        }

        /// <summary>
        /// Sets defaults on a newly made entity and returns the same instance. The else-if chain is
        /// tested from top to bottom and only the first matching branch runs. An AttributedActor
        /// therefore gets only the actor defaults, and a type that matches no branch is returned
        /// untouched. Child objects come from DataManager.Create and nothing is saved here, so
        /// callers save those children themselves, as the seeding methods below do with
        /// Prerequisite.
        /// </summary>
        internal static PersistEntity InitializeEntity(PersistEntity entity)
        {
            if (entity is AttributedActor)
            {
                // The four magnitudes of a student each start at 25, which is 100 in total.
                if(entity is Student)
                {
                    ((Student)entity).PersonalMagnitude = 25;
                    ((Student)entity).InterestsMagnitude = 25;
                    ((Student)entity).GoalMagnitude = 25;
                    ((Student)entity).StudiesMagnitude = 25;
                }

                // Familiar is an Actor too, so its prerequisite is given here with the attributes.
                if (entity is Familiar)
                {
                    ((Familiar)entity).Prerequisite = DataManager.Create<Prerequisite>();
                }

                // Adds one Attribute for each AttributeType value. Each starts at 1 and points
                // back at its actor through Actor, so the link is set from both sides.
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
                // A new roll gets an empty initiator and an empty target. CloneRoll later rebuilds
                // both field by field.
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
                // SuccessItem is the item itself, so the item and its recipe refer to each other
                // in both directions.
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
                // Topics take this Skill branch as well. They are the only skills that are marked
                // as research here.
                if (entity is Topic)
                    ((Topic)entity).IsResearch = true;

                ((Skill)entity).Prerequisite = DataManager.Create<Prerequisite>();
                ((Skill)entity).TrainModifier = 1;

                // Creates ten thresholds for levels 1 to 10, each at 0 and undeletable, so a new
                // skill already holds one row per level.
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
        /// Seeds a fresh database. The university and the calendar are written first, because the
        /// weather and effect rows read the dates back by query. Every row from the university
        /// through the vendetta table goes into one session with a single commit.
        /// </summary>
        internal static void Create()
        {
            NHibernate.ISession session = DataManager.DefaultSessionFactory.OpenSession();

            CreateUniversity(session);

            CreateCalendar(session);
            // Queries outside a transaction do not flush, and the weather and effect rows query
            // the dates just created.
            session.Flush();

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

            // Runs only after the first commit, in a session of its own.
            CreateNewspaperIssues();
        }

        /// <summary>
        /// Saves the table before its columns so that each column refers to a table already in the
        /// session. The table is saved again once Columns holds all six entries.
        /// </summary>
        private static void CreateVendettaTable(NHibernate.ISession session)
        {
            ReferenceTable table = DataManager.Create<ReferenceTable>();
            table.Name = "Vendetta";
            table.TableType = ReferenceTableType.Vendetta;
            table.AllowDelete = false;
            DataManager.Save(table, session);

            // Creates one column for each magnitude from 1 through 6.
            for(int i = 1; i <= 6; i++)
            {
                CreateVendettaColumn(session, i, table);
            }

            DataManager.Save(table, session);
        }

        /// <summary>
        /// Links the column in both directions, by adding it to table.Columns and by setting its
        /// ReferenceTable. It is then saved in the caller's session.
        /// </summary>
        private static void CreateVendettaColumn(NHibernate.ISession session, int magnitute, ReferenceTable table)
        {
            ReferenceColumn column = DataManager.Create<ReferenceColumn>();
            column.Magnitude = magnitute;
            column.ReferenceTable = table;
            column.AllowDelete = false;
            table.Columns.Add(column);
            DataManager.Save(column, session);
        }

        /// <summary>
        /// Skill.Prerequisite must already be set when Create&lt;Skill&gt; returns, as
        /// InitializeEntity does for skills. The prerequisite is saved ahead of the skill that
        /// refers to it, and the rest action and the three adventures use the same save order.
        /// </summary>
        private static void CreateBondSkill(NHibernate.ISession session)
        {
            Skill skill = DataManager.Create<Skill>();
            skill.Name = "Bond";
            skill.SkillType = SkillType.Bond;
            skill.AllowDelete = false;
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
            // Duration and Charge both start at 1, and ActionInnerType.Rest is what marks this
            // action apart from ordinary actions.
            action.Duration = 1;
            action.Charge = 1;
            action.ActionInnerType = ActionInnerType.Rest;
            action.AllowDelete = false;
            DataManager.Save(action.Prerequisite, session);
            DataManager.Save(action, session);
        }

        /// <summary>
        /// The Court and Ending adventures are built the same way and keep generated identifiers,
        /// unlike the introduction adventure.
        /// </summary>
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

        private static void CreateIntrodutionAdventure(NHibernate.ISession session)
        {
            Adventure adventure = DataManager.Create<Adventure>();
            // Both Guids are overwritten before saving, so the introduction adventure and its
            // prerequisite always carry the values held in IntroductionStoryGuid and
            // IntroductionStoryPrerequisiteGuid.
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
            // Action types have no prerequisite to save, so only the row itself is written.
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
            // Creates an empty, undeletable description row, which the RumorDefaultDescription
            // property returns as the first entry.
            RumorDefaultDescription description = DataManager.Create<RumorDefaultDescription>();
            description.AllowDelete = false;
            DataManager.Save(description, session);
        }

        private static void CreateUniversity(NHibernate.ISession session)
        {
            // Writes straight into the cache field, so University returns this instance without
            // querying.
            _university = DataManager.Create<University>();
            _university.Name = "The Telmero of Mineta";
            _university.AllowDelete = false;
            DataManager.Save(_university, session);
        }

        private static void CreateCalendarWeather(NHibernate.ISession session)
        {
            // Reads back every DateAM the session holds and adds one weather row per date, copying
            // DisplayName into DateName. When there are no dates, the loop adds nothing.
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
            // Walks the dates in the same way as CreateCalendarWeather and gives each date one
            // CalendarEffect.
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
            // Creates two issues per month, on the 11th and the 25th, across ten months. That
            // makes 20 issues, all committed together at the end.
            NHibernate.ISession session = DataManager.DefaultSessionFactory.OpenSession();
            CreateNewspaperIssue(session, MonthAM.Athonos, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Athonos, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Pramidi, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Pramidi, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Gelamenus, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Gelamenus, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Cheimare, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Cheimare, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Hionosi, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Hionosi, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Nivelos, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Nivelos, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Aruit, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Aruit, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Veranix, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Veranix, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Anedius, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Anedius, DaysAM._25);
            CreateNewspaperIssue(session, MonthAM.Kaliri, DaysAM._11);
            CreateNewspaperIssue(session, MonthAM.Kaliri, DaysAM._25);
            DataManager.CommitSession(session);
        }

        private static void CreateNewspaperIssue(NHibernate.ISession session, MonthAM month, DaysAM day)
        {
            // The DateAM comes from Calendar.Instance.GetDate rather than from this session. Each
            // month and day pair passed in needs a matching date there.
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
        /// above TwentyEighth) are all Holyday and are created with CreateDateAM directly, so
        /// they never advance the week cycle. Each one takes an Order computed from the running
        /// order value, so it sorts among the regular days rather than after them.
        /// </summary>
        private static void CreateCalendar(NHibernate.ISession session)
        {
            decimal order = 1.0M;
            DayOfWeekAM dayOfWeek = DayOfWeekAM.Monday;

            // These two take fixed orders 0.3 and 0.6, which sort before Hionosi First at 1.0. Hionosi
            // First through TwentyEighth then get 1.0 to 3.7, and the call returns 3.8.
            CreateDateAM(MonthAM.Hionosi, DaysAM.Muneris, DayOfWeekAM.Holyday, 0.3M, session);
            CreateDateAM(MonthAM.Hionosi, DaysAM.Itinera, DayOfWeekAM.Holyday, 0.6M, session);
            order = CreateDatesAM(MonthAM.Hionosi, DaysAM._1, DaysAM._28, ref dayOfWeek, order, session);

            // Nivelos 1 to 14 take the Orders 3.8 to 5.1 and the call returns 5.2. Sententae below
            // therefore lands at 5.15, between the 14th and the 15th.
            order = CreateDatesAM(MonthAM.Nivelos, DaysAM._1, DaysAM._14, ref dayOfWeek, order, session);
            // The running order is the slot the next regular day would take. Subtracting 0.05 lets
            // this extra day sort between the last regular day and the next one without shifting
            // the 0.1 steps of the regular days.
            CreateDateAM(MonthAM.Nivelos, DaysAM.Sententae, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Nivelos, DaysAM._15, DaysAM._22, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Nivelos, DaysAM.FestivalOfIasos, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Nivelos, DaysAM._23, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Aruit, DaysAM._1, DaysAM._4, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Aruit, DaysAM.FestivalOfDurandRoad, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Aruit, DaysAM._5, DaysAM._28, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Aruit, DaysAM.FestivalOfBlooms, DayOfWeekAM.Holyday, order - 0.05M, session);

            order = CreateDatesAM(MonthAM.Veranix, DaysAM._1, DaysAM._10, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Veranix, DaysAM.FestivalOfTheExile, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Veranix, DaysAM._11, DaysAM._21, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Veranix, DaysAM.FountainDays, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Veranix, DaysAM._22, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Anedius, DaysAM._1, DaysAM._12, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Anedius, DaysAM.Diakopi, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Anedius, DaysAM._13, DaysAM._26, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Anedius, DaysAM.Pellae, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Anedius, DaysAM._27, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Kaliri, DaysAM._1, DaysAM._15, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Kaliri, DaysAM.Theneia, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Kaliri, DaysAM._16, DaysAM._23, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Kaliri, DaysAM.Contenda, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Kaliri, DaysAM._24, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Kapsus, DaysAM._1, DaysAM._7, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Kapsus, DaysAM.Limae, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Kapsus, DaysAM._8, DaysAM._19, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Kapsus, DaysAM.TemperanceDay, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Kapsus, DaysAM._20, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Theriventus, DaysAM._1, DaysAM._5, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Theriventus, DaysAM.FestivalOfLanterns, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Theriventus, DaysAM._6, DaysAM._11, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Theriventus, DaysAM.TimeOfClouds, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Theriventus, DaysAM._12, DaysAM._28, ref dayOfWeek, order, session);

            // Juvenalia comes before Athonos 1. The running order still holds the slot of Athonos
            // 1, so order - 0.05 places this day after Theriventus 28 and before Athonos 1.
            CreateDateAM(MonthAM.Athonos, DaysAM.Juvenalia, DayOfWeekAM.Holyday, order - 0.05M, session);

            order = CreateDatesAM(MonthAM.Athonos, DaysAM._1, DaysAM._18, ref dayOfWeek, order, session);

            CreateDateAM(MonthAM.Athonos, DaysAM.WorkshopDays, DayOfWeekAM.Holyday, order - 0.05M, session);

            order = CreateDatesAM(MonthAM.Athonos, DaysAM._19, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Pramidi, DaysAM._1, DaysAM._28, ref dayOfWeek, order, session);
            // Two extra days follow this month, so they use two offsets, -0.07 and -0.04, to keep
            // their Orders distinct and in sequence.
            CreateDateAM(MonthAM.Pramidi, DaysAM.FestivalOfPixies, DayOfWeekAM.Holyday, order - 0.07M, session);
            CreateDateAM(MonthAM.Pramidi, DaysAM.DanceOfFools, DayOfWeekAM.Holyday, order - 0.04M, session);

            order = CreateDatesAM(MonthAM.Gelamenus, DaysAM._1, DaysAM._8, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Gelamenus, DaysAM.Hunt, DayOfWeekAM.Holyday, order - 0.05M, session);
            order = CreateDatesAM(MonthAM.Gelamenus, DaysAM._9, DaysAM._27, ref dayOfWeek, order, session);
            CreateDateAM(MonthAM.Gelamenus, DaysAM.LastFeast, DayOfWeekAM.Holyday, order - 0.05M, session);
            // This range covers only the 28th, so one date is created and order advances by 0.1.
            order = CreateDatesAM(MonthAM.Gelamenus, DaysAM._28, DaysAM._28, ref dayOfWeek, order, session);

            order = CreateDatesAM(MonthAM.Cheimare, DaysAM._1, DaysAM._28, ref dayOfWeek, order, session);
            // Follows the same two-offset pattern as Pramidi. If the running order is X after
            // Cheimare 28, which was saved at X - 0.1, then Passing gets X - 0.07 and WeddingFeast
            // gets X - 0.04.
            CreateDateAM(MonthAM.Cheimare, DaysAM.Passing, DayOfWeekAM.Holyday, order - 0.07M, session);
            CreateDateAM(MonthAM.Cheimare, DaysAM.WeddingFeast, DayOfWeekAM.Holyday, order - 0.04M, session);
        }

        /// <summary>
        /// Creates one DateAM for each day from firstDay to secondDay inclusive, with Orders order,
        /// order + 0.1 and so on, and returns the slot after the last day. The week cycle moves
        /// forward through dayOfWeek, and the caller sees the new value only when the loop ends. If
        /// firstDay comes after secondDay, nothing is created and order comes back unchanged. For
        /// example, Kaliri 16 to 23 starting at X creates eight dates from X to X + 0.7, returns X
        /// + 0.8, and moves a Monday start on to Tuesday.
        /// </summary>
        private static decimal CreateDatesAM(MonthAM month, DaysAM firstDay, DaysAM secondDay, ref DayOfWeekAM dayOfWeek, decimal order, NHibernate.ISession session)
        {
            DayOfWeekAM internalDayOfWeek = dayOfWeek;
            decimal internalOrder = order;

            for (int i = (int)firstDay; i <= (int)secondDay; i++)
            {
                // The loop counter is cast back through byte to DaysAM, so the day values in a
                // range must fit in a byte.
                CreateDateAM(month, (DaysAM)((byte)i), internalDayOfWeek, internalOrder, session);
                internalDayOfWeek = IncrementDayOfweek(internalDayOfWeek);
                internalOrder += 0.1M;
            }

            dayOfWeek = internalDayOfWeek;
            return internalOrder;
        }

        /// <summary>
        /// Wraps Sunday back to Monday. Every other value steps to the next underlying byte
        /// value, so the days from Monday to Sunday must keep consecutive enum values.
        /// Holyday is never passed in by the shown callers.
        /// </summary>
        private static DayOfWeekAM IncrementDayOfweek(DayOfWeekAM dayOfWeek)
        {
            if(dayOfWeek == DayOfWeekAM.Sunday)
            {
                return DayOfWeekAM.Monday;
            }
            else
            {
                return (DayOfWeekAM)((byte)dayOfWeek + 1);
            }
        }

        /// <summary>
        /// Saves the date into the caller's session as undeletable and unchangeable. Nothing is
        /// committed here.
        /// </summary>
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
        /// A non-null recipe is passed to transaction.Attach rather than rebuilt field by field,
        /// and whatever Attach returns is used. A null recipe stays null.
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
        /// Makes a new Roll through the transaction and copies Power, RollType and Threshold. The
        /// initiator and target are rebuilt through their own clone methods. A null roll returns
        /// null.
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

            // Builds a new target with the same Attribute, a new RollBonus clone for each source
            // bonus in order, and the skill passed through CloneSkill. CloneRollInitiator takes
            // the same steps for the initiator side.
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
        /// Like CloneRecipe, this attaches the skill to the transaction instead of rebuilding it,
        /// and a null skill stays null.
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

        /// <summary>
        /// BonusEntity is the only nested part that gets a new object. BonusType and BonusValue are
        /// assigned directly.
        /// </summary>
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
        /// The clone keeps the LogicalType and gets one new item for each source item. Each new
        /// item's Prerequisite is set to the clone, not to the source, so the copied items belong
        /// to the new prerequisite.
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

        /// <summary>
        /// Expects a non-null item, and ClonePrerequisite passes each entry of Items. The
        /// comparator, item type, dates, occurrence value and value are assigned directly, and the
        /// left and right selections each get a new SelectionItem.
        /// </summary>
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

        /// <summary>
        /// The description must be non-null. Name and Text are assigned directly, and each link
        /// becomes a new SelectionItem in the same order.
        /// </summary>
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
        /// Creates a new SelectionItem that carries the source's Path and Guids values. A null item
        /// gives null.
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
