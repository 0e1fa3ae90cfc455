namespace PelvaLin {
   partial class FormDebugSerial {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDebugSerial));
         this.textBoxSend = new System.Windows.Forms.TextBox();
         this.textBoxReceive = new System.Windows.Forms.TextBox();
         this.btnSend = new System.Windows.Forms.Button();
         this.btnCloseForm = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // textBoxSend
         // 
         this.textBoxSend.Location = new System.Drawing.Point(12, 12);
         this.textBoxSend.Multiline = true;
         this.textBoxSend.Name = "textBoxSend";
         this.textBoxSend.Size = new System.Drawing.Size(502, 23);
         this.textBoxSend.TabIndex = 2;
         this.textBoxSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSend_KeyDown);
         // 
         // textBoxReceive
         // 
         this.textBoxReceive.BackColor = System.Drawing.SystemColors.InactiveCaption;
         this.textBoxReceive.Location = new System.Drawing.Point(12, 55);
         this.textBoxReceive.Multiline = true;
         this.textBoxReceive.Name = "textBoxReceive";
         this.textBoxReceive.Size = new System.Drawing.Size(502, 278);
         this.textBoxReceive.TabIndex = 3;
         this.textBoxReceive.TextChanged += new System.EventHandler(this.textBoxReceive_TextChanged);
         // 
         // btnSend
         // 
         this.btnSend.BackColor = System.Drawing.Color.YellowGreen;
         this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnSend.Location = new System.Drawing.Point(529, 12);
         this.btnSend.Name = "btnSend";
         this.btnSend.Size = new System.Drawing.Size(132, 23);
         this.btnSend.TabIndex = 4;
         this.btnSend.Text = "Envoyer";
         this.btnSend.UseVisualStyleBackColor = false;
         this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
         // 
         // btnCloseForm
         // 
         this.btnCloseForm.BackColor = System.Drawing.Color.Crimson;
         this.btnCloseForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.btnCloseForm.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
         this.btnCloseForm.Location = new System.Drawing.Point(529, 307);
         this.btnCloseForm.Name = "btnCloseForm";
         this.btnCloseForm.Size = new System.Drawing.Size(132, 26);
         this.btnCloseForm.TabIndex = 5;
         this.btnCloseForm.Text = "Sortir";
         this.btnCloseForm.UseVisualStyleBackColor = false;
         this.btnCloseForm.Click += new System.EventHandler(this.btnCloseForm_Click);
         // 
         // FormDebugSerial
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
         this.ClientSize = new System.Drawing.Size(671, 343);
         this.Controls.Add(this.btnCloseForm);
         this.Controls.Add(this.btnSend);
         this.Controls.Add(this.textBoxReceive);
         this.Controls.Add(this.textBoxSend);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.Name = "FormDebugSerial";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Console debug";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDebugSerial_FormClosing);
         this.Load += new System.EventHandler(this.FormDebugSerial_Load);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.TextBox textBoxSend;
      private System.Windows.Forms.TextBox textBoxReceive;
      private System.Windows.Forms.Button btnSend;
      private System.Windows.Forms.Button btnCloseForm;
   }
}
