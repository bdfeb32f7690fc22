/*
 * Loads effect metadata once, when the class is first used. The static constructor reads an
 * embedded XML resource, builds one EffectMetaInfo per effect element keyed by its EffectType, and
 * fills two fixed lists of tree names for condition subjects and targets. The public methods then
 * only read this static state. An exception during loading escapes the type initializer, so later
 * uses of the class throw TypeInitializationException for the rest of the process.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Xml;

using ContentModel;

namespace Storage
{
	public class EffectMetaInfoProvider
	{
		#region fields
		static private Dictionary<EffectType, EffectMetaInfo> _effects = new Dictionary<EffectType, EffectMetaInfo>();
		static List<string> _conditionSubjectTrees = null;
		static List<string> _conditionTargetTrees = null;
		#endregion

		#region ctor
		static EffectMetaInfoProvider()
		{
		    try
			{
				Initialize();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region public methods
		static public EffectMetaInfo GetEffectMetaInfo(EffectType effectType)
		{
			if (_effects.ContainsKey(effectType))
			{
				return _effects[effectType];
			}

			return null;
		}
		#endregion

		#region private methods
		static private void Initialize()
		{
			Stream meta_info = Assembly.GetCallingAssembly().GetManifestResourceStream("Storage.EffectsMetaInfo.EffectsMeta.info.xml");
			XmlDocument doc = new XmlDocument();
			doc.Load(meta_info);
			try
			{
				Parse(doc.DocumentElement);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			// list of subject trees for conditions
			_conditionSubjectTrees = new List<string>();
			_conditionSubjectTrees.AddRange(new string[] { "Ability", "Action", "Character", "Familiar", "Monster", "Spell" });

			// list of subject tree for leftCondition
			_conditionTargetTrees = new List<string>();
			_conditionTargetTrees.AddRange(new string[] { "Character", "Familiar", "Monster" });
		}
		static private void Parse(XmlNode element)
		{
			EffectMetaInfo effect = null;

			foreach (XmlElement child in element.SelectNodes("effect"))
			{
				effect = new EffectMetaInfo(child);
				// A repeated EffectType makes Add throw, which aborts the whole load.
				_effects.Add(effect.EffectType, effect);
			}
		}

		static public List<string> GetSubjectConditionTrees()
		{
			// Returns the shared list itself, so changes a caller makes are seen by every later
			// caller.
			return _conditionSubjectTrees;
		}
		static public List<string> GetTargetConditionTrees()
		{
			return _conditionTargetTrees;
		}

        #endregion
    }
}
