namespace BrideLorExample
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using BrideLor;

    /// <summary>
    /// A BrideLorData on a Text connection to the CSV folder beside the program, three TextBoxes
    /// bound through BindingProp, and a label that shows the Validate and Reposition events.
    /// </summary>
    public class Program : Form
    {
        private readonly BrideLorData data = new BrideLorData();
        private readonly Label events = new Label();

        public Program()
        {
            this.Text = "BrideLor example";
            this.ClientSize = new Size(320, 170);
            this.data.Location = new Point(10, 10);
            this.data.Width = 300;
            this.data.Name = "People";
            this.data.Connect = Connects.Text;
            this.data.DatabaseName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            this.data.RecordSource = "people.csv";
            this.data.Validate += delegate(int action, int save) { this.ShowEvent("Validate: Action=" + action + " Save=" + save); };
            this.data.Reposition += delegate { this.ShowEvent("Reposition: record " + (this.data.BindingProp.Position + 1)); };
            this.Controls.Add(this.data);
            string[] fields = { "Name", "City", "Phone" };
            for (int i = 0; i < fields.Length; i++)
            {
                TextBox box = new TextBox { Location = new Point(10, 45 + i * 27), Width = 300 };
                box.DataBindings.Add("Text", this.data.BindingProp, fields[i]);
                this.Controls.Add(box);
            }
            this.events.SetBounds(10, 128, 300, 36);
            this.Controls.Add(this.events);
        }

        /// <summary>
        /// Keeps the last two events in the label.
        /// </summary>
        private void ShowEvent(string line)
        {
            string[] lines = this.events.Text.Split('\n');
            this.events.Text = lines[lines.Length - 1] + "\n" + line;
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new Program());
        }
    }
}
