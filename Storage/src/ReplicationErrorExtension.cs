/*
 * Formats an entity's Id, Guid, resolved entity type and display name into one line for error
 * messages.
 */
using System;

using ContentModel;
using Common;

namespace Storage
{
	public static class ReplicationErrorExtension
	{
		public static string GetExceptionEntityInfo(this PersistEntity entity)
		{
			return string.Format("Id:[{0}] Guid:[{1}] Type:[{2}] Entity Display Name: [{3}]"
				, entity.Id, entity.Guid, ReflectionHelper.GetEntityType(entity), entity.DisplayName);
		}
	}
}
