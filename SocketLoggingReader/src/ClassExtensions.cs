/*
 * Cuts a string to at most maxChars characters and returns null unchanged.
 */
namespace SocketLoggingReader
{
    public static class ClassExtensions
    {
        public static string Truncate(this string str, int maxChars)
        {
            return str == null || str.Length < maxChars ? str : str.Substring(0, maxChars);
        }
    }
}
