// Stand-in for the chart control (System.Windows.Forms.DataVisualization.Charting), whose Mono
// build throws NotImplementedException from Chart.BeginInit. It holds only the members that
// Form1 uses, keeps the points it is given and paints them as a plain bar graph.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum StartFromZero { Auto, Yes, No }

    public enum ChartValueType { Auto, Double, String }

    public class AxisScaleBreakStyle
    {
        /// <summary>
        /// This is stored but never read, since painting always starts the value axis at 0.
        /// </summary>
        public StartFromZero StartFromZero { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public double Interval { get; set; }
        /// <summary>
        /// Minimum is kept but never read: this stub's ticks and bars always start at 0, while the
        /// library chart starts its value axis at a set minimum.
        /// </summary>
        public double Minimum { get; set; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; } = new AxisScaleBreakStyle();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class DataPoint
    {
        public string AxisLabel { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        /// <summary>Keeps one point; the Y value may be a number or its text, such as "12.34".</summary>
        public void AddXY(object xValue, object yValue)
        {
            Add(new DataPoint { AxisLabel = Convert.ToString(xValue), YValue = Convert.ToDouble(yValue) });
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public bool IsXValueIndexed { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : List<Series>
    {
        /// <summary>
        /// A name that matches no series gives null in this stub, where the library's named
        /// collection throws an ArgumentException.
        /// </summary>
        public Series this[string name] => Find(s => s.Name == name);
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Brush[] Fills = { Brushes.SteelBlue, Brushes.DarkOrange, Brushes.SeaGreen, Brushes.Firebrick };

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Legend> Legends { get; } = new List<Legend>();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public List<Title> Titles { get; } = new List<Title>();

        public Chart()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        /// <summary>
        /// This does nothing in this stub, unlike the library chart, which marks itself as
        /// initializing until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>
        /// Paints the titles, the series names, and for each X label the bars of every series
        /// side by side, scaled from 0 up to the largest value.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float top = 5;
            foreach (Title title in Titles)
            {
                Font font = title.Font ?? Font;
                SizeF size = g.MeasureString(title.Text, font);
                g.DrawString(title.Text, font, Brushes.Black, (Width - size.Width) / 2, top);
                top += size.Height + 5;
            }

            List<Series> shown = Series.Where(s => s.Points.Count > 0).ToList();
            float x = 60;
            for (int i = 0; i < shown.Count; i++)
            {
                g.FillRectangle(Fills[i % Fills.Length], x, top + 3, 10, 10);
                g.DrawString(shown[i].Name, Font, Brushes.Black, x + 14, top);
                x += g.MeasureString(shown[i].Name, Font).Width + 30;
            }
            top += 20;

            ChartArea area = ChartAreas.FirstOrDefault() ?? new ChartArea();
            Font yFont = area.AxisY.TitleFont ?? Font;
            if (area.AxisY.Title != null)
            {
                g.DrawString(area.AxisY.Title, yFont, Brushes.Black, 5, top);
                top += g.MeasureString(area.AxisY.Title, yFont).Height;
            }

            Font xFont = area.AxisX.TitleFont ?? Font;
            float left = 60, bottom = Height - 30 - (area.AxisX.Title == null ? 0 : g.MeasureString(area.AxisX.Title, xFont).Height);
            float height = bottom - top - 10, width = Width - left - 20;
            List<DataPoint> points = shown.SelectMany(s => s.Points).ToList();
            List<string> labels = points.Select(p => p.AxisLabel).Distinct().ToList();
            double max = points.Select(p => p.YValue).DefaultIfEmpty(0).Max();
            if (max <= 0)
            {
                max = 1;
            }

            double step = area.AxisY.Interval > 0 && max / area.AxisY.Interval <= 20 ? area.AxisY.Interval : max / 5;
            for (double tick = 0; tick <= max + step / 1000; tick += step)
            {
                float y = bottom - (float)(tick / max * height);
                g.DrawLine(Pens.Gainsboro, left, y, left + width, y);
                g.DrawString(tick.ToString("0.##"), Font, Brushes.Black, 5, y - 7);
            }
            g.DrawLine(Pens.Black, left, top, left, bottom);
            g.DrawLine(Pens.Black, left, bottom, left + width, bottom);

            float slot = width / labels.Count, bar = slot * 0.8f / shown.Count; // unused when there are no points
            for (int l = 0; l < labels.Count; l++)
            {
                float slotLeft = left + l * slot;
                for (int i = 0; i < shown.Count; i++)
                {
                    DataPoint point = shown[i].Points.FirstOrDefault(p => p.AxisLabel == labels[l]);
                    if (point == null)
                    {
                        continue;
                    }
                    float barHeight = (float)(Math.Max(point.YValue, 0) / max * height);
                    g.FillRectangle(Fills[i % Fills.Length], slotLeft + slot * 0.1f + i * bar, bottom - barHeight, bar, barHeight);
                }
                SizeF size = g.MeasureString(labels[l], Font);
                g.DrawString(labels[l], Font, Brushes.Black, slotLeft + (slot - size.Width) / 2, bottom + 3);
            }

            if (area.AxisX.Title != null)
            {
                SizeF size = g.MeasureString(area.AxisX.Title, xFont);
                g.DrawString(area.AxisX.Title, xFont, Brushes.Black, left + (width - size.Width) / 2, Height - size.Height - 5);
            }
        }
    }
}
