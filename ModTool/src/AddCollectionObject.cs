/*
 * Declares a callback type that receives a data entity and a collection entity and returns
 * nothing.
 */
namespace ModTool
{
    public delegate void AddCollectionObject(ContentModel.PersistEntity dataObject,
                                             ContentModel.PersistEntity collectionObject);
}
