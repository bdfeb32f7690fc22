/*
 * Maps an EffectType value to its default magnitude, its maximum magnitude size and the Effect
 * subclass that represents it.
 */
using System;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	public class EffectHelper
	{
		public EffectHelper()
		{}
		
		public static int GetDefaultMagnitude(EffectType effectType)
		{
			switch (effectType)
			{
				// Favor and Gambit start at magnitude 1, and every other type starts at 0.
				case EffectType.Favor:
				case EffectType.Gambit:
					return 1;
				default:
					return 0;
			}
		}
		
		public static int GetMaxMagnitudeSize(EffectType effectType)
		{
			switch (effectType)
			{
				default:
					return 0;
			}
		}
		
		public static Type GetEffectType(EffectType typeEnum)
		{
			Type type = null;
			
			switch (typeEnum)
			{
				case EffectType.Increase:
					type = typeof(ForceEffect);
					break;
				case EffectType.Favor:
					type = typeof(FavorEffect);
					break;
				case EffectType.Gambit:
					type = typeof(GambitEffect);
					break;
				// Any value without its own case falls back to the plain Effect class rather than
				// null.
				default:
					type = typeof(Effect);
					break;
			}
			return type;
		}
	}

}
