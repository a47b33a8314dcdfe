/*
 * Formats a duration for WPF bindings by turning the bound double into whole milliseconds and
 * rendering it as mm:ss, or as hh:mm:ss once it reaches an hour.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace ZalveLix
{
    /// <summary>
    /// Converts from double to int to string
    /// </summary>
    public class DurationToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed double for this unboxing cast to work, and any fraction of
            // a millisecond is truncated.
            return DurationToStringConverter.Convert((int)(double)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new System.NotSupportedException();
        }

        public static string Convert(int milliseconds)
        {
            int totalSeconds = 0;
            int minutes = 0;
            int hours = 0;

            // Anything under 1000 ms, including negative values, falls through and gives "00:00".
            if (milliseconds >= 1000)
            {
                totalSeconds = (milliseconds / 1000);
                if (totalSeconds >= 60)
                {
                    minutes = totalSeconds / 60;
                    totalSeconds = totalSeconds % 60;
                    if (minutes >= 60)
                    {
                        hours = minutes / 60;
                        minutes = minutes % 60;
                        // For example, 3,725,000 ms gives 3725 s, then 62 min 5 s, then 1 h 2 min,
                        // so the result is "01:02:05".
                        return String.Format("{0:00}:{1:00}:{2:00}", hours, minutes, totalSeconds);
                    }
                }
            }
            // For example, 125,000 ms gives "02:05".
            return String.Format("{0:00}:{1:00}", minutes, totalSeconds);
        }
    }
}
