/*
 * Maps the first two characters of a CD serial to a quoted, comma-separated list of book names.
 * Codes 1 to 9 have names and every other code gives an empty string.
 */
namespace NorteRel.Classes
{
    class ActiveBook
    {
        /// <summary>
        /// get code of cdserial on release and return available string
        /// </summary>
        public string GetNameOfBook(string code)
        {
            // Both characters must be digits. "05" parses to 5, while a non-digit or a shorter
            // code throws.
            var codeClass = int.Parse(code[0].ToString() + code[1].ToString());
            switch (codeClass)
            {
                case 1:
                    //کتاب علوم اول دبیرستان
                    return "'olom'";
                case 2:
                    return "'olom'";
                case 3:
                    return "'riyazi'";
                case 4:
                    return "'riyazi'";
                case 5:
                    return "'farsi'";
                case 6:
                    return "'zaban'";
                case 7:
                    return "'zaban'";
                case 8:
                    return "'arabi', 'ejtemaei', 'payamha'";
                case 9:
                    return "'arabi', 'ejtemaei', 'payamha'";
                default:
                    return string.Empty;
            }
        }

    }
}
