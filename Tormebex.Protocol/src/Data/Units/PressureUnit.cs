namespace Tormebex.Protocol.Data.Units
{
    /// <summary>
    /// Pressure units, one byte on the wire, in the order UnitConverter lists them.
    /// </summary>
    public enum PressureUnit : byte
    {
        bar,
        mbar,
        psi,
        MPa,
        kPa,
        hPa,
        Pa,
        kgf_m2,
        kgf_cm2,
        gf_cm2,
        psf,
        mHg,
        inHg,
        cmHg,
        mmHg,
        mH2O_at_4_deg_Celsius,
        ftH2O_at_4_deg_Celsius,
        inH2O_at_4_deg_Celsius,
        cmH2O_at_4_deg_Celsius,
        mmH2O_at_4_deg_Celsius,
        mH2O_at_20_deg_Celsius,
        ftH2O_at_20_deg_Celsius,
        inH2O_at_20_deg_Celsius,
        cmH2O_at_20_deg_Celsius,
        mmH2O_at_20_deg_Celsius,
        torr,
        atm,
    }
}
