/*
 * Declares a yes-or-no test on one PersistEntity, a predicate for filtering collections.
 */
using FirebirdSql.Data.FirebirdClient;
using ContentModel;
using Common;

namespace Storage
{
    public delegate bool FilterCollectionDelegate(PersistEntity entity);
}
