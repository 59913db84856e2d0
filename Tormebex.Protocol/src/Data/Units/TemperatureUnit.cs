namespace Tormebex.Protocol.Data.Units
{
    /// <summary>
    /// Temperature units, one byte on the wire.
    /// </summary>
    public enum TemperatureUnit : byte
    {
        deg_Celsius,
        deg_Fahrenheit,
        Kelvin,
    }
}
