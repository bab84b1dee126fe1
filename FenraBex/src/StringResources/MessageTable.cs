namespace StringResources
{
    /// <summary>
    /// Stand-in for the look-up of the strings the code hides: it gives the id's number as text.
    /// </summary>
    internal static class MessageTable
    {
        internal static string wuNls9abBo(int id)
        {
            return id.ToString();
        }
    }
}
