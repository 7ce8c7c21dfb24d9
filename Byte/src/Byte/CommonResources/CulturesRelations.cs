/*
 * Relations between two cultures; values start at 1, so zero is unnamed.
 */
namespace Byte.CommonResources
{
    public enum CulturesRelations
    {
        Same = 1,
        Ancestor,
        Descendant,
        Sibling,
        None
    }
}
