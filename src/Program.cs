using System;
using System.Drawing;
using System.Windows.Forms;

namespace SA_MP_Vehicle_List {
    /// <summary>
    /// Opens the main window: the background picture, a model number from 400 to 611 and that
    /// model's picture.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // Only the numbers that have a picture in Properties.Resources can be chosen.
            NumericUpDown model = new NumericUpDown { Minimum = 400, Maximum = 611, Value = 400, Location = new Point(12, 12) };
            PictureBox picture = new PictureBox { Location = new Point(12, 44), Size = new Size(256, 192), SizeMode = PictureBoxSizeMode.Zoom };
            // Resources has no lookup by number, so the key is made the way its comments say.
            EventHandler showModel = (sender, e) => picture.Image = (Image)Properties.Resources.ResourceManager.GetObject("Vehicle_" + model.Value, Properties.Resources.Culture);
            model.ValueChanged += showModel;
            showModel(model, EventArgs.Empty);
            Form main = new Form { Text = "Vehicle List", ClientSize = new Size(280, 248), BackgroundImage = Properties.Resources.abstract_white_desktop_background };
            main.Controls.Add(model);
            main.Controls.Add(picture);
            Application.Run(main);
        }
    }
}
