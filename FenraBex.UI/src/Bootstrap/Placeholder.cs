namespace Bootstrap
{
    /// <summary>
    /// Start-up hook called by AddItemForm.RunInitialization; there is nothing to initialise.
    /// </summary>
    internal static class Placeholder
    {
        internal static void DoNothing()
        {
        }
    }
}
