/*
 * Declares a callback type that receives a storage transaction and a collection entity and returns
 * nothing.
 */
using Storage;

namespace ModTool
{
    public delegate void InitChooseObject(Transaction transaction, ContentModel.PersistEntity collectionObject);
}
