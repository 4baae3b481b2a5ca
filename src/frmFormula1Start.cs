/*
 * Runs a Formula 1 style start sequence on five circular lights spaced 200 pixels apart. Paint
 * draws all five black, and Load starts a one-second timer with the shared seconds counter at 6.
 * Each tick counts down, turns one more light red and beeps. After the fifth red light the next
 * tick comes after a random delay, then all lights turn green and the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;

using System.Windows.Forms;
using System.Speech.Synthesis;
namespace LapCounter
{
	/// <summary>
	/// Shows the traffic lights on F1 race track.
    /// </summary>
	public class frmFormula1Start : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Countdown that Tick lowers before testing, so the first tick sees 5 and lights the first
		/// circle.
		/// </summary>
		int seconds;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrFormula1;

		public frmFormula1Start()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Draws directly through CreateGraphics, outside the Paint cycle. Anything drawn here
		/// lasts only until the next repaint, when the Paint handler draws every light black again.
		/// </summary>
		private void Drawcircle(int x, int y, int width, int height, Color color, bool fill)
		{
			using (Graphics g = this.CreateGraphics())
			using (Pen p = new Pen(color))
			using (SolidBrush sb = new SolidBrush(color))
			{
		        if(fill)
		        {
			        g.FillEllipse(sb, new Rectangle(x, y, width, height));
		        }
		        else
		        {
			        g.DrawEllipse(p, x, y, width, height);
		        }
			}
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			this.Drawcircle(0, 50, 150, 150, Color.Red, true);
		}

		private void FrmFormula1Start_Load(object sender, System.EventArgs e)
		{
			tmrFormula1.Interval = 1000;
			tmrFormula1.Enabled = true;
			seconds = 6;
			
			// Forces an immediate Paint so the black lights appear before the first tick.
			Refresh();
		}

		private void TmrFormula1_Tick(object sender, System.EventArgs e)
		{
			seconds--;

			if(seconds == 5)
			{
				this.Drawcircle(0, 50, 150, 150, Color.Red, true);
				// The null-conditional call skips the sound when no beep wave is loaded.
				RaceGlobals.BeepWav?.Play();
			}

			
			if(seconds == 4)
			{
				
				this.Drawcircle(200, 50, 150, 150, Color.Red, true);
				RaceGlobals.BeepWav?.Play();
			}

			
			if(seconds == 3)
			{
				
				this.Drawcircle(400, 50, 150, 150, Color.Red, true);
				RaceGlobals.BeepWav?.Play();
			}

				
			if(seconds == 2)
			{
				
				this.Drawcircle(600, 50, 150, 150, Color.Red, true);
				RaceGlobals.BeepWav?.Play();
			}



			if(seconds == 1)
			{
				RaceGlobals.BeepWav?.Play();
				this.Drawcircle(800, 50, 150, 150, Color.Red, true);
                // Random.Next excludes its upper bound, so the gap before green is 1200 to 2499
                // ms.
                tmrFormula1.Interval = new Random().Next(1200, 2500);
				
			}

			if(seconds == 0)
			{
				this.Drawcircle(0, 50, 150, 150, Color.Green, true);
				this.Drawcircle(200, 50, 150, 150, Color.Green, true);
				this.Drawcircle(400, 50, 150, 150, Color.Green, true);
				this.Drawcircle(600, 50, 150, 150, Color.Green, true);
				this.Drawcircle(800, 50, 150, 150, Color.Green, true);
				// Restores the normal one-second interval before the form closes.
				tmrFormula1.Interval = 1000;
                this.Close();
			}
		}

		/// <summary>
		/// Lights start at x = 0, 200, 400, 600 and 800 and are 150 wide, so the last one ends at
		/// 950, inside the 958-pixel client width.
		/// </summary>
		private void FrmFormula1Start_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			this.Drawcircle(0, 50, 150, 150, Color.Black, true);
			this.Drawcircle(200, 50, 150, 150, Color.Black, true);
			this.Drawcircle(400, 50, 150, 150, Color.Black, true);
			this.Drawcircle(600, 50, 150, 150, Color.Black, true);
			this.Drawcircle(800, 50, 150, 150, Color.Black, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrFormula1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrFormula1
            // 
            this.tmrFormula1.Interval = 1000;
            this.tmrFormula1.Tick += new System.EventHandler(this.TmrFormula1_Tick);
            // 
            // frmFormula1Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 322);
            this.Name = "frmFormula1Start";
            this.Text = "frmFormula1Start";
            this.Load += new System.EventHandler(this.FrmFormula1Start_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmFormula1Start_Paint);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
