using System;

/// <summary>
/// One period in which a request is suspended: from dtStart to dtEnd. bEndNull marks a suspension
/// that has not ended yet; its dtEnd is then a far-off date set by the caller.
/// </summary>
public class SusPeriod
{
    public DateTime dtStart;
    public DateTime dtEnd;
    public bool bEndNull;

    public SusPeriod()
    {
    }

    public SusPeriod(DateTime dtStart, DateTime dtEnd)
        : this(dtStart, dtEnd, false)
    {
    }

    public SusPeriod(DateTime dtStart, DateTime dtEnd, bool bEndNull)
    {
        this.dtStart = dtStart;
        this.dtEnd = dtEnd;
        this.bEndNull = bEndNull;
    }
}
