using System.Globalization;

namespace Nordetro.PROLandscape.Utilities
{
    public static class CustomerHelper
    {
        /// <summary>
        /// The customer number after the given one: its trailing digits plus one, keeping their
        /// width and any prefix ("C0099" gives "C0100"). A number with no trailing digits gets a
        /// "1" appended, and none at all gives "1".
        /// </summary>
        public static string IncrementCustomerNumber(string customerNumber)
        {
            if (string.IsNullOrWhiteSpace(customerNumber))
            {
                return "1";
            }

            string number = customerNumber.Trim();
            int start = number.Length;
            while (start > 0 && char.IsDigit(number[start - 1]))
            {
                start--;
            }

            if (start == number.Length)
            {
                return number + "1";
            }

            string digits = number.Substring(start);
            string next = (decimal.Parse(digits, CultureInfo.InvariantCulture) + 1).ToString(CultureInfo.InvariantCulture);
            return number.Substring(0, start) + next.PadLeft(digits.Length, '0');
        }
    }
}
