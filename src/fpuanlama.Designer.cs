namespace puanlama {
    partial class fpuanlama {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label3 = new System.Windows.Forms.Label();
            this.ladet = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lpuanturu = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lisim = new System.Windows.Forms.ListBox();
            this.cisim = new System.Windows.Forms.ComboBox();
            this.cpuanturu = new System.Windows.Forms.ComboBox();
            this.tadet = new System.Windows.Forms.TextBox();
            this.bekle = new System.Windows.Forms.Button();
            this.bsil = new System.Windows.Forms.Button();
            this.bkapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Adet";
            // 
            // ladet
            // 
            this.ladet.FormattingEnabled = true;
            this.ladet.Location = new System.Drawing.Point(212, 26);
            this.ladet.Name = "ladet";
            this.ladet.Size = new System.Drawing.Size(94, 173);
            this.ladet.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Puan Türü";
            // 
            // lpuanturu
            // 
            this.lpuanturu.FormattingEnabled = true;
            this.lpuanturu.Location = new System.Drawing.Point(112, 26);
            this.lpuanturu.Name = "lpuanturu";
            this.lpuanturu.Size = new System.Drawing.Size(94, 173);
            this.lpuanturu.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "İsimler";
            // 
            // lisim
            // 
            this.lisim.FormattingEnabled = true;
            this.lisim.Location = new System.Drawing.Point(12, 26);
            this.lisim.Name = "lisim";
            this.lisim.Size = new System.Drawing.Size(94, 173);
            this.lisim.TabIndex = 6;
            // 
            // cisim
            // 
            this.cisim.FormattingEnabled = true;
            this.cisim.Location = new System.Drawing.Point(12, 206);
            this.cisim.Name = "cisim";
            this.cisim.Size = new System.Drawing.Size(94, 21);
            this.cisim.TabIndex = 12;
            // 
            // cpuanturu
            // 
            this.cpuanturu.FormattingEnabled = true;
            this.cpuanturu.Location = new System.Drawing.Point(112, 206);
            this.cpuanturu.Name = "cpuanturu";
            this.cpuanturu.Size = new System.Drawing.Size(94, 21);
            this.cpuanturu.TabIndex = 13;
            // 
            // tadet
            // 
            this.tadet.Location = new System.Drawing.Point(212, 206);
            this.tadet.Name = "tadet";
            this.tadet.Size = new System.Drawing.Size(94, 20);
            this.tadet.TabIndex = 14;
            // 
            // bekle
            // 
            this.bekle.Location = new System.Drawing.Point(12, 233);
            this.bekle.Name = "bekle";
            this.bekle.Size = new System.Drawing.Size(94, 40);
            this.bekle.TabIndex = 15;
            this.bekle.Text = "Ekle";
            this.bekle.UseVisualStyleBackColor = true;
            this.bekle.Click += new System.EventHandler(this.bekle_Click);
            // 
            // bsil
            // 
            this.bsil.Location = new System.Drawing.Point(112, 233);
            this.bsil.Name = "bsil";
            this.bsil.Size = new System.Drawing.Size(94, 40);
            this.bsil.TabIndex = 16;
            this.bsil.Text = "Sil";
            this.bsil.UseVisualStyleBackColor = true;
            this.bsil.Click += new System.EventHandler(this.bsil_Click);
            // 
            // bkapat
            // 
            this.bkapat.Location = new System.Drawing.Point(212, 233);
            this.bkapat.Name = "bkapat";
            this.bkapat.Size = new System.Drawing.Size(94, 40);
            this.bkapat.TabIndex = 17;
            this.bkapat.Text = "Kapat";
            this.bkapat.UseVisualStyleBackColor = true;
            this.bkapat.Click += new System.EventHandler(this.bkapat_Click);
            // 
            // fpuanlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 285);
            this.Controls.Add(this.bkapat);
            this.Controls.Add(this.bsil);
            this.Controls.Add(this.bekle);
            this.Controls.Add(this.tadet);
            this.Controls.Add(this.cpuanturu);
            this.Controls.Add(this.cisim);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ladet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lpuanturu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lisim);
            this.Name = "fpuanlama";
            this.Text = "fpuanlama";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox ladet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lpuanturu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lisim;
        private System.Windows.Forms.ComboBox cisim;
        private System.Windows.Forms.ComboBox cpuanturu;
        private System.Windows.Forms.TextBox tadet;
        private System.Windows.Forms.Button bekle;
        private System.Windows.Forms.Button bsil;
        private System.Windows.Forms.Button bkapat;
    }
}
