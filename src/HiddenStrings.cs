/*
 * Accessors of the code's hidden strings. Every id or token gives the empty string: nothing here
 * decodes them.
 */
namespace SOLLAVO
{
    internal static class A
    {
        internal static class c70fc0dafe510d05d670ec1ec5f20e7bd
        {
            internal static object c68315257dd015e72e833242b15296989(int id)
            {
                return "";
            }
        }
    }

    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return "";
        }
    }

    internal static class clsMain
    {
        internal static string SignText(string text)
        {
            return "";
        }
    }
}
