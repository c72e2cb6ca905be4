/*
 * Ranks Namur classification levels explicitly, from None at 0 to Failure at 4.
 */
namespace DORMEVIA.Src
{
    public enum Enum_NamurClassification
    {
        None            = 0,
        FunctionCheck   = 1,
        OffSpecificatioin   = 2,
        Maintenance     = 3,
        Failure         = 4
    }
}
