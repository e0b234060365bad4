namespace Liabrary
{
    public partial class BaseClass
    {
        /// <summary>
        /// A text value written into SQL text as a quoted string.
        /// </summary>
        public static string v2c(string value)
        {
            return v2c(value, "C");
        }
    }
}
