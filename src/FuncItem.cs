/*
 * Holds an X and a Y float, each with a string property for display and editing. NaN stands for an
 * empty value. The getters format the number, drop trailing zeros after a dot, and show commas as
 * dots. The setters parse text as invariant culture and store NaN when parsing fails.
 */
using System;
using System.Globalization;
using System.Linq;

namespace DisplayConfigure
{
    public  class FuncItem
    {
        public int ID { get; set; }
        public int IDV { get; set; }
        public float Y;
        public string D_Y
        {
            get
            {
                // NaN shows as empty text, and an empty string given to the setter parses back to
                // NaN.
                if (Single.IsNaN(Y)) return String.Empty; else
                {
                    string result = Y.ToString();
                    // Zeros are trimmed only when the text has a dot, so a whole number such as
                    // "100" keeps its zeros.
                    if(Y.ToString().Contains("."))
                    {
                        result=Y.ToString().TrimEnd(new Char[] {'0' });
                    }
                    if(result.Length>1)
                    {
                        // If trimming leaves a trailing dot, "0" is appended, so "3." becomes
                        // "3.0". Results of one character, such as "5", skip this block.
                        if(result[result.Length-1]=='.') result += "0";
                        result=result.Replace(",", ".");
                    }
                    return result;
                }
            }
            set
            {
                // Commas become dots before parsing with the invariant culture, so either is the
                // decimal point whatever the system's culture. Empty or unparsable text stores NaN.
                value = value.Replace(",", ".");
                if (!Single.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out Y))
                {
                    Y = Single.NaN;
                }
            }
        }
        public float X;
        /// <summary>
        /// Formats and parses X exactly as D_Y does for Y.
        /// </summary>
        public string D_X
        {
            get
            {
                if (Single.IsNaN(X)) return String.Empty; else
                {
                    string result = X.ToString();
                    if (X.ToString().Contains("."))
                    {
                        result = X.ToString().TrimEnd(new Char[] { '0' });
                    }
                    if (result.Length > 1)
                    {
                        if (result[result.Length - 1] == '.') result += "0";
                        result = result.Replace(",", ".");
                    }
                    return result;
                }
            }
            set
            {
                value = value.Replace(",", ".");
                if (!Single.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out X))
                {
                    X = Single.NaN;
                }
            }
        }

        /// <summary>
        /// X and Y start at 0 rather than NaN, so both string properties read "0" until they are
        /// set.
        /// </summary>
        public FuncItem()
        { }

    }
}
