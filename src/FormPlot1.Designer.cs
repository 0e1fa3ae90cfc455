namespace PelvaLin {
   partial class FormPlot1 {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlot1));
         this.plot1 = new ScottPlot.FormsPlot();
         this.timerUpdate = new System.Windows.Forms.Timer(this.components);
         this.btnUpdate = new System.Windows.Forms.Button();
         this.btnExportCsv = new System.Windows.Forms.Button();
         this.btnExportPng = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // plot1
         // 
         this.plot1.Location = new System.Drawing.Point(162, 64);
         this.plot1.Name = "plot1";
         this.plot1.Size = new System.Drawing.Size(400, 300);
         this.plot1.TabIndex = 0;
         // 
         // timerUpdate
         // 
         this.timerUpdate.Interval = 5000;
         this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
         // 
         // btnUpdate
         // 
         this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnUpdate.BackColor = System.Drawing.Color.SteelBlue;
         this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnUpdate.Location = new System.Drawing.Point(429, 436);
         this.btnUpdate.Name = "btnUpdate";
         this.btnUpdate.Size = new System.Drawing.Size(116, 23);
         this.btnUpdate.TabIndex = 1;
         this.btnUpdate.Text = "Mise à jour On/Off";
         this.btnUpdate.UseVisualStyleBackColor = false;
         this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
         // 
         // btnExportCsv
         // 
         this.btnExportCsv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnExportCsv.BackColor = System.Drawing.Color.SteelBlue;
         this.btnExportCsv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnExportCsv.Location = new System.Drawing.Point(669, 436);
         this.btnExportCsv.Name = "btnExportCsv";
         this.btnExportCsv.Size = new System.Drawing.Size(116, 23);
         this.btnExportCsv.TabIndex = 1;
         this.btnExportCsv.Text = "Export .csv";
         this.btnExportCsv.UseVisualStyleBackColor = false;
         this.btnExportCsv.Click += new System.EventHandler(this.btnExportCsv_Click);
         // 
         // btnExportPng
         // 
         this.btnExportPng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
         this.btnExportPng.BackColor = System.Drawing.Color.SteelBlue;
         this.btnExportPng.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnExportPng.Location = new System.Drawing.Point(549, 436);
         this.btnExportPng.Name = "btnExportPng";
         this.btnExportPng.Size = new System.Drawing.Size(116, 23);
         this.btnExportPng.TabIndex = 1;
         this.btnExportPng.Text = "Export .png";
         this.btnExportPng.UseVisualStyleBackColor = false;
         this.btnExportPng.Click += new System.EventHandler(this.btnExportPng_Click);
         // 
         // FormPlot1
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.DimGray;
         this.ClientSize = new System.Drawing.Size(784, 461);
         this.Controls.Add(this.btnExportPng);
         this.Controls.Add(this.btnExportCsv);
         this.Controls.Add(this.btnUpdate);
         this.Controls.Add(this.plot1);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.MinimumSize = new System.Drawing.Size(500, 500);
         this.Name = "FormPlot1";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Sysaria Powerbox";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPlot1_FormClosing);
         this.Load += new System.EventHandler(this.FormPlot1_Load);
         this.ResumeLayout(false);
      }

      private ScottPlot.FormsPlot plot1;
      private System.Windows.Forms.Timer timerUpdate;
      private System.Windows.Forms.Button btnUpdate;
      private System.Windows.Forms.Button btnExportCsv;
      private System.Windows.Forms.Button btnExportPng;
   }
}
