namespace LapCounter.Winforms
{
    partial class frmRacer2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gridRacers = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridRacers)).BeginInit();
            this.SuspendLayout();
            // 
            // gridRacers
            // 
            this.gridRacers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRacers.Location = new System.Drawing.Point(35, 15);
            this.gridRacers.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.gridRacers.Name = "gridRacers";
            this.gridRacers.Size = new System.Drawing.Size(687, 487);
            this.gridRacers.TabIndex = 0;
            this.gridRacers.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRacers_CellClick);
            this.gridRacers.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRacers_CellEndEdit);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(387, 548);
            this.btnSave.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(335, 55);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save and Exit";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmRacer2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 634);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gridRacers);
            this.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "frmRacer2";
            this.Text = "frmRacer2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRacer2_FormClosing);
            this.Load += new System.EventHandler(this.frmRacer2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridRacers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridRacers;
        private System.Windows.Forms.Button btnSave;
    }
}
