/*
 * Two genders stored as bytes; Female is 0 and therefore the default.
 */
namespace ContentModel
{
    public enum GenderType : byte { Female = 0, Male = 1 }
}
