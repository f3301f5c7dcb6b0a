namespace PatientCards.Lib
{
    public static class StringExtensions
    {
        /// <summary>
        /// "иванов" gives "Иванов"; an empty string stays empty.
        /// </summary>
        public static string FirstCharUpper(this string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return char.ToUpper(value[0]) + value.Substring(1);
        }
    }
}
