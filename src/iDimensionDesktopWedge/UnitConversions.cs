using System;
using System.Text.RegularExpressions;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Utility class to handle conversion between different units of measure.
    /// </summary>
    public static class UnitConversions
    {
        // Internally WeightUnit enum is used.
        /// <summary>
        /// Units of weight that can be converted to and from.
        /// </summary>
        public enum WeightUnit
        {
            Gram,
            KiloGram,
            MilliGram,
            Ounce,
            Pound,
            Stone,
            Tonne
        }

        // Takes the input string and parses it into a WeightUnit.
        /// <exception cref="System.ArgumentNullException">val is empty.</exception>
        /// <exception cref="System.ArgumentException">val is not a valid weight unit.</exception>
        private static WeightUnit ParseWeightUnitFromString(string val)
        {
            // Remove case.
            val = val.ToLowerInvariant();

            // Remove white-space and punctuation.
            val = Regex.Replace(val, @"\W+", string.Empty);

            // Remove leading and ending white-space.
            val = val.Trim();

            // Handle empty strings.
            if (val == string.Empty)
            {
                // Input made only of spaces or punctuation, such as " . ", is stripped to nothing
                // and also ends up here.
                throw new ArgumentNullException("val", "Weight unit not specified.");
            }

            // Match the input to a weight unit.
            switch (val)
            {
                // Keys are compared after lower-casing and removing non-word characters, so "Lb."
                // arrives as "lb" and "Metric Tons" as "metrictons".
                case "g":
                case "gr":
                case "gram":
                case "grams":
                    return WeightUnit.Gram;
                case "kg":
                case "kgs":
                case "kilogram":
                case "kilograms":
                    return WeightUnit.KiloGram;
                case "mg":
                case "mgs":
                case "milligram":
                case "miligram":
                case "milligrams":
                case "miligrams":
                    return WeightUnit.MilliGram;
                // A bare "o" is read as ounces.
                case "o":
                case "oz":
                case "ozs":
                case "ounce":
                case "ounces":
                    return WeightUnit.Ounce;
                // A bare "l" is read as pounds.
                case "l":
                case "lb":
                case "lbs":
                case "pound":
                case "pounds":
                    return WeightUnit.Pound;
                case "st":
                case "sts":
                case "stone":
                case "stones":
                    return WeightUnit.Stone;
                // Every ton spelling, including "ton" and "t", means the metric tonne of 1,000,000
                // g.
                case "t":
                case "ts":
                case "ton":
                case "tons":
                case "tonne":
                case "tonnes":
                case "metricton":
                case "metrictons":
                    return WeightUnit.Tonne;

                default:
                    throw new ArgumentException("Unrecognized weight unit.", "val");
            }
        }

        // This method uses strings for the weight unit input/outputs.
        //
        // The decision to use strings instead of enums was made for ease of use in external scripts.
        //
        /// <summary>
        /// Converts the input weight to the desired output weight units.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        ///     inputUnits is empty or white-space.
        ///     outputUnits is empty or white-space.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     inputUnits or outputUnits does not map to a valid weight unit.
        /// </exception>
        public static decimal ConvertWeight(string inputUnits, string outputUnits, decimal weight, int scaleFactor = 0)
        {
            // Checked here so an empty argument is reported under its own parameter name rather
            // than as "val". A value of only punctuation passes this check and is rejected by the
            // parser instead.
            if (inputUnits.Trim() == string.Empty)
            {
                throw new ArgumentNullException("inputUnits","Input unit not specified.");
            }

            if (outputUnits.Trim() == string.Empty)
            {
                throw new ArgumentNullException("outputUnits", "Output unit not specified.");
            }

            var input = ParseWeightUnitFromString(inputUnits);
            var output = ParseWeightUnitFromString(outputUnits);

            return ConvertWeight(input, output, weight, scaleFactor);
        }

        // This method uses WeightUnit enum for the weight unit input/outputs.
        /// <summary>
        /// Converts the input weight to the desired output weight units.
        /// </summary>
        /// <returns>Input weight converted to the desired output units.</returns>
        public static decimal ConvertWeight(WeightUnit inputUnits, WeightUnit outputUnits, decimal weight, int scaleFactor = 0)
        {
            decimal grams;

            // scaleFactor shifts the decimal point: weight 1234 with scaleFactor -2 gives 12.34.
            // The double power is cast to decimal, so a scaleFactor above 28 throws
            // OverflowException.
            grams = weight * (decimal)Math.Pow(10d, scaleFactor);


            // Convert input to base unit (grams).
            switch (inputUnits)
            {
                // Every conversion goes through grams: 2 lb is 907.18474 g, which comes out as
                // 0.90718474 kg. An enum value not listed here leaves the figure unchanged, as if
                // it were grams.
                case WeightUnit.Gram:
                    break;
                case WeightUnit.KiloGram:
                    grams *= 1000.0m;
                    break;
                case WeightUnit.MilliGram:
                    grams *= 0.001m;
                    break;
                case WeightUnit.Ounce:
                    // The ounce is the pound divided by 16: 453.59237 / 16 = 28.349523125.
                    grams *= 28.349523125m;
                    break;
                case WeightUnit.Pound:
                    grams *= 453.59237m;
                    break;
                case WeightUnit.Stone:
                    // The stone is 14 pounds: 14 × 453.59237 = 6350.29318.
                    grams *= 6350.29318m;
                    break;
                case WeightUnit.Tonne:
                    grams *= 1000000;
                    break;
            }

            // Convert from base unit (grams) to desired output unit.
            switch (outputUnits)
            {
                case WeightUnit.Gram:
                    break;
                case WeightUnit.KiloGram:
                    grams /= 1000.0m;
                    break;
                case WeightUnit.MilliGram:
                    // Dividing by 0.001 multiplies by 1000, so 5 g gives 5000 mg.
                    grams /= 0.001m;
                    break;
                case WeightUnit.Ounce:
                    // Dividing by the ounce, pound or stone factor can give a non-terminating
                    // result, which decimal rounds to its 28 to 29 significant digits.
                    grams /= 28.349523125m;
                    break;
                case WeightUnit.Pound:
                    grams /= 453.59237m;
                    break;
                case WeightUnit.Stone:
                    grams /= 6350.29318m;
                    break;
                case WeightUnit.Tonne:
                    grams /= 1000000;
                    break;
            }

            return grams;
        }
    }
}
