/*
 * Decodes the device information reply, a fixed 46-byte record, into a DeviceInformation. Private
 * length constants set the field widths, and each offset is the previous offset plus its width, so
 * widening one field shifts every field after it. FromDataBytes checks the bounds and reads each
 * field at the offset plus its field offset. ParseFromDataBytes then replaces DeviceInfo with the
 * result.
 */
using Tormebex.Protocol.Data;
using Tormebex.Protocol.Data.Device;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Units;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadDeviceInfoResponse : ICommandResponse
{
    public CommandNumber CommandNumber => CommandNumber.ReadDeviceInfo;

    public DeviceInformation DeviceInfo { get; private set; } = new DeviceInformation();

    /// <summary>
    /// Sum: 16 model + 16 serial + 3 firmware + 4 + 4 for the limits + 1 + 1 + 1 for the
    /// single-byte fields = 46.
    /// </summary>
    public const int RequiredNumberOfDataBytes = ModelLength + SerialNumberLength + FirmwareVersionLength +
        LowerLimitLength + UpperLimitLength + PressureTypeLength + PressureBaseUnitLength +
        PressureBaseUnitPrecisionLength; // 46

    private const int ModelLength = 16;
    private const int SerialNumberLength = 16;
    private const int FirmwareVersionLength = 3;
    /// <summary>
    /// The limits use a literal 4 rather than LittleEndianFloat.RequiredNumberOfBytes, so the
    /// offsets after them assume each float spans 4 bytes.
    /// </summary>
    private const int LowerLimitLength = 4;
    private const int UpperLimitLength = 4;
    private const int PressureTypeLength = 1;
    private const int PressureBaseUnitLength = 1;
    private const int PressureBaseUnitPrecisionLength = 1;

    /// <summary>
    /// Resulting offsets: model 0, serial 16, firmware 32, lower limit 35, upper limit 39, sensor
    /// type 43, base unit 44, precision 45.
    /// </summary>
    private const int ModelOffset = 0;
    private const int SerialNumberOffset = ModelOffset + ModelLength;
    private const int FirmwareVersionOffset = SerialNumberOffset + SerialNumberLength;
    private const int LowerLimitOffset = FirmwareVersionOffset + FirmwareVersionLength;
    private const int UpperLimitOffset = LowerLimitOffset + LowerLimitLength;
    private const int PressureTypeOffset = UpperLimitOffset + UpperLimitLength;
    private const int PressureBaseUnitOffset = PressureTypeOffset + PressureTypeLength;
    private const int PressureBaseUnitPrecisionOffset = PressureBaseUnitOffset + PressureBaseUnitLength;

    public static ReadDeviceInfoResponse FromDataBytes(byte[] bytes, int offset)
    {
        var maxIndex = bytes.Length - 1;

        if (offset < 0 || offset > maxIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if ((bytes.Length - (offset)) < RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // The enum casts keep unknown byte values as they are. The precision byte goes through an
        // unchecked sbyte cast, so 0xFF becomes -1 and 0x80 becomes -128.
        return new ReadDeviceInfoResponse {
            DeviceInfo = new DeviceInformation {
                Model = NullTerminatedASCIIString.FromBytes(bytes, offset, ModelLength),
                SerialNumber = NullTerminatedASCIIString.FromBytes(bytes, offset + SerialNumberOffset, SerialNumberLength),
                FirmwareVersion = SemanticVersion.FromBytes(bytes, offset + FirmwareVersionOffset),
                PressureLowerLimitInBaseUnit = LittleEndianFloat.FromBytes(bytes, offset + LowerLimitOffset),
                PressureUpperLimitInBaseUnit = LittleEndianFloat.FromBytes(bytes, offset + UpperLimitOffset),
                PressureType = (PressureSensorType)bytes[offset + PressureTypeOffset],
                PressureBaseUnit = (PressureUnit)bytes[offset + PressureBaseUnitOffset],
                PressureBaseUnitPrecision = unchecked((sbyte)bytes[offset + PressureBaseUnitPrecisionOffset])
            }
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var instance = FromDataBytes(bytes, offset);
        DeviceInfo = instance.DeviceInfo;
    }
}
