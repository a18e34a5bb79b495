using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteVel.Helpers
{
    public class ConversionHelper
    {
        public static double CentimetertoInches(int cm)
        {
            return cm / 2.54;
        }
        public static string InchestoFeetInches(int cm)
        {
            short inches = Convert.ToInt16(CentimetertoInches(cm));
            var foot = inches / 12;
            var inch = inches % 12;
            return string.Format("{0}.{1}", foot, inch);
        }
        public static int FeetInchestoInches(int feet, int inches)
        {
            return (int)((feet * 12 + inches) * 2.54);
        }
        public static double KgstoPounds(double kgs)
        {
            return 2.20462 * kgs;
        }

        public static double PoundstoKgs(double pounds)
        {
            return pounds / 2.20462;
        }

        /// <summary>
        /// Gets the height.
        /// </summary>
        /// <param name="isMetric">If set to <c>true</c> is metric.</param>
        /// <param name="height">Height value in cm.</param>
        /// <returns>The height.</returns>
        public static string GetHeight(bool isMetric, string height = "")
        {
            if (isMetric)
            {
                //Metric system should not convert height and weight values
                height = string.Format("{0}cm", height);
            }
            else
            {
                List<string> resultHeight = ConversionHelper.InchestoFeetInches(Convert.ToInt32(height)).Split('.').ToList();

                height = string.Format("{0}ft {1}in", resultHeight.FirstOrDefault(), resultHeight.LastOrDefault());
            }
            return height;
        }

        public static string GetWeight(bool isMetric, string weight)
        {
            //Metric system should not convert height and weight values
            if (isMetric)
            {
                return string.Format("{0} Kgs", decimal.Parse(weight).ToString("0.##"));
            }
            else
            {
                var res = ConversionHelper.KgstoPounds((Convert.ToDouble(weight)));
                return string.Format("{0} lbs", res.ToString("0.##"));
            }
        }
    }
}
