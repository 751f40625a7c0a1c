// Stand-in for the classic web chart's style enums (not served here): the values the pages set.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, LineChart, PieChart, DoughnutChart }
    public enum LineDrawStyle { Solid, Dash, Dot }
    public enum AxisLabelLayoutBehaviors { None, Auto }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, Custom }
    public enum PaintElementType { None, SolidFill }
    public enum AxisTickStyle { Smart, Percentage, DataInterval }
    public enum ColorModels { CustomLinear, LinearStart, PureRandom }
    public enum TitleLocation { Top, Bottom, Left, Right }
    public enum TooltipStyle { ItemLabel, Custom }
}
