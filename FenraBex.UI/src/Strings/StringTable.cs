namespace Strings
{
    /// <summary>
    /// Stand-in for the look-up of the strings the code hides: it gives the id's number as text.
    /// </summary>
    internal static class StringTable
    {
        internal static string DE4DlaO68X(int id)
        {
            return id.ToString();
        }
    }
}
