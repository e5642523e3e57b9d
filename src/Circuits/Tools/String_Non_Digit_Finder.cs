using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Tools
{
    internal class String_Non_Digit_Finder
    {
        public String_Non_Digit_Finder()
        {

        }

        /// <summary>
        /// Returns true as soon as any character falls outside '0'..'9'. An empty string returns
        /// false, so callers must reject empty input separately.
        /// </summary>
        internal bool Find_Non_Digit(string String_Reference)
        {
            byte Zero_ASCII_Code = 48;
            byte Nine_ASCII_Code = 57;
            for (int Character = 0; Character < String_Reference.Length; Character++)
            {
                // Convert.ToByte throws OverflowException for any character above 255 instead of
                // reporting a non-digit.
                byte Character_Converted = Convert.ToByte(String_Reference[Character]);
                if (Character_Converted < Zero_ASCII_Code || Character_Converted > Nine_ASCII_Code)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
