/*
 * Declares a callback type with the same parameters as the add callback: a data entity and a
 * collection entity.
 */
namespace ModTool
{
    public delegate void RemoveCollectionObject(ContentModel.PersistEntity dataObject,
                                                        ContentModel.PersistEntity collectionObject);
}
