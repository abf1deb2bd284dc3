/*
 * Declares an empty class with no members or behavior.
 */
namespace NorteRel.Classes
{
    class ThreadCls
    {
    }
}
