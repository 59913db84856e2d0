/*
 * Builds the SetTemperatureReference request. The float passed to the constructor is stored in
 * TemperatureReferenceInDegCelsius and encoded by LittleEndianFloat into a 4-byte payload at
 * offset 0.
 */
using System;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Requests
{
    public class SetTemperatureReferenceRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.SetTemperatureReference;
        public float TemperatureReferenceInDegCelsius { get; set; }

        public SetTemperatureReferenceRequest(float temperatureReference)
        {
            TemperatureReferenceInDegCelsius = temperatureReference;
        }

        public const int RequiredNumberOfDataBytes = 4;

        private const int TemperatureReferenceLength = 4;

        private const int TemperatureReferenceOffset = 0;

        public byte[] GetDataBytes()
        {
            byte[] data = new byte[RequiredNumberOfDataBytes];

            byte[] tempRefBytes = LittleEndianFloat.GetBytes(TemperatureReferenceInDegCelsius);
            // Only the first 4 bytes of the helper's result are copied, so the payload stays
            // exactly RequiredNumberOfDataBytes long.
            Buffer.BlockCopy(tempRefBytes, 0, data, TemperatureReferenceOffset, TemperatureReferenceLength);

            return data;
        }
    }
}
