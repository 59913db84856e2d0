/*
 * Decodes a reply carrying two little-endian floats, pressure first and temperature right after
 * it. FromDataBytes checks that both fit after the offset and reads each one. ParseFromDataBytes
 * copies them here only once decoding has succeeded.
 */
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Responses;

public class ReadPressureAndTemperatureResponse : ICommandResponse
{
    /// <summary>
    /// If LittleEndianFloat.Length is 4, the payload is 8 bytes, so with offset 3 the array must
    /// hold at least 11.
    /// </summary>
    public const int RequiredNumberOfDataBytes = PressureLength + TemperatureLength;

    #region Data Length/Offset Info
    private const int PressureLength = LittleEndianFloat.Length;

    private const int TemperatureLength = LittleEndianFloat.Length;


    private const int PressureOffset = 0;

    /// <summary>
    /// Temperature follows pressure directly, at offset + 4 when floats take 4 bytes.
    /// </summary>
    private const int TemperatureOffset = PressureOffset + PressureLength;
    #endregion

    public CommandNumber CommandNumber => CommandNumber.ReadPressureAndTemperature;
    public float Pressure { get; private set; }
    public float Temperature { get; private set; }

    public static ReadPressureAndTemperatureResponse FromDataBytes(byte[] bytes, int offset)
    {
        var lastIndex = bytes.Length - 1;

        if (offset < 0 || offset > lastIndex)
        {
            throw new ArgumentOutOfRangeException(nameof(offset));
        }

        if (bytes.Length < offset + RequiredNumberOfDataBytes)
        {
            throw new ArgumentException("Too few bytes.", nameof(bytes));
        }

        // Pressure is read at offset itself, because PressureOffset is 0.
        return new ReadPressureAndTemperatureResponse
        {
            Pressure = LittleEndianFloat.FromBytes(bytes, offset),
            Temperature = LittleEndianFloat.FromBytes(bytes, offset + TemperatureOffset)
        };
    }

    public void ParseFromDataBytes(byte[] bytes, int offset)
    {
        var readPressureAndTemperatureResponse = ReadPressureAndTemperatureResponse.FromDataBytes(bytes, offset);

        Pressure = readPressureAndTemperatureResponse.Pressure;
        Temperature = readPressureAndTemperatureResponse.Temperature;
    }
}
