using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>View > World Map: a latitude/longitude grid with a labelled pin for each call whose grid was typed.</summary>
    public partial class frmWorldMap : Form
    {
        /// <summary>A pin: where (latitude, east longitude), the call, the text under it and the pin image's file name.</summary>
        public class Pin
        {
            public double Latitude, Longitude;
            public string Call, Text, Image;
        }

        public readonly List<Pin> Pins = new List<Pin>();

        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public frmWorldMap()
        {
            InitializeComponent();
        }

        /// <summary>Puts the call's pin at a place (east longitude), moving the call's earlier pin there.</summary>
        public void AddPin(double latitude, double longitude, string call, string text, string image)
        {
            Pins.RemoveAll(p => string.Equals(p.Call, call, StringComparison.OrdinalIgnoreCase));
            Pins.Add(new Pin { Latitude = latitude, Longitude = longitude, Call = call, Text = text, Image = image });
            Invalidate();
        }

        private Image PinImage(string name)
        {
            if (!images.ContainsKey(name))
            {
                images[name] = null;
                try
                {
                    // Read through a stream: the path is built with "\\", which only the managed file calls accept here.
                    using (Stream stream = File.OpenRead(MainWorker.userPathShared + "\\" + name))
                    using (Image image = Image.FromStream(stream))
                    {
                        images[name] = new Bitmap(image);
                    }
                }
                catch (Exception)
                {
                    // No pin image: the pin is drawn as a dot alone.
                }
            }
            return images[name];
        }

        private void frmWorldMap_Paint(object sender, PaintEventArgs e)
        {
            Rectangle map = SolarTerminatorForm.MapArea(ClientSize);
            Graphics g = e.Graphics;
            SolarTerminatorForm.DrawGrid(g, map, Font);
            foreach (Pin pin in Pins)
            {
                PointF at = SolarTerminatorForm.ToPoint(map, pin.Latitude, pin.Longitude);
                Image image = PinImage(pin.Image);
                if (image != null)
                {
                    g.DrawImage(image, at.X - image.Width / 2f, at.Y - image.Height, image.Width, image.Height);
                }
                g.FillEllipse(Brushes.Red, at.X - 3, at.Y - 3, 6, 6);
                g.DrawString(pin.Call + "\r\n" + pin.Text, Font, Brushes.Black, at.X + 6, at.Y - 4);
            }
        }

        private void frmWorldMap_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Image image in images.Values.Where(i => i != null))
            {
                image.Dispose();
            }
        }
    }
}
