// The stand-in data-logger's memory: what a real device keeps in its flash and RAM. Tests may read
// and preset every property; the commands (SimulatedDevice.Commands.cs) read and change the same
// state. The constructor loads a small factory state (LoadFactoryState).
using System.Buffers.Binary;
using System.Diagnostics;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Device.ModelInformation;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Stubs.Device;

public partial class SimulatedDevice
{
    private DateTime _clockSetTo;
    private readonly Stopwatch _clockRunning = new();

    // Identity. The slot counts below come from the model information of Model and FirmwareVersion.
    public DeviceModel Model { get; }
    public SemanticVersion FirmwareVersion { get; set; } = new(1, 2, 3);
    public DeviceModelInformation ModelInformation { get; }
    public SerialNumber SerialNumber { get; set; }

    // Sensor. Pressures are in BasePressureUnit, temperatures in degrees Celsius.
    public PressureSensorType TrueSensorType { get; set; }
    public float TrueLowerPressureLimit { get; set; }
    public float TrueUpperPressureLimit { get; set; }
    public PressureSensorType SensorType { get; set; }
    public float LowerPressureLimit { get; set; }
    public float UpperPressureLimit { get; set; }
    public PressureUnit BasePressureUnit { get; set; } = PressureUnit.bar;
    public sbyte BasePressureUnitPrecision { get; set; } = 3;
    public SensorAccuracyClass AccuracyClass { get; set; }
    public LinearizationTable Linearization { get; set; } = new();
    /// <summary>The pressure on the sensor, before linearization and zero.</summary>
    public float RawPressure { get; set; }
    /// <summary>The sensor's temperature, before the temperature reference offset.</summary>
    public float RawTemperature { get; set; }
    public float PressureZero { get; set; }
    public float TemperatureOffset { get; set; }

    // User settings.
    public PressureUnit PressureUnit { get; set; }
    public TemperatureUnit TemperatureUnit { get; set; }
    public AutoOffMode AutoOffMode { get; set; }
    public AppLockMode LockMode { get; set; }
    public ZeroProtectionMode ZeroProtectionMode { get; set; }
    /// <summary>Screen brightness in percent, 0 to 100.</summary>
    public byte Brightness { get; set; }

    /// <summary>The real-time clock; it runs on from the value last set.</summary>
    public DateTime Clock
    {
        get => _clockSetTo + _clockRunning.Elapsed;
        set { _clockSetTo = value; _clockRunning.Restart(); }
    }

    public BatteryInformation Battery { get; set; } = new();
    public CalibrationCertificateInformation CalibrationCertificate { get; set; } = new();

    // Data logger. LogHeaders[0] is log number 1. Log data lives in LogMemory, log N's records
    // starting at byte LogHeaders[N-1].MemoryOffsetRecords * 4.
    public LogSettings LoggerSettings { get; set; } = new();
    public LogHeader[] LogHeaders { get; }
    /// <summary>Log numbers (data logs and leak-test logs) the device fails to read, as from a damaged memory page.</summary>
    public HashSet<int> UnreadableLogs { get; } = new();
    public byte[] LogMemory { get; }
    public int RecordCapacity => LogMemory.Length / LogHeader.NumberOfBytesPerRecord;

    // Leak test. Recipes[0] is recipe number 1, LeakTestLogs[0] log number 1; selected recipe 0 = none.
    public LeakTestSettings LeakTestSettings { get; set; } = new();
    public LeakTestRecipe[] Recipes { get; }
    public byte SelectedRecipeNumber { get; set; }
    public LeakTestLog[] LeakTestLogs { get; }

    private void LoadFactoryState()
    {
        SerialNumber = new SerialNumber(24, 3, 12, 4521);
        TrueSensorType = SensorType = PressureSensorType.Gauge;
        TrueLowerPressureLimit = LowerPressureLimit = -1f;
        TrueUpperPressureLimit = UpperPressureLimit = 20f;
        AccuracyClass = SensorAccuracyClass.A5;
        RawPressure = 2.5f;
        RawTemperature = 22.5f;
        Clock = new DateTime(2025, 1, 15, 9, 30, 0);
        Battery = new BatteryInformation { Level = 85f, Voltage = 3.9f };
        CalibrationCertificate = new CalibrationCertificateInformation
        {
            CertificateCode = "CC-2024-0117",
            CertificateLink = "https://cal.example/0117",
            CertificateRtcDate = new RtcDate(24, 3, 20),
        };
        ResetMemory(MemoryResetLevel.Total);

        StoreLog(1, new LogSettings
        {
            MeasurementIntervalInSeconds = 1f, MaxNumberOfSamples = 60, Mode = LogMode.Continuous,
            PressureMeasurement = LogMeasurement.EndValue, PressureUnit = PressureUnit.bar,
            TemperatureMeasurement = LogMeasurement.EndValue, TemperatureUnit = TemperatureUnit.deg_Celsius,
        }, 60, new DateTime(2025, 1, 10, 8, 0, 0), "J. Silva", "LINE-1");
        StoreLog(2, new LogSettings
        {
            MeasurementIntervalInSeconds = 0.5f, TripSetpoint = 5f, TripReset = 4.5f, MaxNumberOfSamples = 20,
            Mode = LogMode.TripHigh, PressureMeasurement = LogMeasurement.MaxMinMean, PressureUnit = PressureUnit.bar,
            TemperatureMeasurement = LogMeasurement.None, TemperatureUnit = TemperatureUnit.deg_Celsius,
        }, 20, new DateTime(2025, 1, 12, 14, 0, 0), "M. Costa", "TANK-2");

        Recipes[0] = new LeakTestRecipe
        {
            Status = LeakTestRecipeStatus.Selected,
            Settings = new LeakTestSettings
            {
                RunTimeInSeconds = 60, LeakPressureUnit = PressureUnit.bar, LeakTimeUnit = TimeUnit.minute,
                LeakRatePrecision = 3, MaximumLeakRate = 0.05f,
            },
            Tag = "VALVE-A",
            Observation = "Main supply line",
        };
        SelectedRecipeNumber = 1;
        LeakTestSettings = Copy(Recipes[0].Settings);
        LeakTestLogs[0] = new LeakTestLog
        {
            Status = LeakTestLogStatus.Finished,
            BasePressureUnit = BasePressureUnit,
            BasePressureUnitPrecision = BasePressureUnitPrecision,
            StartRtcDateTime = RtcDateTime.FromDateTime(new DateTime(2025, 1, 13, 10, 0, 0)),
            BaseStartPressure = 10f,
            BaseEndPressure = 9.99f,
            TestSettings = Copy(Recipes[0].Settings),
            Technician = "J. Silva",
            Tag = "VALVE-A",
        };
    }

    /// <summary>
    /// Sensor: linearization, zero and temperature reference. Factory: user settings, logger and
    /// leak-test settings, no recipe selected. Total: both, and every log, recipe and leak-test log.
    /// </summary>
    public void ResetMemory(MemoryResetLevel level)
    {
        if (level is MemoryResetLevel.Sensor or MemoryResetLevel.Total)
        {
            Linearization = new LinearizationTable();
            PressureZero = 0f;
            TemperatureOffset = 0f;
        }
        if (level is MemoryResetLevel.Factory or MemoryResetLevel.Total)
        {
            PressureUnit = PressureUnit.bar;
            TemperatureUnit = TemperatureUnit.deg_Celsius;
            AutoOffMode = AutoOffMode.Min30;
            LockMode = AppLockMode.Off;
            ZeroProtectionMode = ZeroProtectionMode.Off;
            Brightness = 80;
            LoggerSettings = DefaultLogSettings();
            LeakTestSettings = DefaultLeakTestSettings();
            UnselectRecipe();
        }
        if (level is MemoryResetLevel.Total)
        {
            ClearLogs();
            ClearRecipes();
            ClearLeakTestLogs();
        }
    }

    /// <summary>
    /// Records a finished log of the given number of samples in the first free memory, its values
    /// laid out as LoggedDataParser reads them: per sample the trip interval count (trip modes
    /// only), then the pressure values, then the temperature values, 4 bytes each.
    /// </summary>
    public void StoreLog(int logNumber, LogSettings settings, int samples, DateTime start, string technician = "", string tag = "")
    {
        uint offset = LogHeaders.Select(h => h.MemoryOffsetRecords + h.NumberOfRecords).Max();
        var header = new LogHeader
        {
            Status = LogStatus.Finished,
            NumberOfRecords = (uint)samples * settings.CalculateRecordsPerSample(),
            MemoryOffsetRecords = offset,
            StartRtcDateTime = RtcDateTime.FromDateTime(start),
            Settings = settings,
            Technician = technician,
            Tag = tag,
        };
        if (offset + header.NumberOfRecords > RecordCapacity)
        {
            throw new InvalidOperationException("The log memory is full.");
        }
        var at = (int)offset * LogHeader.NumberOfBytesPerRecord;
        for (var i = 0; i < samples; i++)
        {
            // Trip samples are taken every third interval, above (TripHigh) or below (TripLow) the setpoint.
            float pressure = UnitConverter.ConvertPressure(1f + 0.02f * i, PressureUnit.bar, settings.PressureUnit);
            if (settings.Mode != LogMode.Continuous)
            {
                BinaryPrimitives.WriteUInt32LittleEndian(LogMemory.AsSpan(at), (uint)(3 * i));
                at += 4;
                pressure = settings.TripSetpoint + (settings.Mode == LogMode.TripHigh ? 1 : -1) * (0.1f + 0.01f * i);
            }
            float temperature = UnitConverter.ConvertTemperature(21f + 0.1f * (i % 5), TemperatureUnit.deg_Celsius, settings.TemperatureUnit);
            at = PutMeasurement(at, settings.PressureMeasurement, pressure, 0.01f);
            at = PutMeasurement(at, settings.TemperatureMeasurement, temperature, 0.2f);
        }
        LogHeaders[logNumber - 1] = header;
    }

    private int PutMeasurement(int at, LogMeasurement measurement, float value, float spread)
    {
        float[] values = measurement switch
        {
            LogMeasurement.EndValue or LogMeasurement.Mean => [value],
            LogMeasurement.Maximum => [value + spread],
            LogMeasurement.Minimum => [value - spread],
            LogMeasurement.MaxMinMean => [value + spread, value - spread, value],
            _ => [],
        };
        foreach (var v in values)
        {
            BinaryPrimitives.WriteSingleLittleEndian(LogMemory.AsSpan(at), v);
            at += 4;
        }
        return at;
    }

    private void ClearLogs()
    {
        for (var i = 0; i < LogHeaders.Length; i++)
        {
            LogHeaders[i] = new LogHeader { Settings = DefaultLogSettings() };
        }
        Array.Clear(LogMemory);
    }

    private void ClearRecipes()
    {
        for (var i = 0; i < Recipes.Length; i++)
        {
            Recipes[i] = new LeakTestRecipe { Settings = DefaultLeakTestSettings() };
        }
        SelectedRecipeNumber = 0;
    }

    private void ClearLeakTestLogs()
    {
        for (var i = 0; i < LeakTestLogs.Length; i++)
        {
            LeakTestLogs[i] = new LeakTestLog
            {
                BasePressureUnit = BasePressureUnit,
                BasePressureUnitPrecision = BasePressureUnitPrecision,
                TestSettings = DefaultLeakTestSettings(),
            };
        }
    }

    private void UnselectRecipe()
    {
        if (SelectedRecipeNumber > 0 && Recipes[SelectedRecipeNumber - 1] is { } recipe)
        {
            recipe.Status = LeakTestRecipeStatus.Configured;
        }
        SelectedRecipeNumber = 0;
    }

    private static LogSettings DefaultLogSettings() => new()
    {
        MeasurementIntervalInSeconds = 1f,
        MaxNumberOfSamples = 1000,
        Mode = LogMode.Continuous,
        PressureMeasurement = LogMeasurement.EndValue,
        PressureUnit = PressureUnit.bar,
        TemperatureMeasurement = LogMeasurement.None,
        TemperatureUnit = TemperatureUnit.deg_Celsius,
    };

    private static LeakTestSettings DefaultLeakTestSettings() => new()
    {
        RunTimeInSeconds = 60,
        LeakPressureUnit = LeakTestSettings.DefaultLeakRatePressureUnit,
        LeakTimeUnit = LeakTestSettings.DefaultLeakRateTimeUnit,
        LeakRatePrecision = LeakTestSettings.DefaultLeakRateResolutionDigits,
        MaximumLeakRate = LeakTestSettings.DefaultMaximumAcceptedLeakRate,
    };

    private static LeakTestSettings Copy(LeakTestSettings settings) => LeakTestSettings.FromBytes(settings.ToBytes(), 0);
}
