/*
 * Describes the story-editable properties of actor types by reflection and builds display names
 * for actors. Public properties marked with EditorUsageAttribute are split by the attribute's
 * SlaveActor flag. Unflagged properties become plain descriptions; flagged ones become slave
 * descriptions, which SlaveStoryActorControl turns into tree nodes. Both lists are sorted by the
 * attribute's Order.
 */
using System;
using System.Collections;
using System.Reflection;
using Common;
using ContentModel;
using Storage;

namespace ModTool
{
	/// <summary>
	/// StoryActorHelper дополнительное описание для описания свойств акторов
	/// </summary>
	public class StoryActorHelper
	{
		/// <summary>
		/// Описания основных свойств актора(используется для StoryActor)
		/// </summary>
		public static StoryActorPropertyDescription[] GetDescriptionList(Type actorType)
		{
			ArrayList descriptions = GetEditorUsageProperties(actorType, false);

			StoryActorPropertyDescription[] totalDescription = new StoryActorPropertyDescription[descriptions.Count];
			descriptions.CopyTo(totalDescription);

			return totalDescription;
		}

		/// <summary>
		/// Описания основных свойств актора(используется для StoryActorControl)
		/// </summary>
		public static StoryActorSlaveDescription[] GetSlaveDescriptionList(Type actorType)
		{
			ArrayList descriptions = GetEditorUsageProperties(actorType, true);

			StoryActorSlaveDescription[] totalDescription = new StoryActorSlaveDescription[descriptions.Count];
			// The typed copy succeeds because in slave mode every collected element was created as
			// a StoryActorSlaveDescription.
			descriptions.CopyTo(totalDescription);

			return totalDescription;
		}

		/// <summary>
		/// Получить описание объекта актора, для отображения в истории сюжета
		/// </summary>
		public static string GetActorFriendlyName(StoryActor actor)
		{
			if(actor == null)
			{
				return "N\\A";
			}
			// Masters are named by their selection path, and slaves append their own name to their
			// parent's name recursively. A slave B under a master whose path reads A gives A->B,
			// and its own slave C gives A->B->C.
			if(actor.ActorType == StoryActorType.Master)
			{
				return SelectionTreeHelper.GetFriendlyPathName(actor.SelectionPath);
			}
			else
			{
				if(actor.Parent == null)
				{
					return  "N\\A";
				}
				else
                    return string.Format("{0}->{1}", GetActorFriendlyName(actor.Parent), actor.GetName());
			}
		}

		/// <summary>
		/// Получить список свойств определенного типа объекта, используемых в истории
		/// </summary>
		private static ArrayList GetEditorUsageProperties(Type actorType, bool slaveActors)
		{
			ArrayList descriptions = new ArrayList();
			if(actorType == null)
			{
				return descriptions;
			}
			foreach (PropertyInfo pi in actorType.GetProperties())
			{
				// Inherited attributes count, and only the first EditorUsageAttribute found on a
				// property is used.
				object[] attrs = pi.GetCustomAttributes(typeof(EditorUsageAttribute), true);
				if(attrs.Length > 0 && attrs[0] is EditorUsageAttribute)
				{
					EditorUsageAttribute atrr = (EditorUsageAttribute) attrs[0];
					if(slaveActors == atrr.SlaveActor)
					{
						StoryActorPropertyDescription descr = null;
						// Slave entries also record the property's type, whether only random
						// selection is allowed, and whether it is a collection.
						if(atrr.SlaveActor)
						{
							descr = new StoryActorSlaveDescription(atrr.Order, atrr.HumanName, pi.Name, 
								ReflectionHelper.GetPropertyType(pi), atrr.OnlyRandom, IsPropertyCollection(pi));
						}
						else
						{
							descr = new StoryActorPropertyDescription(atrr.Order, atrr.HumanName, pi.Name);
						}
						descriptions.Add(descr);
					}
				}
			}
			// ArrayList.Sort is not stable, so properties sharing an Order may come out in any
			// relative order.
			descriptions.Sort(new DescriptionComparer());

			return descriptions;
		}

		/// <summary>
		/// Является ли свойство коллекцией
		/// </summary>
		private static bool IsPropertyCollection(PropertyInfo pi)
		{
			// Any generic property type counts as a collection, for example List<T>.
			return pi.PropertyType.IsGenericType;
		}

		private class DescriptionComparer : IComparer
		{
			#region IComparer Members

			public int Compare(object x, object y)
			{
				if(x is StoryActorPropertyDescription && y is StoryActorPropertyDescription)
				{
					// Sorts ascending by Order, nulls before descriptions; any other objects
					// compare as equal.
					return ((StoryActorPropertyDescription)x).Order.CompareTo(((StoryActorPropertyDescription)y).Order);
				}
				if(x == null && y == null)
				{
					return 0;
				}
				if(x == null && y is StoryActorPropertyDescription)
				{
					return -1;
				}
				if(y == null && x is StoryActorPropertyDescription)
				{
					return 1;
				}
				return 0;
			}

			#endregion
		}
	}
}
