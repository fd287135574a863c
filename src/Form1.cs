/*
 * A Windows Forms window with five rows of labels and paired picture boxes, plus a countdown
 * label. It calls RefreshTicker once when the form loads and again on every timer2 tick. timer1
 * only moves the secondsLeft countdown shown in the stopwatch label. The two tick handlers share
 * no state, so the count stays in step with the refreshes only if the timers' intervals are set to
 * agree.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;


namespace WindowsFormsApp5
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Container for the form's designer-created components, such as the two timers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The label and picture box fields below come in sets of five, with the suffix 0 to 4
        /// telling the members of each set apart.
        /// </summary>
        private System.Windows.Forms.Label name0;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label stopwatch;
        private System.Windows.Forms.Label name1;
        private System.Windows.Forms.Label name2;
        private System.Windows.Forms.Label name3;
        private System.Windows.Forms.Label name4;
        private System.Windows.Forms.Label curr4;
        private System.Windows.Forms.Label curr3;
        private System.Windows.Forms.Label curr2;
        private System.Windows.Forms.Label curr1;
        private System.Windows.Forms.Label curr0;
        private System.Windows.Forms.Label cam4;
        private System.Windows.Forms.Label cam3;
        private System.Windows.Forms.Label cam2;
        private System.Windows.Forms.Label cam1;
        private System.Windows.Forms.Label cam0;
        private System.Windows.Forms.Label per4;
        private System.Windows.Forms.Label per3;
        private System.Windows.Forms.Label per2;
        private System.Windows.Forms.Label per1;
        private System.Windows.Forms.Label per0;
        private System.Windows.Forms.Label high4;
        private System.Windows.Forms.Label high3;
        private System.Windows.Forms.Label high2;
        private System.Windows.Forms.Label high1;
        private System.Windows.Forms.Label high0;
        private System.Windows.Forms.Label low4;
        private System.Windows.Forms.Label low3;
        private System.Windows.Forms.Label low2;
        private System.Windows.Forms.Label low1;
        private System.Windows.Forms.Label low0;
        private System.Windows.Forms.Label vol4;
        private System.Windows.Forms.Label vol3;
        private System.Windows.Forms.Label vol2;
        private System.Windows.Forms.Label vol1;
        private System.Windows.Forms.Label vol0;
        /// <summary>
        /// The g and r picture boxes pair up by suffix with the labels above.
        /// </summary>
        private System.Windows.Forms.PictureBox g0;
        private System.Windows.Forms.PictureBox g1;
        private System.Windows.Forms.PictureBox g3;
        private System.Windows.Forms.PictureBox g2;
        private System.Windows.Forms.PictureBox g4;
        private System.Windows.Forms.PictureBox r4;
        private System.Windows.Forms.PictureBox r3;
        private System.Windows.Forms.PictureBox r2;
        private System.Windows.Forms.PictureBox r1;
        private System.Windows.Forms.PictureBox r0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;

        public Form1()
        {
            // Builds the controls declared above, so it must finish before any handler reads or
            // writes them.
            InitializeComponent();
        }
        /// <summary>
        /// Field initializers run before the constructor body, so secondsLeft already holds 59
        /// when InitializeComponent runs and when Load fires.
        /// </summary>
        public int secondsLeft = 59;

        private void Form1_Load(object sender, EventArgs e)
        {
            // Fills the display once at startup instead of leaving it empty until timer2 first
            // ticks.
            RefreshTicker();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Counts the seconds left to the next refresh, 59 down to 0, then starts again.
            secondsLeft = secondsLeft == 0 ? 59 : secondsLeft - 1;
            // The label is written after the change, so the first tick after startup shows 58, and
            // the tick after 0 shows 59.
            stopwatch.Text = secondsLeft.ToString();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // secondsLeft is not reset here, so the countdown keeps running on timer1's own
            // schedule regardless of when the refresh happens.
            RefreshTicker();
        }
    }
}
