/*
 * Turns a dotted three-part version string into one integer by joining the parts.
 */
using System;

namespace Assets.GameObjects.Version.Template {
    internal static class String_Number_Converter {
        internal static int Convert_to_Integer_Number(string Version_String_Number_Reference) {

            string[] Splitted_Version_String_Number_Array_Ref = Version_String_Number_Reference.Split('.');

            // Only the first three parts are joined, each with its digits as written. So 2018.8.1
            // gives 201881 rather than 20180801, and a string with fewer than three parts throws.
            string Version_String_Without_Dots = Splitted_Version_String_Number_Array_Ref[0] + Splitted_Version_String_Number_Array_Ref[1] + Splitted_Version_String_Number_Array_Ref[2];

            int Version_Integer_Number_Ref = Convert.ToInt32(Version_String_Without_Dots);

            return Version_Integer_Number_Ref;
        }
    }
}
