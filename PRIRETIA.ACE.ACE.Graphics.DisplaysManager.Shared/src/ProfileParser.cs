using System;
using System.Collections.Generic;

namespace PRIRETIA.ACE.ACE.Graphics.DisplaysManager.Shared
{
    //***********************************************************
    // Profile strings parser:
    // semicolon(";") string in order to parse the mode property
    // colon    (":") string in order to parse property
    // comma    (",") string in order to parse property multiplicity
    //***********************************************************
    public static class ProfileParser
    {
        /// <summary>
        /// added the symbols as public members
        /// </summary>
        public static readonly string SemiColon = ";";
        public static readonly string Colon = ":";
        public static readonly string Comma = ",";

        /// <summary>
        /// Buffer rewritten by every Parse call; each thread has its own, so concurrent parses
        /// do not overwrite each other's results.
        /// </summary>
        [ThreadStatic]
        private static string[] MultiProperties;

        //***********************************************************
        // Parse a single string
        //***********************************************************
        internal static List<string> Parse(string symbol, string aspectLongName)
        {
            // Stays empty when the symbol is not one of the three separators, so callers see zero
            // entries rather than an error.
            var returnString = new List<string>();

            // verify that we indeed have a valid idendifier...
            if (SemiColon == symbol || Colon == symbol || Comma == symbol)
            {
                UpdateMultiProperties(symbol, aspectLongName);

                // parse..
                for (var count = 0; count < MultiProperties.Length; count++)
                {
                    // Empty pieces are dropped, so a trailing separator or doubled separators add
                    // no entries; "a;;b;" yields two items.
                    if (!MultiProperties[count].Equals(""))
                    {
                        returnString.Add(MultiProperties[count]);
                    }
                }
            }
            return returnString;
        }

        //***********************************************************
        // Split the string by the given symbol
        //***********************************************************
        private static void UpdateMultiProperties(string parseString, string aspectLongName)
        {
            // Every character of the separator string acts as a split character.
            var parseCharacters = parseString.ToCharArray();
            var minIndex = 0;
            while (true)
            {
                // The count passed to Split caps the number of pieces; the loop raises it until it
                // exceeds the piece count, so the final call splits the whole string.
                MultiProperties = aspectLongName.Split(parseCharacters, minIndex);
                if (minIndex > MultiProperties.Length)
                {
                    return;
                }
                minIndex++;
            }
        }
    }
}
