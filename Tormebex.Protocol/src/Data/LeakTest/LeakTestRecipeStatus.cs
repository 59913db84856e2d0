namespace Tormebex.Protocol.Data.LeakTest
{
    /// <summary>
    /// State of a recipe slot; Discarded and Saved name Blank and Configured.
    /// </summary>
    public enum LeakTestRecipeStatus : byte
    {
        Blank,
        Configured,
        Selected,
        Discarded = Blank,
        Saved = Configured,
    }
}
