using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using System;
using System.Globalization;

namespace Tormebex.Wpf.Converters;

/// <summary>
/// Writes DateTime fields of the CSV reports with one fixed format and the invariant culture, so a
/// report reads the same whatever the culture of the machine that exported it.
/// </summary>
internal class CsvDateTimeConverter : DefaultTypeConverter
{
    private readonly string _format;

    public CsvDateTimeConverter(string format)
    {
        _format = format;
    }

    public override string? ConvertToString(object? value, IWriterRow row, MemberMapData memberMapData)
    {
        return value is DateTime dateTime
            ? dateTime.ToString(_format, CultureInfo.InvariantCulture)
            : base.ConvertToString(value, row, memberMapData);
    }
}
