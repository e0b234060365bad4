namespace Liabrary
{
    /// <summary>
    /// Kind of value a text box, masked box or grid column accepts.
    /// </summary>
    public enum enumDataType
    {
        Normal,
        NumericOnly,
        AlphabetOnly,
        AlphabetNumeric,
        Date,
        Time
    }

    /// <summary>
    /// Database a combo's query runs in: the current year's database or the common one.
    /// </summary>
    public enum enumDatabase
    {
        CurrentDb,
        Common
    }

    public enum enumFontStyle
    {
        Bold,
        Italics
    }

    public enum enumAlign
    {
        Left,
        Center
    }
}
