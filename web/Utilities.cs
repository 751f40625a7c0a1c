using System.Drawing;
using System.Globalization;

/// <summary>
/// The value conversions of the PDF page setup (014 ReportLayoutPdfSetting): colours as the report
/// XML keeps them ("#RRGGBB", as LayUtil.GetColorFrmStr reads them; "" for none chosen, which the
/// export takes as its default) and decimals written with a point.
/// </summary>
public static class Utilities
{
    public static string ConvertColorToString(Color color)
    {
        if (color.IsEmpty)
            return "";
        return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
    }

    /// <summary>The colour of "#RRGGBB"; none for ""; another text gives white, as LayUtil.GetColorFrmStr takes it.</summary>
    public static Color ConvertStringToSelectableColors(string strColor)
    {
        if (strColor == "")
            return Color.Empty;
        return LayUtil.GetColorFrmStr(strColor);
    }

    public static bool IsValidDecimal(string strValue)
    {
        decimal d;
        return decimal.TryParse((strValue ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
    }

    /// <summary>The decimal written with a point ("0.5"); 0 when it is not one.</summary>
    public static decimal GetUSDecimal(string strValue)
    {
        decimal d;
        return decimal.TryParse((strValue ?? "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
    }
}
