/*
 * Declares a callback type that receives only the collection entity and returns nothing.
 */
namespace ModTool
{
    public delegate void RollbackCollectionObject(ContentModel.PersistEntity collectionObject);
}
