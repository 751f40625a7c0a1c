namespace ASP {
    using System;
    

    public partial class dashboard_aspx : global::Dashboard, System.Web.IHttpHandler {

        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control266() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.LightGray;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = false;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control269(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control268() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __AxisSeriesLabelAppearance;
            __AxisSeriesLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __AxisSeriesLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Far;
            __AxisSeriesLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisSeriesLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __AxisSeriesLabelAppearance.FormatString = "";
            __BuildControl__control269(__AxisSeriesLabelAppearance.Layout);
            return __AxisSeriesLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control270(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control267() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __AxisLabelAppearance;
            __AxisLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __AxisLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Far;
            __AxisLabelAppearance.ItemFormatString = "<DATA_VALUE:00.##>";
            __AxisLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance temp_SeriesLabels;
            temp_SeriesLabels = this.__BuildControl__control268();
            __AxisLabelAppearance.SeriesLabels = temp_SeriesLabels;
            temp_SeriesLabels = null;
            __BuildControl__control270(__AxisLabelAppearance.Layout);
            return __AxisLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control264() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __AxisAppearance;
            __AxisAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __AxisAppearance.TickmarkInterval = 1D;
            __AxisAppearance.Visible = true;
            __AxisAppearance.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            __AxisAppearance.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MajorGridLines;
            temp_MajorGridLines = this.__BuildControl__control265();
            __AxisAppearance.MajorGridLines = temp_MajorGridLines;
            temp_MajorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MinorGridLines;
            temp_MinorGridLines = this.__BuildControl__control266();
            __AxisAppearance.MinorGridLines = temp_MinorGridLines;
            temp_MinorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance temp_Labels;
            temp_Labels = this.__BuildControl__control267();
            __AxisAppearance.Labels = temp_Labels;
            temp_Labels = null;
            return __AxisAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control272() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.Gainsboro;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = true;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control273() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.LightGray;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = false;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control276(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control275() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __AxisSeriesLabelAppearance;
            __AxisSeriesLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __AxisSeriesLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __AxisSeriesLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisSeriesLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __AxisSeriesLabelAppearance.FormatString = "";
            __BuildControl__control276(__AxisSeriesLabelAppearance.Layout);
            return __AxisSeriesLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control277(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control274() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __AxisLabelAppearance;
            __AxisLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __AxisLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __AxisLabelAppearance.ItemFormatString = "";
            __AxisLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __AxisLabelAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance temp_SeriesLabels;
            temp_SeriesLabels = this.__BuildControl__control275();
            __AxisLabelAppearance.SeriesLabels = temp_SeriesLabels;
            temp_SeriesLabels = null;
            __BuildControl__control277(__AxisLabelAppearance.Layout);
            return __AxisLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control271() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __AxisAppearance;
            __AxisAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __AxisAppearance.TickmarkInterval = 1D;
            __AxisAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MajorGridLines;
            temp_MajorGridLines = this.__BuildControl__control272();
            __AxisAppearance.MajorGridLines = temp_MajorGridLines;
            temp_MajorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MinorGridLines;
            temp_MinorGridLines = this.__BuildControl__control273();
            __AxisAppearance.MinorGridLines = temp_MinorGridLines;
            temp_MinorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance temp_Labels;
            temp_Labels = this.__BuildControl__control274();
            __AxisAppearance.Labels = temp_Labels;
            temp_Labels = null;
            return __AxisAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control279() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.Gainsboro;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = true;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control280() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.LightGray;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = false;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control283(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control282() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __AxisSeriesLabelAppearance;
            __AxisSeriesLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __AxisSeriesLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Far;
            __AxisSeriesLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisSeriesLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __AxisSeriesLabelAppearance.FormatString = "";
            __BuildControl__control283(__AxisSeriesLabelAppearance.Layout);
            return __AxisSeriesLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control284(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control281() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __AxisLabelAppearance;
            __AxisLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __AxisLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Far;
            __AxisLabelAppearance.ItemFormatString = "";
            __AxisLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __AxisLabelAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance temp_SeriesLabels;
            temp_SeriesLabels = this.__BuildControl__control282();
            __AxisLabelAppearance.SeriesLabels = temp_SeriesLabels;
            temp_SeriesLabels = null;
            __BuildControl__control284(__AxisLabelAppearance.Layout);
            return __AxisLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control278() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __AxisAppearance;
            __AxisAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __AxisAppearance.TickmarkInterval = 0D;
            __AxisAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MajorGridLines;
            temp_MajorGridLines = this.__BuildControl__control279();
            __AxisAppearance.MajorGridLines = temp_MajorGridLines;
            temp_MajorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MinorGridLines;
            temp_MinorGridLines = this.__BuildControl__control280();
            __AxisAppearance.MinorGridLines = temp_MinorGridLines;
            temp_MinorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance temp_Labels;
            temp_Labels = this.__BuildControl__control281();
            __AxisAppearance.Labels = temp_Labels;
            temp_Labels = null;
            return __AxisAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control286() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.Gainsboro;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = true;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control287() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.LightGray;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = false;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control290(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control289() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __AxisSeriesLabelAppearance;
            __AxisSeriesLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __AxisSeriesLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Far;
            __AxisSeriesLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisSeriesLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __BuildControl__control290(__AxisSeriesLabelAppearance.Layout);
            return __AxisSeriesLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control291(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control288() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __AxisLabelAppearance;
            __AxisLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __AxisLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Far;
            __AxisLabelAppearance.ItemFormatString = "";
            __AxisLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance temp_SeriesLabels;
            temp_SeriesLabels = this.__BuildControl__control289();
            __AxisLabelAppearance.SeriesLabels = temp_SeriesLabels;
            temp_SeriesLabels = null;
            __BuildControl__control291(__AxisLabelAppearance.Layout);
            return __AxisLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control285() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __AxisAppearance;
            __AxisAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __AxisAppearance.TickmarkInterval = 0D;
            __AxisAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MajorGridLines;
            temp_MajorGridLines = this.__BuildControl__control286();
            __AxisAppearance.MajorGridLines = temp_MajorGridLines;
            temp_MajorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MinorGridLines;
            temp_MinorGridLines = this.__BuildControl__control287();
            __AxisAppearance.MinorGridLines = temp_MinorGridLines;
            temp_MinorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance temp_Labels;
            temp_Labels = this.__BuildControl__control288();
            __AxisAppearance.Labels = temp_Labels;
            temp_Labels = null;
            return __AxisAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control293() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.Gainsboro;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = true;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control294() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __GridlinesAppearance;
            __GridlinesAppearance = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __GridlinesAppearance.AlphaLevel = ((byte)(255));
            __GridlinesAppearance.Color = System.Drawing.Color.LightGray;
            __GridlinesAppearance.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __GridlinesAppearance.Thickness = 1;
            __GridlinesAppearance.Visible = false;
            return __GridlinesAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control297(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control296() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __AxisSeriesLabelAppearance;
            __AxisSeriesLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __AxisSeriesLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __AxisSeriesLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisSeriesLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __BuildControl__control297(__AxisSeriesLabelAppearance.Layout);
            return __AxisSeriesLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control298(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            #pragma warning disable 1720, 618
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            #pragma warning restore 1720, 618
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control295() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __AxisLabelAppearance;
            __AxisLabelAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __AxisLabelAppearance.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __AxisLabelAppearance.ItemFormatString = "";
            __AxisLabelAppearance.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __AxisLabelAppearance.VerticalAlign = System.Drawing.StringAlignment.Center;
            __AxisLabelAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance temp_SeriesLabels;
            temp_SeriesLabels = this.__BuildControl__control296();
            __AxisLabelAppearance.SeriesLabels = temp_SeriesLabels;
            temp_SeriesLabels = null;
            __BuildControl__control298(__AxisLabelAppearance.Layout);
            return __AxisLabelAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control292() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __AxisAppearance;
            __AxisAppearance = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __AxisAppearance.TickmarkInterval = 0D;
            __AxisAppearance.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MajorGridLines;
            temp_MajorGridLines = this.__BuildControl__control293();
            __AxisAppearance.MajorGridLines = temp_MajorGridLines;
            temp_MajorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance temp_MinorGridLines;
            temp_MinorGridLines = this.__BuildControl__control294();
            __AxisAppearance.MinorGridLines = temp_MinorGridLines;
            temp_MinorGridLines = null;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance temp_Labels;
            temp_Labels = this.__BuildControl__control295();
            __AxisAppearance.Labels = temp_Labels;
            temp_Labels = null;
            return __AxisAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control255() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ChartGridAppearance;
            __ChartGridAppearance = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement temp_PE;
            temp_PE = this.__BuildControl__control256();
            __ChartGridAppearance.PE = temp_PE;
            temp_PE = null;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance temp_X;
            temp_X = this.__BuildControl__control257();
            __ChartGridAppearance.X = temp_X;
            temp_X = null;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance temp_Y;
            temp_Y = this.__BuildControl__control264();
            __ChartGridAppearance.Y = temp_Y;
            temp_Y = null;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance temp_Y2;
            temp_Y2 = this.__BuildControl__control271();
            __ChartGridAppearance.Y2 = temp_Y2;
            temp_Y2 = null;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance temp_X2;
            temp_X2 = this.__BuildControl__control278();
            __ChartGridAppearance.X2 = temp_X2;
            temp_X2 = null;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance temp_Z;
            temp_Z = this.__BuildControl__control285();
            __ChartGridAppearance.Z = temp_Z;
            temp_Z = null;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance temp_Z2;
            temp_Z2 = this.__BuildControl__control292();
            __ChartGridAppearance.Z2 = temp_Z2;
            temp_Z2 = null;
            return __ChartGridAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control301() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __GradientEffect;
            __GradientEffect = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return __GradientEffect;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control300(Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __iGradientEffect;
            __iGradientEffect = this.__BuildControl__control301();
            __ctrl.Add(__iGradientEffect);
            __iGradientEffect = null;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control299(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control300(__ctrl.Effects);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BuildControl__control302() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BorderAppearance;
            __BorderAppearance = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            __BorderAppearance.Thickness = 0;
            return __BorderAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control303() {
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __WebTooltipAppearance;
            __WebTooltipAppearance = new Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            __WebTooltipAppearance.Font.Bold = false;
            __WebTooltipAppearance.Font.Italic = false;
            __WebTooltipAppearance.Font.Overline = false;
            __WebTooltipAppearance.Font.Strikeout = false;
            __WebTooltipAppearance.Font.Underline = false;
            return __WebTooltipAppearance;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartReq4() {
            Infragistics.WebUI.UltraWebChart.UltraChart __UltraChart;
            __UltraChart = new Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartReq4 = __UltraChart;
            
            __UltraChart.TemplateControl = this;
            __UltraChart.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __UltraChart.ID = "chartReq4";
            __UltraChart.EmptyChartText = "No data to display.";
            __UltraChart.Version = "9.2";
            __UltraChart.Border.Thickness = 0;
            __UltraChart.BackColor = System.Drawing.Color.White;
            __UltraChart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            __UltraChart.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            __UltraChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.DoughnutChart;
            __UltraChart.Transform3D.XRotation = 230F;
            this.__BuildControl__control252(__UltraChart.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance temp_PieChart;
            temp_PieChart = this.__BuildControl__control253();
            __UltraChart.PieChart = temp_PieChart;
            temp_PieChart = null;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance temp_Axis;
            temp_Axis = this.__BuildControl__control255();
            __UltraChart.Axis = temp_Axis;
            temp_Axis = null;
            this.__BuildControl__control299(__UltraChart.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance temp_Border;
            temp_Border = this.__BuildControl__control302();
            __UltraChart.Border = temp_Border;
            temp_Border = null;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance temp_Tooltips;
            temp_Tooltips = this.__BuildControl__control303();
            __UltraChart.Tooltips = temp_Tooltips;
            temp_Tooltips = null;
            __UltraChart.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.chartReq4_ChartDataClicked);
            return __UltraChart;
        }
    }
}
