/*
 * Reports whether a string holds any character outside '0' to '9', scanning left to right and
 * stopping at the first such character. An empty string yields false, and a null string throws on
 * its Length.
 */
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Tools
{
    internal class String_Non_Digit_Finder
    {
        public String_Non_Digit_Finder()
        {

        }

        internal bool Find_Non_Digit(string String_Reference)
        {
            // The ASCII codes of '0' and '9', compared inclusively below.
            byte Zero_ASCII_Code = 48;
            byte Nine_ASCII_Code = 57;
            for (int Character = 0; Character < String_Reference.Length; Character++)
            {
                // Convert.ToInt32 keeps the full character code, so any character above 255 is
                // reported as a non-digit.
                int Character_Converted = Convert.ToInt32(String_Reference[Character]);
                if (Character_Converted < Zero_ASCII_Code || Character_Converted > Nine_ASCII_Code)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
