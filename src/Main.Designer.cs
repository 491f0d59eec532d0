using System.Windows.Forms;

namespace eFÜ_Modern
{
    public partial class Main
    {
        private void InitializeComponentPart5()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            button17.UseVisualStyleBackColor = true;
            button18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button18.BackgroundImage = (System.Drawing.Image)resources.GetObject("button18.BackgroundImage");
            button18.BackgroundImageLayout = ImageLayout.Zoom;
            button18.FlatAppearance.BorderSize = 0;
            button18.FlatStyle = FlatStyle.Flat;
            button18.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            button18.Location = new System.Drawing.Point(5097, 4);
            button18.Margin = new Padding(3, 4, 3, 4);
            button18.Name = "button18";
            button18.Size = new System.Drawing.Size(69, 80);
            button18.TabIndex = 11;
            button18.UseVisualStyleBackColor = true;
            button19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button19.BackgroundImage = (System.Drawing.Image)resources.GetObject("button19.BackgroundImage");
            button19.BackgroundImageLayout = ImageLayout.Zoom;
            button19.FlatAppearance.BorderSize = 0;
            button19.FlatStyle = FlatStyle.Flat;
            button19.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            button19.Location = new System.Drawing.Point(6222, 5);
            button19.Margin = new Padding(3, 4, 3, 4);
            button19.Name = "button19";
            button19.Size = new System.Drawing.Size(69, 80);
            button19.TabIndex = 7;
            button19.UseVisualStyleBackColor = true;
            button20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button20.BackgroundImage = (System.Drawing.Image)resources.GetObject("button20.BackgroundImage");
            button20.BackgroundImageLayout = ImageLayout.Zoom;
            button20.FlatAppearance.BorderSize = 0;
            button20.FlatStyle = FlatStyle.Flat;
            button20.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            button20.Location = new System.Drawing.Point(6306, 3);
            button20.Margin = new Padding(3, 4, 3, 4);
            button20.Name = "button20";
            button20.Size = new System.Drawing.Size(69, 80);
            button20.TabIndex = 6;
            button20.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            panel1.Controls.Add(lb_server);
            panel1.Controls.Add(btn_etb);
            panel1.Controls.Add(btn_statusübersicht);
            panel1.Controls.Add(p_select);
            panel1.Controls.Add(btn_einsätze);
            panel1.Controls.Add(btn_führung);
            panel1.Controls.Add(btn_pat);
            panel1.Controls.Add(btn_min);
            panel1.Controls.Add(btn_stammdaten);
            panel1.Controls.Add(btn_maxi);
            panel1.Controls.Add(btn_close);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 4);
            panel1.Margin = new Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1459, 104);
            panel1.TabIndex = 0;
            panel1.Paint += panel1_Paint;
            panel1.MouseDown += panel1_MouseDown;
            // 
            // lb_server
            // 
            lb_server.AutoSize = true;
            lb_server.ForeColor = System.Drawing.Color.LightGray;
            lb_server.Location = new System.Drawing.Point(758, 49);
            lb_server.Name = "lb_server";
            lb_server.Size = new System.Drawing.Size(38, 15);
            lb_server.TabIndex = 12;
            lb_server.Text = "label7";
            lb_server.Visible = false;
            // 
            // btn_etb
            // 
            btn_etb.BackgroundImageLayout = ImageLayout.Zoom;
            btn_etb.FlatAppearance.BorderSize = 0;
            btn_etb.FlatStyle = FlatStyle.Flat;
            btn_etb.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btn_etb.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_etb.Location = new System.Drawing.Point(462, 9);
            btn_etb.Margin = new Padding(3, 4, 3, 4);
            btn_etb.Name = "btn_etb";
            btn_etb.Size = new System.Drawing.Size(150, 93);
            btn_etb.TabIndex = 10;
            btn_etb.Text = "Einsatztagebuch";
            btn_etb.UseVisualStyleBackColor = true;
            btn_etb.Click += btn_etb_Click;
            // 
            // btn_statusübersicht
            // 
            btn_statusübersicht.BackgroundImageLayout = ImageLayout.Zoom;
            btn_statusübersicht.FlatAppearance.BorderSize = 0;
            btn_statusübersicht.FlatStyle = FlatStyle.Flat;
            btn_statusübersicht.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btn_statusübersicht.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_statusübersicht.Location = new System.Drawing.Point(307, 9);
            btn_statusübersicht.Margin = new Padding(3, 4, 3, 4);
            btn_statusübersicht.Name = "btn_statusübersicht";
            btn_statusübersicht.Size = new System.Drawing.Size(147, 93);
            btn_statusübersicht.TabIndex = 9;
            btn_statusübersicht.Text = "Statusübersicht";
            btn_statusübersicht.UseVisualStyleBackColor = true;
            btn_statusübersicht.Click += btn_statusübersicht_Click;
            // 
            // p_select
            // 
            p_select.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            p_select.Location = new System.Drawing.Point(590, 5);
            p_select.Margin = new Padding(3, 4, 3, 4);
            p_select.Name = "p_select";
            p_select.Size = new System.Drawing.Size(229, 11);
            p_select.TabIndex = 8;
            p_select.Visible = false;
            // 
            // btn_einsätze
            // 
            btn_einsätze.BackgroundImageLayout = ImageLayout.Zoom;
            btn_einsätze.FlatAppearance.BorderSize = 0;
            btn_einsätze.FlatStyle = FlatStyle.Flat;
            btn_einsätze.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btn_einsätze.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_einsätze.Location = new System.Drawing.Point(211, 9);
            btn_einsätze.Margin = new Padding(3, 4, 3, 4);
            btn_einsätze.Name = "btn_einsätze";
            btn_einsätze.Size = new System.Drawing.Size(86, 93);
            btn_einsätze.TabIndex = 6;
            btn_einsätze.Text = "Einsätze";
            btn_einsätze.UseVisualStyleBackColor = true;
            btn_einsätze.Click += btn_einsätze_Click;
            // 
            // btn_führung
            // 
            btn_führung.BackgroundImageLayout = ImageLayout.Zoom;
            btn_führung.FlatAppearance.BorderSize = 0;
            btn_führung.FlatStyle = FlatStyle.Flat;
            btn_führung.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btn_führung.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_führung.Location = new System.Drawing.Point(103, 9);
            btn_führung.Margin = new Padding(3, 4, 3, 4);
            btn_führung.Name = "btn_führung";
            btn_führung.Size = new System.Drawing.Size(102, 93);
            btn_führung.TabIndex = 5;
            btn_führung.Text = "Führung";
            btn_führung.UseVisualStyleBackColor = true;
            btn_führung.Click += btn_führung_Click;
            // 
            // btn_pat
            // 
            btn_pat.BackgroundImageLayout = ImageLayout.Zoom;
            btn_pat.FlatAppearance.BorderSize = 0;
            btn_pat.FlatStyle = FlatStyle.Flat;
            btn_pat.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btn_pat.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_pat.Location = new System.Drawing.Point(16, 9);
            btn_pat.Margin = new Padding(3, 4, 3, 4);
            btn_pat.Name = "btn_pat";
            btn_pat.Size = new System.Drawing.Size(80, 93);
            btn_pat.TabIndex = 4;
            btn_pat.Text = "Sanität";
            btn_pat.UseVisualStyleBackColor = true;
            btn_pat.Click += btn_pat_Click;
            // 
            // btn_min
            // 
            btn_min.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_min.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_min.BackgroundImage");
            btn_min.BackgroundImageLayout = ImageLayout.Zoom;
            btn_min.FlatAppearance.BorderSize = 0;
            btn_min.FlatStyle = FlatStyle.Flat;
            btn_min.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_min.Location = new System.Drawing.Point(1198, 15);
            btn_min.Margin = new Padding(3, 4, 3, 4);
            btn_min.Name = "btn_min";
            btn_min.Size = new System.Drawing.Size(69, 80);
            btn_min.TabIndex = 3;
            btn_min.UseVisualStyleBackColor = true;
            btn_min.Click += btn_min_Click;
            // 
            // btn_stammdaten
            // 
            btn_stammdaten.BackgroundImageLayout = ImageLayout.Zoom;
            btn_stammdaten.FlatAppearance.BorderSize = 0;
            btn_stammdaten.FlatStyle = FlatStyle.Flat;
            btn_stammdaten.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btn_stammdaten.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_stammdaten.Location = new System.Drawing.Point(618, 9);
            btn_stammdaten.Margin = new Padding(3, 4, 3, 4);
            btn_stammdaten.Name = "btn_stammdaten";
            btn_stammdaten.Size = new System.Drawing.Size(133, 93);
            btn_stammdaten.TabIndex = 7;
            btn_stammdaten.Text = "Stammdaten";
            btn_stammdaten.UseVisualStyleBackColor = true;
            btn_stammdaten.Click += btn_stammdaten_Click;
            // 
            // btn_maxi
            // 
            btn_maxi.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_maxi.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_maxi.BackgroundImage");
            btn_maxi.BackgroundImageLayout = ImageLayout.Zoom;
            btn_maxi.FlatAppearance.BorderSize = 0;
            btn_maxi.FlatStyle = FlatStyle.Flat;
            btn_maxi.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_maxi.Location = new System.Drawing.Point(1284, 15);
            btn_maxi.Margin = new Padding(3, 4, 3, 4);
            btn_maxi.Name = "btn_maxi";
            btn_maxi.Size = new System.Drawing.Size(69, 80);
            btn_maxi.TabIndex = 2;
            btn_maxi.UseVisualStyleBackColor = true;
            btn_maxi.Click += btn_maxi_Click;
            // 
            // btn_close
            // 
            btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_close.BackgroundImage = Properties.Resources.exit;
            btn_close.BackgroundImageLayout = ImageLayout.Zoom;
            btn_close.FlatAppearance.BorderSize = 0;
            btn_close.FlatStyle = FlatStyle.Flat;
            btn_close.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_close.Location = new System.Drawing.Point(1371, 15);
            btn_close.Margin = new Padding(3, 4, 3, 4);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(69, 80);
            btn_close.TabIndex = 1;
            btn_close.UseVisualStyleBackColor = true;
            btn_close.Click += btn_close_Click;
            // 
            // Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1445, 972);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(3, 4, 3, 4);
            Name = "Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "eFÜ - Lage";
            Load += Main_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            panel20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panel17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            tabControl_pat.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbl_belget).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbl_frei).EndInit();
            panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbl_betten).EndInit();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_pat2).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbl_patienten).EndInit();
            tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbl_transport).EndInit();
            tabPage2.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pb_ea).EndInit();
            panel23.ResumeLayout(false);
            panel23.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_maßnahme).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbl_maßnahmen).EndInit();
            panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_einheiten).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbl_einheiten).EndInit();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_gefahr).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbl_gefahren).EndInit();
            panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pb_pat).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbl_pat_ea).EndInit();
            panel7.ResumeLayout(false);
            tabPage6.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel22.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbl_einsätze).EndInit();
            tabPage9.ResumeLayout(false);
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbl_etb).EndInit();
            tableLayoutPanel_etb.ResumeLayout(false);
            tableLayoutPanel_etb.PerformLayout();
            panel25.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
