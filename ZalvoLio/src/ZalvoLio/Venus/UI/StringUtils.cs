using System;

namespace ZalvoLio.Venus.UI
{
    /// <summary>
    /// Texts made from profile values.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// The age in whole years today of someone born on birthday (a date such as 1990-05-20);
        /// empty when the date can't be read.
        /// </summary>
        public static string getBirthAge(string birthday)
        {
            DateTime born;
            if (!DateTime.TryParse(birthday, out born))
                return "";
            DateTime today = DateTime.Today;
            int age = today.Year - born.Year;
            if (born.Date > today.AddYears(-age))
                age--;
            return age.ToString();
        }
    }
}
