/*
 * Converts time, pressure and temperature values between units. Each unit has a factor measured
 * from a base unit (second, bar, degree Celsius): a value in the base unit times the factor gives
 * the value in that unit. A conversion multiplies by factor(to) / factor(from), and temperature
 * also removes and adds offsets. ConvertPressurePrecision uses ConvertPressure to carry a number
 * of decimal places from one pressure unit to another.
 */
namespace Tormebex.Protocol.Data.Units
{
    public static class UnitConverter
    {
        /// <summary>
        /// bar is the base unit, the one whose factor is 1.
        /// </summary>
        public const PressureUnit DefaultBasePressureUnit = PressureUnit.bar;

        public static float GetBaseTimeConversionFactor(TimeUnit toUnit)
        {
            // Factors are units per second: 1000 milliseconds or 1/60 minute. An unknown unit
            // gives NaN, which makes every conversion that uses it NaN.
            return toUnit switch
            {
                TimeUnit.millisecond => 1.0f * 1000,
                TimeUnit.second => 1.0f,
                TimeUnit.minute => 1.0f / 60,
                TimeUnit.hour => 1.0f / 60 / 60,
                TimeUnit.day => 1.0f / 60 / 60 / 24,
                _ => float.NaN,
            };
        }

        public static float GetBasePressureConversionFactor(PressureUnit toUnit)
        {
            // Factors are units per bar; for example 1 bar is 14.50377 psi. Unknown units give
            // NaN.
            return toUnit switch
            {
                PressureUnit.bar => 1.0f,
                PressureUnit.mbar => 1.0f * 1000,
                PressureUnit.psi => 14.50377f,
                PressureUnit.MPa => 1.0f / 10,
                PressureUnit.kPa => 1.0f * 100,
                PressureUnit.hPa => 1.0f * 1000,
                PressureUnit.Pa => 1.0f * 100000,
                PressureUnit.kgf_m2 => 10197.16f,
                PressureUnit.kgf_cm2 => 1.019716f,
                PressureUnit.gf_cm2 => 1019.716f,
                PressureUnit.psf => 2088.543f,
                PressureUnit.mHg => 0.7500627f,
                PressureUnit.inHg => 29.53003f,
                PressureUnit.cmHg => 75.00627f,
                PressureUnit.mmHg => 750.0627f,
                PressureUnit.mH2O_at_4_deg_Celsius => 10.19716f,
                PressureUnit.ftH2O_at_4_deg_Celsius => 33.45526f,
                PressureUnit.inH2O_at_4_deg_Celsius => 401.4631f,
                PressureUnit.cmH2O_at_4_deg_Celsius => 1019.716f,
                PressureUnit.mmH2O_at_4_deg_Celsius => 10197.16f,
                PressureUnit.mH2O_at_20_deg_Celsius => 10.21552f,
                PressureUnit.ftH2O_at_20_deg_Celsius => 33.51547f,
                PressureUnit.inH2O_at_20_deg_Celsius => 402.1857f,
                PressureUnit.cmH2O_at_20_deg_Celsius => 1021.552f,
                PressureUnit.mmH2O_at_20_deg_Celsius => 10215.52f,
                PressureUnit.torr => 750.0627f,
                PressureUnit.atm => 0.9869233f,
                _ => float.NaN,
            };
        }

        public static float GetBaseTemperatureConversionFactor(TemperatureUnit toUnit)
        {
            // Fahrenheit degrees are 1.8 times smaller than Celsius degrees, and Kelvin degrees
            // are the same size.
            return toUnit switch
            {
                TemperatureUnit.deg_Celsius => 1.0f,
                TemperatureUnit.deg_Fahrenheit => 1.8f,
                TemperatureUnit.Kelvin => 1.0f,
                _ => float.NaN,
            };
        }

        public static float GetBaseTemperatureConversionOffset(TemperatureUnit toUnit)
        {
            // Offsets are each scale's reading at 0 °C.
            return toUnit switch
            {
                TemperatureUnit.deg_Celsius => 0.0f,
                TemperatureUnit.deg_Fahrenheit => 32.0f,
                TemperatureUnit.Kelvin => 273.15f,
                _ => float.NaN,
            };
        }

        public static float ConvertTime(float time, TimeUnit fromUnit, TimeUnit toUnit)
        {
            // 90 minutes to hours: 90 * ((1/3600) / (1/60)) = 1.5.
            return time * (GetBaseTimeConversionFactor(toUnit) / GetBaseTimeConversionFactor(fromUnit));
        }

        public static float ConvertPressure(float pressure, PressureUnit fromUnit, PressureUnit toUnit)
        {
            // 2 bar to psi: 2 * (14.50377 / 1) = 29.00754. Converting between two non-base units
            // goes through bar in one ratio.
            return pressure * (GetBasePressureConversionFactor(toUnit) / GetBasePressureConversionFactor(fromUnit));
        }

        public static float ConvertTemperature(float temperature, TemperatureUnit fromUnit, TemperatureUnit toUnit)
        {
            // Removes the source offset, scales, then adds the target offset. 100 °C to °F: 1.8 *
            // 100 + 32 = 212. 300 K to °F: 1.8 * (300 - 273.15) + 32 = 80.33.
            return
                GetBaseTemperatureConversionFactor(toUnit) / GetBaseTemperatureConversionFactor(fromUnit) * (temperature - GetBaseTemperatureConversionOffset(fromUnit)) +
                GetBaseTemperatureConversionOffset(toUnit);
        }

        /// <summary>
        /// Converts the smallest step of the source precision into the target unit, then returns
        /// the decimal places of the largest power of ten not above it. Precision 3 in bar is 0.001
        /// bar: in mbar that is 1, giving 0, and in psi it is 0.0145, giving 2.
        /// </summary>
        public static int ConvertPressurePrecision(int fromUnitPrecision, PressureUnit fromUnit, PressureUnit toUnit)
        {
            double oneUnit = ConvertPressure((float)CalculateUnitResolution(fromUnitPrecision), fromUnit, toUnit);

            // Results range from -8 to +7. A NaN step fails every comparison and falls through to
            // +7.
            if (oneUnit >= 100000000)
            {
                return -8;
            }
            else if (oneUnit >= 10000000)
            {
                return -7;
            }
            else if (oneUnit >= 1000000)
            {
                return -6;
            }
            else if (oneUnit >= 100000)
            {
                return -5;
            }
            else if (oneUnit >= 10000)
            {
                return -4;
            }
            else if (oneUnit >= 1000)
            {
                return -3;
            }
            else if (oneUnit >= 100)
            {
                return -2;
            }
            else if (oneUnit >= 10)
            {
                return -1;
            }
            else if (oneUnit >= 1)
            {
                return +0;
            }
            else if (oneUnit >= 0.1f)
            {
                return +1;
            }
            else if (oneUnit >= 0.01f)
            {
                return +2;
            }
            else if (oneUnit >= 0.001f)
            {
                return +3;
            }
            else if (oneUnit >= 0.0001f)
            {
                return +4;
            }
            else if (oneUnit >= 0.00001f)
            {
                return +5;
            }
            else if (oneUnit >= 0.000001f)
            {
                return +6;
            }
            else
            {
                return +7;
            }
        }

        /// <summary>
        /// Returns 10^-unitPrecision by repeated multiplication or division: 2 gives 0.01, -3 gives
        /// 1000, and 0 gives 1.
        /// </summary>
        private static double CalculateUnitResolution(int unitPrecision)
        {
            double oneUnit = 1.0;

            if (unitPrecision < 0)
            {
                while (unitPrecision++ < 0)
                {
                    oneUnit *= 10;
                }
            }
            else if (unitPrecision > 0)
            {
                while (unitPrecision-- > 0)
                {
                    oneUnit /= 10;
                }
            }

            return oneUnit;
        }
    }
}
