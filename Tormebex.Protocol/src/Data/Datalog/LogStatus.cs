namespace Tormebex.Protocol.Data.Datalog
{
    /// <summary>
    /// State of a log slot. A finished log holds data to export (HasContent).
    /// </summary>
    public enum LogStatus : byte
    {
        Blank,
        TechPreConfigured,
        TagPreConfigured,
        TechAndTagPreConfigured,
        SettingsPreConfigured,
        TechAndSettingsPreConfigured,
        TagAndSettingsPreConfigured,
        AllPreConfigured,
        Running,
        Finished,
        HasContent = Finished,
    }
}
