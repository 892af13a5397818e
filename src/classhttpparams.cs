using System;

namespace QuaraRia
{
    /// <summary>
    /// Makes the values that the licence requests send safe as URL parameters.
    /// </summary>
    public class classhttpparams
    {
        public static string EnCrypt(string s)
        {
            return Uri.EscapeDataString(s);
        }
    }
}
