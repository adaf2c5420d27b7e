namespace puanlama {
    partial class Form1 {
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
            this.lisim = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lpuan = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lderece = new System.Windows.Forms.ListBox();
            this.bpuanlama = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lisim
            // 
            this.lisim.FormattingEnabled = true;
            this.lisim.Location = new System.Drawing.Point(12, 32);
            this.lisim.Name = "lisim";
            this.lisim.Size = new System.Drawing.Size(94, 173);
            this.lisim.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "İsimler";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(112, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Puanlar";
            // 
            // lpuan
            // 
            this.lpuan.FormattingEnabled = true;
            this.lpuan.Location = new System.Drawing.Point(112, 32);
            this.lpuan.Name = "lpuan";
            this.lpuan.Size = new System.Drawing.Size(94, 173);
            this.lpuan.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Dereceler";
            // 
            // lderece
            // 
            this.lderece.FormattingEnabled = true;
            this.lderece.Location = new System.Drawing.Point(212, 32);
            this.lderece.Name = "lderece";
            this.lderece.Size = new System.Drawing.Size(94, 173);
            this.lderece.TabIndex = 4;
            // 
            // bpuanlama
            // 
            this.bpuanlama.Location = new System.Drawing.Point(212, 211);
            this.bpuanlama.Name = "bpuanlama";
            this.bpuanlama.Size = new System.Drawing.Size(94, 38);
            this.bpuanlama.TabIndex = 6;
            this.bpuanlama.Text = "Puanlama";
            this.bpuanlama.UseVisualStyleBackColor = true;
            this.bpuanlama.Click += new System.EventHandler(this.bpuanlama_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 256);
            this.Controls.Add(this.bpuanlama);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lderece);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lpuan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lisim);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MySql.Data.MySqlClient.MySqlDataAdapter da_katsayilar;
        private MySql.Data.MySqlClient.MySqlDataAdapter da_kisiler;
        private MySql.Data.MySqlClient.MySqlDataAdapter da_puanlar;
        private System.Data.DataTable dt_katsayilar;
        private System.Data.DataTable dt_kisiler;
        private System.Data.DataTable dt_puanlar;
        private System.Windows.Forms.ListBox lisim;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox lpuan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lderece;
        private System.Windows.Forms.Button bpuanlama;
    }
}
