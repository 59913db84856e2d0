/*
 * Header information for one datalog in a report: log number, tag, technician, start and end
 * dates, and sample count.
 */
using Tormebex.Protocol.Data.Datalog;
using System;

namespace Tormebex.Core.Models.Reports
{
    public class DatalogReportLogInformation
    {
        public int LogNumber { get; init; }
        public string Tag { get; init; } = string.Empty;
        public string Technician { get; init; } = string.Empty;
        public DateTime StartDate { get; init; }
        public DateTime EndDate { get; init; } 
        public uint NumberOfSamples { get; init; }

        public DatalogReportLogInformation()
        {
        }

        /// <summary>
        /// StartDate is converted from the header's RTC date-time, but EndDate is supplied by the
        /// caller rather than read from the header.
        /// </summary>
        public DatalogReportLogInformation(LogHeader header, int logNumber, DateTime endDate)
        {
            LogNumber = logNumber;
            Tag = header.Tag;
            Technician = header.Technician;
            StartDate = header.StartRtcDateTime.ToDateTime();
            EndDate = endDate;
            NumberOfSamples = header.NumberOfSamples;
        }
    }
}
