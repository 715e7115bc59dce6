using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     View > Gray Line Map: a latitude/longitude grid of the world with the night side shaded from the sun's
    ///     position at the current UTC time (redrawn each minute) and the station marked. Shows itself.
    /// </summary>
    public partial class SolarTerminatorForm : Form
    {
        public SolarTerminatorForm(Form owner)
        {
            InitializeComponent();
            Owner = owner;
            Show();
        }

        /// <summary>The sun's declination and the east longitude of the point it stands over, in degrees, at a UTC time.</summary>
        public static void SunPosition(DateTime utc, out double declination, out double longitude)
        {
            double n = (utc - new DateTime(2000, 1, 1, 12, 0, 0, DateTimeKind.Utc)).TotalDays;
            double g = Rad(357.528 + 0.9856003 * n);
            double lambda = Rad(280.460 + 0.9856474 * n + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2 * g));
            double epsilon = Rad(23.439 - 0.0000004 * n);
            declination = Deg(Math.Asin(Math.Sin(epsilon) * Math.Sin(lambda)));
            double rightAscension = Deg(Math.Atan2(Math.Cos(epsilon) * Math.Sin(lambda), Math.Cos(lambda)));
            double siderealTime = 280.46061837 + 360.98564736629 * n;
            longitude = Wrap(rightAscension - siderealTime);
        }

        /// <summary>The latitude where the sun is on the horizon at an east longitude.</summary>
        public static double TerminatorLatitude(double longitude, double declination, double sunLongitude)
        {
            double dec = Math.Abs(declination) < 0.01 ? 0.01 : declination;
            return Deg(Math.Atan(-Math.Cos(Rad(longitude - sunLongitude)) / Math.Tan(Rad(dec))));
        }

        /// <summary>The place of a point (latitude, east longitude) on a map drawn over the rectangle.</summary>
        public static PointF ToPoint(Rectangle map, double latitude, double longitude)
        {
            return new PointF(map.Left + (float)((Wrap(longitude) + 180) / 360 * map.Width), map.Top + (float)((90 - latitude) / 180 * map.Height));
        }

        /// <summary>The map area of a window: 2:1, as large as fits with a margin.</summary>
        public static Rectangle MapArea(Size client)
        {
            int width = Math.Max(40, Math.Min(client.Width - 20, (client.Height - 20) * 2));
            return new Rectangle((client.Width - width) / 2, (client.Height - width / 2) / 2, width, width / 2);
        }

        /// <summary>Draws the latitude/longitude grid: a line each 15 degrees, labelled each 30, equator and prime meridian darker.</summary>
        public static void DrawGrid(Graphics g, Rectangle map, Font font)
        {
            g.FillRectangle(Brushes.LightCyan, map);
            for (int lon = -180; lon <= 180; lon += 15)
            {
                float x = map.Left + (lon + 180) / 360f * map.Width;
                g.DrawLine(lon == 0 ? Pens.SteelBlue : Pens.LightSteelBlue, x, map.Top, x, map.Bottom);
                if (lon % 30 == 0 && lon < 180) g.DrawString(Math.Abs(lon) + (lon < 0 ? "W" : lon > 0 ? "E" : ""), font, Brushes.DimGray, x + 1, map.Bottom - 14);
            }
            for (int lat = -90; lat <= 90; lat += 15)
            {
                float y = map.Top + (90 - lat) / 180f * map.Height;
                g.DrawLine(lat == 0 ? Pens.SteelBlue : Pens.LightSteelBlue, map.Left, y, map.Right, y);
                if (lat % 30 == 0 && Math.Abs(lat) < 90) g.DrawString(Math.Abs(lat) + (lat < 0 ? "S" : lat > 0 ? "N" : ""), font, Brushes.DimGray, map.Left + 1, y + 1);
            }
            g.DrawRectangle(Pens.SteelBlue, map);
        }

        private void SolarTerminatorForm_Paint(object sender, PaintEventArgs e)
        {
            DateTime utc = DateTime.UtcNow;
            Rectangle map = MapArea(ClientSize);
            Graphics g = e.Graphics;
            SunPosition(utc, out double dec, out double sunLon);
            DrawGrid(g, map, Font);

            // The night side: from the terminator to the pole the sun does not reach.
            float poleY = dec > 0 ? map.Bottom : map.Top;
            List<PointF> night = new List<PointF> { new PointF(map.Left, poleY) };
            for (int x = 0; x <= map.Width; x += 2)
            {
                double lon = -180 + 360.0 * x / map.Width;
                night.Add(new PointF(map.Left + x, ToPoint(map, TerminatorLatitude(lon, dec, sunLon), lon).Y));
            }
            night.Add(new PointF(map.Right, poleY));
            using (SolidBrush shade = new SolidBrush(Color.FromArgb(110, Color.Black)))
            {
                g.FillPolygon(shade, night.ToArray());
            }

            PointF sun = ToPoint(map, dec, sunLon);
            g.FillEllipse(Brushes.Gold, sun.X - 6, sun.Y - 6, 12, 12);

            // Variables.userLongitude is west positive.
            PointF station = ToPoint(map, Variables.userLatitude, -Variables.userLongitude);
            g.FillEllipse(Brushes.Red, station.X - 4, station.Y - 4, 8, 8);
            g.DrawString(Variables.userCall + " " + Variables.userGrid, Font, Brushes.DarkRed, station.X + 5, station.Y - 6);
            g.DrawString(utc.ToString("yyyy/MM/dd HH:mm") + " UTC", Font, Brushes.Black, map.Left, Math.Max(0, map.Top - 15));
        }

        private void tmrRedraw_Tick(object sender, EventArgs e)
        {
            Invalidate();
        }

        private static double Rad(double degrees) => degrees * Math.PI / 180;

        private static double Deg(double radians) => radians * 180 / Math.PI;

        private static double Wrap(double longitude) => ((longitude + 180) % 360 + 360) % 360 - 180;
    }
}
