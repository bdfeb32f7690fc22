/*
 * Lets an implementing type expose its GenderType through a get-only property.
 */
using Common;

namespace ContentModel
{
    public interface IGender
    {
        GenderType Gender { get; }
    }
}
