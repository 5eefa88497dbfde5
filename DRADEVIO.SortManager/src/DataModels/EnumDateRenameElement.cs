/*
 * Names the date layouts a rename element can take, with explicit values from 0 to 17.
 */
namespace DRADEVIO.SortManager.DataModels
{
    public enum EnumDateRenameElement
    {
        YearMonthDay = 0,
        YearMonth = 1,
        Year = 2,
        ShortYearMonthDay = 3,
        ShortYearMonth = 4,
        MonthDay = 5,
        ShortYear = 6,
        Month = 7,
        Day = 8,
        /// <summary>
        /// Each Long member equals its plain counterpart plus 9, for example YearMonthDayLong 9 =
        /// YearMonthDay 0 + 9.
        /// </summary>
        YearMonthDayLong = 9,
        YearMonthLong = 10,
        YearLong = 11,
        ShortYearMonthDayLong = 12,
        ShortYearMonthLong = 13,
        MonthDayLong = 14,
        ShortYearLong = 15,
        MonthLong = 16,
        DayLong = 17,
    }
}
