using System;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Definitions
{
    /// <summary>
    /// String formats used to configurate inputs fields, have package and controllor
    /// For now generic format are composite format, they are passed into conversion method. Provision of format has been made, but not used, to add in futur via a class
    /// </summary>
    public static class InputFieldStringFormatDefinitions
    {
        /// <summary>
        /// Format string to display : binary, without bit number control (any size) in flagbits controles
        /// </summary>
        public const string Binary = "B";
        /// <summary>
        /// Format string to display : binary, minimum size 8 in flagbits controles
        /// </summary>
        public const string Binary8Bits = "B8";

        /// <summary>
        /// Determisnes if a sring fomat is of type B : binary
        /// </summary>
        /// <param name="format"></param>
        /// <returns></returns>
        public static bool IsBinary(this string format)
        {
            // Any format containing "B" counts as binary, so both "B" and "B8" match. A null
            // format gives false.
            return format?.Contains(Binary) ?? false;
        }

        /// <summary>
        /// Transform a binary format string (ex : 010110) to a int64
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static long FromBinary(this string value)
        {
            // Only characters 0 and 1 are accepted; anything else makes Convert throw a
            // FormatException.
            return Convert.ToInt64(value, 2);
        }

        /// <summary>
        /// Transform a int64 to a bianry format
        /// Format values that are accepted
        /// B4 : minimum 4 digits to display
        /// </summary>
        /// <param name="value"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public static string ToBinary(this long value, string format)
        {
            // A negative value gives its full 64-digit two's complement form.
            var binary = Convert.ToString(value, 2);

            // The digits after the first character set the minimum width. For example, 5 with "B8"
            // gives "00000101". Longer results are never cut, and a non-numeric suffix leaves the
            // result unpadded.
            if ((format.Length > 1) && int.TryParse(format.Substring(1), out var digits))
            {
                binary = binary.PadLeft(digits, '0');
            }

            return binary;
        }
    }
}
