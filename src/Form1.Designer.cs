namespace WindowsFormsApp5
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer2.Enabled = true;
            this.timer2.Interval = 60000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.label1 = AddLabel(1, 0, "Current");
            this.label2 = AddLabel(2, 0, "Change");
            this.label2.Width = 215;
            this.label3 = AddLabel(4, 0, "High");
            this.label4 = AddLabel(5, 0, "Low");
            this.label6 = AddLabel(6, 0, "Volume");
            this.g0 = AddIndicator(1, System.Drawing.Color.Green);
            this.r0 = AddIndicator(1, System.Drawing.Color.Red);
            this.name0 = AddLabel(0, 1, "");
            this.curr0 = AddLabel(1, 1, "");
            this.cam0 = AddLabel(2, 1, "");
            this.per0 = AddLabel(3, 1, "");
            this.high0 = AddLabel(4, 1, "");
            this.low0 = AddLabel(5, 1, "");
            this.vol0 = AddLabel(6, 1, "");
            this.g1 = AddIndicator(2, System.Drawing.Color.Green);
            this.r1 = AddIndicator(2, System.Drawing.Color.Red);
            this.name1 = AddLabel(0, 2, "");
            this.curr1 = AddLabel(1, 2, "");
            this.cam1 = AddLabel(2, 2, "");
            this.per1 = AddLabel(3, 2, "");
            this.high1 = AddLabel(4, 2, "");
            this.low1 = AddLabel(5, 2, "");
            this.vol1 = AddLabel(6, 2, "");
            this.g2 = AddIndicator(3, System.Drawing.Color.Green);
            this.r2 = AddIndicator(3, System.Drawing.Color.Red);
            this.name2 = AddLabel(0, 3, "");
            this.curr2 = AddLabel(1, 3, "");
            this.cam2 = AddLabel(2, 3, "");
            this.per2 = AddLabel(3, 3, "");
            this.high2 = AddLabel(4, 3, "");
            this.low2 = AddLabel(5, 3, "");
            this.vol2 = AddLabel(6, 3, "");
            this.g3 = AddIndicator(4, System.Drawing.Color.Green);
            this.r3 = AddIndicator(4, System.Drawing.Color.Red);
            this.name3 = AddLabel(0, 4, "");
            this.curr3 = AddLabel(1, 4, "");
            this.cam3 = AddLabel(2, 4, "");
            this.per3 = AddLabel(3, 4, "");
            this.high3 = AddLabel(4, 4, "");
            this.low3 = AddLabel(5, 4, "");
            this.vol3 = AddLabel(6, 4, "");
            this.g4 = AddIndicator(5, System.Drawing.Color.Green);
            this.r4 = AddIndicator(5, System.Drawing.Color.Red);
            this.name4 = AddLabel(0, 5, "");
            this.curr4 = AddLabel(1, 5, "");
            this.cam4 = AddLabel(2, 5, "");
            this.per4 = AddLabel(3, 5, "");
            this.high4 = AddLabel(4, 5, "");
            this.low4 = AddLabel(5, 5, "");
            this.vol4 = AddLabel(6, 5, "");
            this.stopwatch = AddLabel(0, 6, this.secondsLeft.ToString());
            this.ClientSize = new System.Drawing.Size(820, 220);
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
        }

        private System.Windows.Forms.Label AddLabel(int column, int row, string text)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Location = new System.Drawing.Point(40 + column * 110, 10 + row * 30);
            label.Size = new System.Drawing.Size(105, 23);
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        // The indicators have no art: each is a blank box filled with its colour.
        private System.Windows.Forms.PictureBox AddIndicator(int row, System.Drawing.Color color)
        {
            System.Windows.Forms.PictureBox box = new System.Windows.Forms.PictureBox();
            box.BackColor = color;
            box.Location = new System.Drawing.Point(12, 14 + row * 30);
            box.Size = new System.Drawing.Size(16, 16);
            this.Controls.Add(box);
            return box;
        }
    }
}
