// Stand-in for the classic web chart's click event types (not served here).
using System;

namespace Infragistics.UltraChart.Shared.Events
{
    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);

    /// <summary>Which data item (row, column and value) was clicked.</summary>
    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(int row, int column, double value) { DataRow = row; DataColumn = column; DataValue = value; }
        public int DataRow { get; }
        public int DataColumn { get; }
        public double DataValue { get; }
    }
}
