/*
 * Six levels stored as bytes 0 to 5, rising with the ranges their names give.
 */
namespace ContentModel
{
    public enum RumorRelationshipLevel : byte { LessThenMinus10 = 0, FromMinus10ToMinus6 = 1, FromMinus5ToMinus1 = 2, Form0To5 = 3, From6To10 = 4, MoreThen10 = 5 }
}
