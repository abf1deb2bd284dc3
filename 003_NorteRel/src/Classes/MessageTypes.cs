/*
 * Declares an empty public class with no members or behavior.
 */
namespace NorteRel.Classes
{
    public class MessageTypes
    {
    }
}
