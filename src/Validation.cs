/*
 * Tests whether a value parses as a double, allowing any number style under the current culture;
 * the object overload tests its ToString text.
 */
using System.Globalization;

namespace panda_movie_player
{
    public sealed class Validation
    {
        public static bool IsNumeric(string stTarget)
        {
            double dblTemp;
            return double.TryParse(stTarget, NumberStyles.Any, null, out dblTemp);
        }
        public static bool IsNumeric(object oTarget)
        {        
            return IsNumeric(oTarget.ToString());
        }
    }
}
