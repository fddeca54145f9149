/*
 * Returns a fallback string when a value is null or empty.
 */
namespace Extensions
{
    public static class Texts
    {
        public static string IfEmptyThen(this string value, string valueifempty)
        {
            return (string.IsNullOrEmpty(value)) ? valueifempty : value;            
        }
    }
}
