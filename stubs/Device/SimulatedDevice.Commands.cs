// The stand-in data-logger's command handling: one answer per CommandNumber, computed from the
// device's memory and the request's data, laid out as the matching response class parses it.
// Errors: ResponseCode.UnknownCommand for a number the device does not know, ResponseCode.InvalidData
// for a slot number or value out of range or a request too short for its command.
using System.Buffers.Binary;
using System.Text;
using Tormebex.Protocol;
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Datalog;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.LeakTest;
using Tormebex.Protocol.Data.Rtc;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Settings;
using Tormebex.Protocol.Data.Units;

namespace Tormebex.Stubs.Device;

public partial class SimulatedDevice
{
    private sealed class Rejected(ResponseCode code) : Exception
    {
        public ResponseCode Code { get; } = code;
    }

    private static Rejected Invalid => new(ResponseCode.InvalidData);

    private Command Answer(Command request)
    {
        byte[] data;
        var code = ResponseCode.Ok;
        try
        {
            data = Execute((CommandNumber)request.Number, request.Data);
        }
        catch (Exception ex) when (ex is Rejected or ArgumentException or IndexOutOfRangeException)
        {
            data = Array.Empty<byte>();
            code = (ex as Rejected)?.Code ?? ResponseCode.InvalidData;
        }
        return new Command(request.Number, data) { ResponseCode = (byte)code };
    }

    private byte[] Execute(CommandNumber number, byte[] d)
    {
        switch (number)
        {
            case CommandNumber.ReadDeviceInfo:
                return Join(Ascii(Model.ToModelString(), DeviceInformation.ModelStrLength),
                    Ascii(SerialNumber.ToString(), DeviceInformation.SerialNumberStrLength),
                    SemanticVersion.GetBytes(FirmwareVersion), F(LowerPressureLimit), F(UpperPressureLimit),
                    [(byte)SensorType, (byte)BasePressureUnit, (byte)BasePressureUnitPrecision]);
            case CommandNumber.ReadSerialNumber:
                return SerialNumber.GetBytes(SerialNumber);
            case CommandNumber.WriteSerialNumber:
                var serialNumber = SerialNumber.FromBytes(d, 0);
                SerialNumber = serialNumber.IsValid ? serialNumber : throw Invalid;
                return SerialNumber.GetBytes(SerialNumber);
            case CommandNumber.ReadBatteryInfo:
                return Join(F(Battery.Level), F(Battery.Voltage));
            case CommandNumber.ReadCalibrationCertificateInfo:
                return CertificateBytes();
            case CommandNumber.WriteCalibrationCertificateInfo:
                var certificateDate = RtcDate.FromBytes(d, 48);
                // A null date (all zeros) means no date; an impossible date is refused.
                _ = certificateDate.ToDateTime();
                CalibrationCertificate = new CalibrationCertificateInformation
                {
                    CertificateCode = Ascii(d, 0, CalibrationCertificateInformation.CertificateCodeStrLength),
                    CertificateLink = Ascii(d, 16, CalibrationCertificateInformation.CertificateLinkStrLength),
                    CertificateRtcDate = certificateDate,
                };
                return CertificateBytes();
            case CommandNumber.ReadClockDate:
                return RtcDate.FromDateTime(Clock).ToBytes();
            case CommandNumber.WriteClockDate:
                Clock = (RtcDate.FromBytes(d, 0).ToDateTime() ?? throw Invalid) + Clock.TimeOfDay;
                return RtcDate.FromDateTime(Clock).ToBytes();
            case CommandNumber.ReadClockTime:
                return RtcTime.FromDateTime(Clock).ToBytes();
            case CommandNumber.WriteClockTime:
                Clock = Clock.Date + RtcTime.FromBytes(d, 0).ToDateTime().TimeOfDay;
                return RtcTime.FromDateTime(Clock).ToBytes();
            case CommandNumber.ReadPressureUnit:
                return [(byte)PressureUnit];
            case CommandNumber.WritePressureUnit:
                PressureUnit = Defined<PressureUnit>(d[0]);
                return [(byte)PressureUnit];
            case CommandNumber.ReadTemperatureUnit:
                return [(byte)TemperatureUnit];
            case CommandNumber.WriteTemperatureUnit:
                TemperatureUnit = Defined<TemperatureUnit>(d[0]);
                return [(byte)TemperatureUnit];
            case CommandNumber.ReadAutoOffMode:
                return [(byte)AutoOffMode];
            case CommandNumber.WriteAutoOffMode:
                AutoOffMode = Defined<AutoOffMode>(d[0]);
                return [(byte)AutoOffMode];
            case CommandNumber.ReadBrightness:
                return [Brightness];
            case CommandNumber.WriteBrightness:
                Brightness = d[0] <= 100 ? d[0] : throw Invalid;
                return [Brightness];
            case CommandNumber.ReadLockMode:
                return [(byte)LockMode];
            case CommandNumber.WriteLockMode:
                LockMode = Defined<AppLockMode>(d[0]);
                return [(byte)LockMode];
            case CommandNumber.ReadZeroProtectionMode:
                return [(byte)ZeroProtectionMode];
            case CommandNumber.WriteZeroProtectionMode:
                ZeroProtectionMode = Defined<ZeroProtectionMode>(d[0]);
                return [(byte)ZeroProtectionMode];
            case CommandNumber.ReadMemory:
                return Slice(U32(d, 0), U16(d, 4));
            case CommandNumber.ResetMemory:
                ResetMemory(Defined<MemoryResetLevel>(d[0]));
                return [];

            case CommandNumber.ReadLoggerInfo:
                var savedLogs = LogHeaders.Where(HoldsData).ToArray();
                var savedRecords = (uint)savedLogs.Sum(h => (long)h.NumberOfRecords);
                return Join([(byte)savedLogs.Length, (byte)(LogHeaders.Length - savedLogs.Length)],
                    U32(savedRecords), U32((uint)RecordCapacity - savedRecords));
            case CommandNumber.ReadLoggerSettings:
                return LoggerSettings.ToBytes();
            case CommandNumber.WriteLoggerSettings:
                LoggerSettings = Valid(LogSettings.FromBytes(d, 0));
                return LoggerSettings.ToBytes();
            case CommandNumber.WriteLogSettings:
                var settingsLog = Log(d);
                settingsLog.Settings = HoldsData(settingsLog) ? throw Invalid : Valid(LogSettings.FromBytes(d, 1));
                settingsLog.Status |= LogStatus.SettingsPreConfigured;
                return Join([d[0]], settingsLog.Settings.ToBytes());
            case CommandNumber.ReadLogHeader:
                return UnreadableLogs.Contains(d[0]) ? throw Invalid : Join([d[0]], Log(d).ToBytes());
            case CommandNumber.ReadLogData:
                var dataLog = Log(d);
                uint dataOffset = U32(d, 1), dataLength = U16(d, 5);
                return (long)dataOffset + dataLength <= dataLog.MemoryUsedInBytes
                    ? Slice(dataLog.MemoryOffsetRecords * LogHeader.NumberOfBytesPerRecord + dataOffset, (ushort)dataLength)
                    : throw Invalid;
            case CommandNumber.ReadLogTag:
                return Join([d[0]], Ascii(Log(d).Tag, LogHeader.TagStrLength));
            case CommandNumber.WriteLogTag:
                var tagLog = Log(d);
                tagLog.Tag = Ascii(d, 1, LogHeader.TagStrLength);
                tagLog.Status |= HoldsData(tagLog) ? 0 : LogStatus.TagPreConfigured;
                return Join([d[0]], Ascii(tagLog.Tag, LogHeader.TagStrLength));
            case CommandNumber.ReadLogTechnician:
                return Join([d[0]], Ascii(Log(d).Technician, LogHeader.TechnicianStrLength));
            case CommandNumber.WriteLogTechnician:
                var technicianLog = Log(d);
                technicianLog.Technician = Ascii(d, 1, LogHeader.TechnicianStrLength);
                technicianLog.Status |= HoldsData(technicianLog) ? 0 : LogStatus.TechPreConfigured;
                return Join([d[0]], Ascii(technicianLog.Technician, LogHeader.TechnicianStrLength));
            case CommandNumber.ClearLogs:
                ClearLogs();
                return [];

            case CommandNumber.ReadLeakTestLoggerInfo:
                var savedTests = LeakTestLogs.Count(HoldsData);
                return [(byte)savedTests, (byte)(LeakTestLogs.Length - savedTests)];
            case CommandNumber.ReadLeakTestSettings:
                return LeakTestSettings.ToBytes();
            case CommandNumber.WriteLeakTestSettings:
                LeakTestSettings = Valid(LeakTestSettings.FromBytes(d, 0));
                if (SelectedRecipeNumber > 0)
                {
                    Recipes[SelectedRecipeNumber - 1].Settings = Copy(LeakTestSettings);
                }
                return LeakTestSettings.ToBytes();
            case CommandNumber.ReadLeakTestRecipe:
                return Join([d[0]], Recipes[Slot(d, Recipes.Length)].ToBytes());
            case CommandNumber.WriteLeakTestRecipe:
                var recipeIndex = Slot(d, Recipes.Length);
                var recipe = LeakTestRecipe.FromBytes(d, 1);
                Valid(recipe.Settings);
                // The status written is kept (a blank one leaves the slot empty); only the selected slot is Selected.
                recipe.Status = d[0] == SelectedRecipeNumber ? LeakTestRecipeStatus.Selected
                    : recipe.Status == LeakTestRecipeStatus.Blank ? LeakTestRecipeStatus.Blank : LeakTestRecipeStatus.Configured;
                Recipes[recipeIndex] = recipe;
                if (d[0] == SelectedRecipeNumber)
                {
                    LeakTestSettings = Copy(recipe.Settings);
                }
                return Join([d[0]], recipe.ToBytes());
            case CommandNumber.ClearLeakTestRecipe:
                var clearedIndex = Slot(d, Recipes.Length);
                if (d[0] == SelectedRecipeNumber)
                {
                    UnselectRecipe();
                }
                Recipes[clearedIndex] = new LeakTestRecipe { Settings = DefaultLeakTestSettings() };
                return [d[0]];
            case CommandNumber.ClearAllLeakTestRecipes:
                ClearRecipes();
                return [];
            case CommandNumber.ReadSelectedLeakTestRecipeNumber:
                return [SelectedRecipeNumber];
            case CommandNumber.SelectLeakTestRecipe:
                var selected = Recipes[Slot(d, Recipes.Length)];
                if (selected.Status == LeakTestRecipeStatus.Blank)
                {
                    throw Invalid;
                }
                UnselectRecipe();
                selected.Status = LeakTestRecipeStatus.Selected;
                SelectedRecipeNumber = d[0];
                LeakTestSettings = Copy(selected.Settings);
                return [d[0]];
            case CommandNumber.UnselectLeakTestRecipe:
                UnselectRecipe();
                return [];
            case CommandNumber.ReadLeakTestLog:
                return UnreadableLogs.Contains(d[0]) ? throw Invalid : Join([d[0]], LeakTestLogs[Slot(d, LeakTestLogs.Length)].ToBytes());
            case CommandNumber.ReadLeakTestLogTag:
                return Join([d[0]], Ascii(LeakTestLogs[Slot(d, LeakTestLogs.Length)].Tag, LeakTestLog.TagStrLength));
            case CommandNumber.WriteLeakTestLogTag:
                var taggedTest = LeakTestLogs[Slot(d, LeakTestLogs.Length)];
                taggedTest.Tag = Ascii(d, 1, LeakTestLog.TagStrLength);
                taggedTest.Status |= HoldsData(taggedTest) ? 0 : LeakTestLogStatus.TagPreConfigured;
                return Join([d[0]], Ascii(taggedTest.Tag, LeakTestLog.TagStrLength));
            case CommandNumber.ReadLeakTestLogTechnician:
                return Join([d[0]], Ascii(LeakTestLogs[Slot(d, LeakTestLogs.Length)].Technician, LeakTestLog.TechnicianStrLength));
            case CommandNumber.WriteLeakTestLogTechnician:
                var signedTest = LeakTestLogs[Slot(d, LeakTestLogs.Length)];
                signedTest.Technician = Ascii(d, 1, LeakTestLog.TechnicianStrLength);
                signedTest.Status |= HoldsData(signedTest) ? 0 : LeakTestLogStatus.TechPreConfigured;
                return Join([d[0]], Ascii(signedTest.Technician, LeakTestLog.TechnicianStrLength));
            case CommandNumber.ClearLeakTestLogs:
                ClearLeakTestLogs();
                return [];

            case CommandNumber.ReadTrueSensorType:
                return [(byte)TrueSensorType];
            case CommandNumber.WriteSensorType:
                SensorType = Defined<PressureSensorType>(d[0]);
                return [(byte)SensorType];
            case CommandNumber.ReadTrueSensorLimits:
                return Join(F(TrueLowerPressureLimit), F(TrueUpperPressureLimit));
            case CommandNumber.WriteSensorLimits:
                float lower = F32(d, 0), upper = F32(d, 4);
                if (!(TrueLowerPressureLimit <= lower && lower < upper && upper <= TrueUpperPressureLimit))
                {
                    throw Invalid;
                }
                (LowerPressureLimit, UpperPressureLimit) = (lower, upper);
                return Join(F(LowerPressureLimit), F(UpperPressureLimit));
            case CommandNumber.ReadSensorAccuracyClass:
                return [(byte)AccuracyClass];
            case CommandNumber.WriteSensorAccuracyClass:
                AccuracyClass = Defined<SensorAccuracyClass>(d[0]);
                return [(byte)AccuracyClass];
            case CommandNumber.ReadPressureAndTemperature:
                return Join(F(UnitConverter.ConvertPressure(Linearize(RawPressure) - PressureZero, BasePressureUnit, PressureUnit)),
                    F(UnitConverter.ConvertTemperature(RawTemperature + TemperatureOffset, TemperatureUnit.deg_Celsius, TemperatureUnit)));
            case CommandNumber.ReadUnlinearizedPressure:
                return F(RawPressure);
            case CommandNumber.ReadUntrimmedPressure:
                return F(Linearize(RawPressure));
            case CommandNumber.ReadPressureLinearization:
                return TableBytes();
            case CommandNumber.WritePressureLinearization:
                Linearization = BuildTable(d);
                return TableBytes();
            case CommandNumber.SetPressureZero:
                PressureZero = Linearize(RawPressure);
                return [];
            case CommandNumber.ResetPressureZero:
                PressureZero = 0f;
                return [];
            case CommandNumber.SetTemperatureReference:
                TemperatureOffset = F32(d, 0) - RawTemperature;
                return [];
            case CommandNumber.ResetTemperatureReference:
                TemperatureOffset = 0f;
                return [];

            default:
                throw new Rejected(ResponseCode.UnknownCommand);
        }
    }

    private static bool HoldsData(LogHeader header) => header.Status is LogStatus.Running or LogStatus.Finished;

    private static bool HoldsData(LeakTestLog log) => log.Status is LeakTestLogStatus.Running or LeakTestLogStatus.Finished;

    /// <summary>Index of the 1-based slot number in the request's first byte.</summary>
    private static int Slot(byte[] d, int count) => d[0] >= 1 && d[0] <= count ? d[0] - 1 : throw Invalid;

    private LogHeader Log(byte[] d) => LogHeaders[Slot(d, LogHeaders.Length)];

    private static T Defined<T>(byte value) where T : struct, Enum
    {
        var result = (T)Enum.ToObject(typeof(T), value);
        return Enum.IsDefined(result) ? result : throw Invalid;
    }

    private LogSettings Valid(LogSettings s)
    {
        var info = ModelInformation.LogInfo;
        bool valid = s.MeasurementIntervalInSeconds >= info.MinimumMeasurementIntervalInSeconds
            && s.MeasurementIntervalInSeconds <= info.MaximumMeasurementIntervalInSeconds
            && s.MaxNumberOfSamples >= info.MinimumNumberOfSamples && s.MaxNumberOfSamples <= info.MaximumNumberOfSamples
            && Enum.IsDefined(s.Mode) && Enum.IsDefined(s.PressureMeasurement) && s.PressureMeasurement != LogMeasurement.None
            && Enum.IsDefined(s.TemperatureMeasurement) && Enum.IsDefined(s.PressureUnit) && Enum.IsDefined(s.TemperatureUnit);
        return valid ? s : throw Invalid;
    }

    private static LeakTestSettings Valid(LeakTestSettings s)
    {
        bool valid = s.RunTimeInSeconds >= LeakTestSettings.MinimumRunTimeInSeconds && s.RunTimeInSeconds <= LeakTestSettings.MaximumRunTimeInSeconds
            && s.LeakRatePrecision >= LeakTestSettings.MinimumLeakRatePrecision && s.LeakRatePrecision <= LeakTestSettings.MaximumLeakRatePrecision
            && s.MaximumLeakRate >= LeakTestSettings.MinimumMaxLeakRate && s.MaximumLeakRate <= LeakTestSettings.MaximumMaxLeakRate
            && Enum.IsDefined(s.LeakPressureUnit) && Enum.IsDefined(s.LeakTimeUnit);
        return valid ? s : throw Invalid;
    }

    private byte[] Slice(uint address, ushort length) =>
        (long)address + length <= LogMemory.Length ? LogMemory.AsSpan((int)address, length).ToArray() : throw Invalid;

    private byte[] CertificateBytes() => Join(
        Ascii(CalibrationCertificate.CertificateCode, CalibrationCertificateInformation.CertificateCodeStrLength),
        Ascii(CalibrationCertificate.CertificateLink, CalibrationCertificateInformation.CertificateLinkStrLength),
        CalibrationCertificate.CertificateRtcDate.ToBytes());

    /// <summary>
    /// The request holds the point count and 21 (reference, measured) pairs; the device keeps, per
    /// segment between two measured points, the gain and zero that map measured onto reference.
    /// </summary>
    private static LinearizationTable BuildTable(byte[] d)
    {
        var table = new LinearizationTable { NumberOfPoints = U32(d, 0) };
        if (table.NumberOfPoints == 1 || table.NumberOfPoints > LinearizationTable.MaximumNumberOfPoints)
        {
            throw Invalid;
        }
        for (var i = 0; i < LinearizationTable.MaximumNumberOfPoints; i++)
        {
            table.MeasuredValues[i] = F32(d, 8 * i + 8);
        }
        for (var i = 0; i + 1 < table.NumberOfPoints; i++)
        {
            float reference = F32(d, 8 * i + 4), nextReference = F32(d, 8 * i + 12);
            float measured = table.MeasuredValues[i], nextMeasured = table.MeasuredValues[i + 1];
            table.Gains[i] = nextMeasured > measured ? (nextReference - reference) / (nextMeasured - measured) : throw Invalid;
            table.Zeros[i] = reference - table.Gains[i] * measured;
        }
        return table;
    }

    private float Linearize(float measured)
    {
        var t = Linearization;
        if (t.NumberOfPoints < 2)
        {
            return measured;
        }
        var i = 0;
        while (i + 2 < t.NumberOfPoints && measured >= t.MeasuredValues[i + 1])
        {
            i++;
        }
        return t.Gains[i] * measured + t.Zeros[i];
    }

    private byte[] TableBytes() => Join([U32(Linearization.NumberOfPoints), .. Linearization.Gains.Select(F),
        .. Linearization.Zeros.Select(F), .. Linearization.MeasuredValues.Select(F)]);

    private static byte[] Join(params byte[][] parts) => parts.SelectMany(p => p).ToArray();

    private static byte[] Ascii(string text, int fieldLength)
    {
        var field = new byte[fieldLength];
        var chars = Encoding.ASCII.GetBytes(text.Split('\0')[0]);
        Array.Copy(chars, field, Math.Min(chars.Length, fieldLength - 1));
        return field;
    }

    private static string Ascii(byte[] d, int offset, int fieldLength) => Encoding.ASCII.GetString(d, offset, fieldLength).Split('\0')[0];

    private static byte[] F(float value)
    {
        var bytes = new byte[4];
        BinaryPrimitives.WriteSingleLittleEndian(bytes, value);
        return bytes;
    }

    private static byte[] U32(uint value)
    {
        var bytes = new byte[4];
        BinaryPrimitives.WriteUInt32LittleEndian(bytes, value);
        return bytes;
    }

    private static float F32(byte[] d, int offset) => BinaryPrimitives.ReadSingleLittleEndian(d.AsSpan(offset));

    private static uint U32(byte[] d, int offset) => BinaryPrimitives.ReadUInt32LittleEndian(d.AsSpan(offset));

    private static ushort U16(byte[] d, int offset) => BinaryPrimitives.ReadUInt16LittleEndian(d.AsSpan(offset));
}
