using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Tests.Core;

public class LeakTestRuleTests
{
    // A 60 s test logged in bar with 3 decimals; the leak rate is converted to the test's leak
    // pressure and time units, rounded to the pressure precision of that unit and to the leak-rate
    // precision, and the test passes when it is not above the maximum.
    [Theory]
    [InlineData(10f, 9.99f, PressureUnit.mbar, TimeUnit.hour, 0, 500f, 600f, false)]
    [InlineData(10f, 9.99f, PressureUnit.psi, TimeUnit.second, 4, 0.003f, 0.0025f, true)]
    [InlineData(10f, 9.99f, PressureUnit.kPa, TimeUnit.day, 0, 1500f, 1440f, true)]
    [InlineData(9.99f, 10f, PressureUnit.bar, TimeUnit.minute, 3, 0f, -0.01f, true)]
    public void LeakTestLog_ConvertsItsLeakRateAndGivesItsResult(float start, float end, PressureUnit pressureUnit,
        TimeUnit timeUnit, sbyte precision, float maximum, float expectedRate, bool expectedPassed)
    {
        var log = new LeakTestLog
        {
            Status = LeakTestLogStatus.Finished,
            BasePressureUnit = PressureUnit.bar,
            BasePressureUnitPrecision = 3,
            BaseStartPressure = start,
            BaseEndPressure = end,
            TestSettings = new LeakTestSettings
            {
                RunTimeInSeconds = 60, LeakPressureUnit = pressureUnit, LeakTimeUnit = timeUnit,
                LeakRatePrecision = precision, MaximumLeakRate = maximum,
            },
        };

        Assert.Equal(expectedRate, log.LeakRate, 5);
        Assert.Equal(expectedPassed, log.TestPassed);
    }

    // The settings travel inside the recipe at bytes 4 to 15 (run time, units, signed precision,
    // pad, maximum); the tag keeps 7 characters and the observation 23.
    [Theory]
    [InlineData(99999, PressureUnit.inH2O_at_20_deg_Celsius, TimeUnit.millisecond, (sbyte)5, 999999f)]
    [InlineData(1, PressureUnit.atm, TimeUnit.day, (sbyte)-2, 0f)]
    public void LeakTestRecipe_EncodesAndDecodesItsSettings(int runTime, PressureUnit pressureUnit, TimeUnit timeUnit,
        sbyte precision, float maximum)
    {
        var recipe = new LeakTestRecipe
        {
            Status = LeakTestRecipeStatus.Configured,
            Settings = new LeakTestSettings
            {
                RunTimeInSeconds = runTime, LeakPressureUnit = pressureUnit, LeakTimeUnit = timeUnit,
                LeakRatePrecision = precision, MaximumLeakRate = maximum,
            },
            Tag = "PUMP-0042",
            Observation = "Observation longer than the field",
        };

        var bytes = recipe.ToBytes();
        Assert.Equal(BitConverter.GetBytes(runTime), bytes[4..8]);
        Assert.Equal(new[] { (byte)pressureUnit, (byte)timeUnit, (byte)precision, (byte)0 }, bytes[8..12]);
        Assert.Equal(BitConverter.GetBytes(maximum), bytes[12..16]);

        var decoded = LeakTestRecipe.FromBytes(bytes, 0);
        var s = decoded.Settings;
        Assert.Equal((runTime, pressureUnit, timeUnit, precision, maximum),
            (s.RunTimeInSeconds, s.LeakPressureUnit, s.LeakTimeUnit, s.LeakRatePrecision, s.MaximumLeakRate));
        Assert.Equal((LeakTestRecipeStatus.Configured, "PUMP-00", "Observation longer than"),
            (decoded.Status, decoded.Tag, decoded.Observation));
    }
}
