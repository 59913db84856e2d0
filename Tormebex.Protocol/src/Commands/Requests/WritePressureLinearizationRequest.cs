/*
 * Builds the WritePressureLinearization request from a point count and two float arrays sized to
 * LinearizationTable.MaximumNumberOfPoints. The payload carries every slot of both arrays whatever
 * NumberOfValidPoints says. After a 4-byte count, reference and measured values follow interleaved
 * in pairs.
 */
using System;
using System.Text;
using Tormebex.Protocol.Data.Sensor;
using Tormebex.Protocol.Data.Values;

namespace Tormebex.Protocol.Commands.Requests
{
    public class WritePressureLinearizationRequest : ICommandRequest
    {
        public CommandNumber CommandNumber => CommandNumber.WritePressureLinearization;
        public uint NumberOfValidPoints { get; set; }
        public float[] ReferenceBaseValues { get; set; } = new float[LinearizationTable.MaximumNumberOfPoints];
        public float[] MeasuredBaseValues { get; set; } = new float[LinearizationTable.MaximumNumberOfPoints];

        public byte[] GetDataBytes()
        {
            // The length is 4 count bytes plus 8 bytes per point, one reference float and one
            // measured float; with 10 points, for example, it is 4 + 80 = 84.
            int allBytesLen = 4 + ((4+4) * LinearizationTable.MaximumNumberOfPoints);
            byte[] data = new byte[allBytesLen];

            byte[] numValidPointsBytes = LittleEndianUint32.GetBytes(NumberOfValidPoints);
            Buffer.BlockCopy(numValidPointsBytes, 0, data, 0, 4);

            for (int i = 0; i < LinearizationTable.MaximumNumberOfPoints; i++)
            {
                byte[] refBytes = LittleEndianFloat.GetBytes(ReferenceBaseValues[i]);
                // Point i takes its reference float at 8i + 4 and its measured float at 8i + 8;
                // for i = 2 these are 20 and 24. Arrays shorter than MaximumNumberOfPoints make
                // this loop throw.
                Buffer.BlockCopy(refBytes, 0, data, (8*i) + 4, 4);
                byte[] measBytes = LittleEndianFloat.GetBytes(MeasuredBaseValues[i]);
                Buffer.BlockCopy(measBytes, 0, data, (8*i)+8, 4);
            }

            return data;
        }
    }
}
