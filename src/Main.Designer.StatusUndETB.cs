/*
 * Sets the layout, colors and event wiring for two tab pages: four tile-view lists in a
 * four-column grid with captions, and a read-only eight-column grid with entry text boxes.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SocketIOClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Timer = System.Windows.Forms.Timer;

namespace eFÜ_Modern
{
    public partial class Main : Form
    {
        #region Initialize Component

        /// <summary>
        /// All four list views share one ItemActivate handler, and every entry box shares one Leave
        /// handler.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewTextBoxColumn32.Width = 125;
            Column12.HeaderText = "Eingangszeit";
            Column12.MinimumWidth = 6;
            Column12.Name = "Column12";
            Column12.ReadOnly = true;
            Column12.Width = 125;
            dataGridViewTextBoxColumn33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn33.HeaderText = "Einsatzabschnitt";
            dataGridViewTextBoxColumn33.MinimumWidth = 6;
            dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            dataGridViewTextBoxColumn33.ReadOnly = true;
            dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn34.HeaderText = "Melder";
            dataGridViewTextBoxColumn34.MinimumWidth = 6;
            dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            dataGridViewTextBoxColumn34.ReadOnly = true;
            dataGridViewTextBoxColumn35.HeaderText = "Status";
            dataGridViewTextBoxColumn35.MinimumWidth = 6;
            dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            dataGridViewTextBoxColumn35.ReadOnly = true;
            dataGridViewTextBoxColumn35.Width = 125;
            dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn36.HeaderText = "Einsatzmittel";
            dataGridViewTextBoxColumn36.MinimumWidth = 6;
            dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            dataGridViewTextBoxColumn36.ReadOnly = true;
            dataGridViewTextBoxColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn37.HeaderText = "Stichwort";
            dataGridViewTextBoxColumn37.MinimumWidth = 6;
            dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            dataGridViewTextBoxColumn37.ReadOnly = true;
            Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column10.HeaderText = "Meldung";
            Column10.MinimumWidth = 6;
            Column10.Name = "Column10";
            Column10.ReadOnly = true;
            tabPage8.Location = new System.Drawing.Point(4, 27);
            tabPage8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPage8.Size = new System.Drawing.Size(1449, 754);
            tabPage8.TabIndex = 1;
            tabPage8.Text = "tabPage8";
            tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            tabPage9.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            tabPage9.Controls.Add(panel24);
            tabPage9.Controls.Add(tableLayoutPanel11);
            tabPage9.Location = new System.Drawing.Point(4, 24);
            tabPage9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPage9.Size = new System.Drawing.Size(1457, 851);
            tabPage9.TabIndex = 3;
            tabPage9.Text = "tabPage9";
            // 
            // panel24
            // 
            panel24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            panel24.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            panel24.Controls.Add(lb_divera);
            panel24.Controls.Add(btn_status_auskoppeln);
            panel24.Controls.Add(button10);
            panel24.Controls.Add(button11);
            panel24.Controls.Add(button12);
            panel24.Controls.Add(button13);
            panel24.Controls.Add(button14);
            panel24.Location = new System.Drawing.Point(3, 0);
            panel24.Margin = new System.Windows.Forms.Padding(0);
            panel24.Name = "panel24";
            panel24.Size = new System.Drawing.Size(1449, 91);
            panel24.TabIndex = 19;
            // 
            // lb_divera
            // 
            lb_divera.AutoSize = true;
            lb_divera.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_divera.ForeColor = System.Drawing.Color.LightGray;
            lb_divera.Location = new System.Drawing.Point(11, 31);
            lb_divera.Name = "lb_divera";
            lb_divera.Size = new System.Drawing.Size(139, 21);
            lb_divera.TabIndex = 15;
            lb_divera.Text = "Verbindungsstatus";
            lb_divera.Visible = false;
            // 
            // btn_status_auskoppeln
            // 
            btn_status_auskoppeln.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_status_auskoppeln.BackgroundImage = (Image)resources.GetObject("btn_status_auskoppeln.BackgroundImage");
            btn_status_auskoppeln.BackgroundImageLayout = ImageLayout.Zoom;
            btn_status_auskoppeln.FlatAppearance.BorderSize = 0;
            btn_status_auskoppeln.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_status_auskoppeln.ForeColor = Color.FromArgb(224, 224, 224);
            btn_status_auskoppeln.Location = new System.Drawing.Point(1378, 3);
            btn_status_auskoppeln.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_status_auskoppeln.Name = "btn_status_auskoppeln";
            btn_status_auskoppeln.Size = new System.Drawing.Size(69, 80);
            btn_status_auskoppeln.TabIndex = 14;
            btn_status_auskoppeln.UseVisualStyleBackColor = true;
            btn_status_auskoppeln.Click += new System.EventHandler(this.btn_status_auskoppeln_Click);
            // 
            // button10
            // 
            button10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button10.BackgroundImage = (Image)resources.GetObject("button10.BackgroundImage");
            button10.BackgroundImageLayout = ImageLayout.Zoom;
            button10.FlatAppearance.BorderSize = 0;
            button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button10.ForeColor = Color.FromArgb(224, 224, 224);
            button10.Location = new System.Drawing.Point(2598, 11);
            button10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(69, 80);
            button10.TabIndex = 13;
            button10.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            button11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button11.BackgroundImage = (Image)resources.GetObject("button11.BackgroundImage");
            button11.BackgroundImageLayout = ImageLayout.Zoom;
            button11.FlatAppearance.BorderSize = 0;
            button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button11.ForeColor = Color.FromArgb(224, 224, 224);
            button11.Location = new System.Drawing.Point(3792, 7);
            button11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button11.Name = "button11";
            button11.Size = new System.Drawing.Size(69, 80);
            button11.TabIndex = 12;
            button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            button12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button12.BackgroundImage = (Image)resources.GetObject("button12.BackgroundImage");
            button12.BackgroundImageLayout = ImageLayout.Zoom;
            button12.FlatAppearance.BorderSize = 0;
            button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button12.ForeColor = Color.FromArgb(224, 224, 224);
            button12.Location = new System.Drawing.Point(3877, 4);
            button12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button12.Name = "button12";
            button12.Size = new System.Drawing.Size(69, 80);
            button12.TabIndex = 11;
            button12.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            button13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button13.BackgroundImage = (Image)resources.GetObject("button13.BackgroundImage");
            button13.BackgroundImageLayout = ImageLayout.Zoom;
            button13.FlatAppearance.BorderSize = 0;
            button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button13.ForeColor = Color.FromArgb(224, 224, 224);
            button13.Location = new System.Drawing.Point(5001, 5);
            button13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button13.Name = "button13";
            button13.Size = new System.Drawing.Size(69, 80);
            button13.TabIndex = 7;
            button13.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            button14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button14.BackgroundImage = (Image)resources.GetObject("button14.BackgroundImage");
            button14.BackgroundImageLayout = ImageLayout.Zoom;
            button14.FlatAppearance.BorderSize = 0;
            button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button14.ForeColor = Color.FromArgb(224, 224, 224);
            button14.Location = new System.Drawing.Point(5086, 3);
            button14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button14.Name = "button14";
            button14.Size = new System.Drawing.Size(69, 80);
            button14.TabIndex = 6;
            button14.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel11.ColumnCount = 4;
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel11.Controls.Add(label6, 3, 1);
            tableLayoutPanel11.Controls.Add(label5, 2, 1);
            tableLayoutPanel11.Controls.Add(label4, 1, 1);
            tableLayoutPanel11.Controls.Add(lv_statusübersicht_sonstiges, 3, 0);
            tableLayoutPanel11.Controls.Add(lv_statusübersicht_nef, 2, 0);
            tableLayoutPanel11.Controls.Add(lv_statusübersicht_ktw, 1, 0);
            tableLayoutPanel11.Controls.Add(lv_statusübersicht_rtw, 0, 0);
            tableLayoutPanel11.Controls.Add(label3, 0, 1);
            tableLayoutPanel11.Location = new System.Drawing.Point(3, 115);
            tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(17, 4, 3, 4);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.Padding = new System.Windows.Forms.Padding(6, 7, 6, 0);
            tableLayoutPanel11.RowCount = 2;
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.77491F));
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.225092F));
            tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel11.Size = new System.Drawing.Size(1449, 723);
            tableLayoutPanel11.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.FromArgb(20, 20, 20);
            label6.Dock = System.Windows.Forms.DockStyle.Fill;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.LightGray;
            label6.Location = new System.Drawing.Point(1086, 656);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(354, 67);
            label6.TabIndex = 11;
            label6.Text = "Rest";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.FromArgb(20, 20, 20);
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.LightGray;
            label5.Location = new System.Drawing.Point(727, 656);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(353, 67);
            label5.TabIndex = 10;
            label5.Text = "NEF";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.FromArgb(20, 20, 20);
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.LightGray;
            label4.Location = new System.Drawing.Point(368, 656);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(353, 67);
            label4.TabIndex = 9;
            label4.Text = "KTW";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lv_statusübersicht_sonstiges
            // 
            lv_statusübersicht_sonstiges.BackColor = Color.FromArgb(20, 20, 20);
            lv_statusübersicht_sonstiges.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lv_statusübersicht_sonstiges.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader3, columnHeader4 });
            lv_statusübersicht_sonstiges.Dock = System.Windows.Forms.DockStyle.Fill;
            lv_statusübersicht_sonstiges.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lv_statusübersicht_sonstiges.ForeColor = System.Drawing.Color.LightGray;
            lv_statusübersicht_sonstiges.GridLines = true;
            lv_statusübersicht_sonstiges.Location = new System.Drawing.Point(1086, 11);
            lv_statusübersicht_sonstiges.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lv_statusübersicht_sonstiges.Name = "lv_statusübersicht_sonstiges";
            lv_statusübersicht_sonstiges.Size = new System.Drawing.Size(354, 641);
            lv_statusübersicht_sonstiges.TabIndex = 7;
            lv_statusübersicht_sonstiges.TileSize = new System.Drawing.Size(285, 46);
            lv_statusübersicht_sonstiges.UseCompatibleStateImageBehavior = false;
            lv_statusübersicht_sonstiges.View = System.Windows.Forms.View.Tile;
            lv_statusübersicht_sonstiges.ItemActivate += new System.EventHandler(this.lv_statusübersicht_rtw_ItemActivate);
            // 
            // lv_statusübersicht_nef
            // 
            lv_statusübersicht_nef.BackColor = Color.FromArgb(20, 20, 20);
            lv_statusübersicht_nef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lv_statusübersicht_nef.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader5, columnHeader6 });
            lv_statusübersicht_nef.Dock = System.Windows.Forms.DockStyle.Fill;
            lv_statusübersicht_nef.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lv_statusübersicht_nef.ForeColor = System.Drawing.Color.LightGray;
            lv_statusübersicht_nef.GridLines = true;
            lv_statusübersicht_nef.Location = new System.Drawing.Point(727, 11);
            lv_statusübersicht_nef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lv_statusübersicht_nef.Name = "lv_statusübersicht_nef";
            lv_statusübersicht_nef.Size = new System.Drawing.Size(353, 641);
            lv_statusübersicht_nef.TabIndex = 6;
            lv_statusübersicht_nef.TileSize = new System.Drawing.Size(285, 46);
            lv_statusübersicht_nef.UseCompatibleStateImageBehavior = false;
            lv_statusübersicht_nef.View = System.Windows.Forms.View.Tile;
            lv_statusübersicht_nef.ItemActivate += new System.EventHandler(this.lv_statusübersicht_rtw_ItemActivate);
            // 
            // lv_statusübersicht_ktw
            // 
            lv_statusübersicht_ktw.BackColor = Color.FromArgb(20, 20, 20);
            lv_statusübersicht_ktw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lv_statusübersicht_ktw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader7, columnHeader8 });
            lv_statusübersicht_ktw.Dock = System.Windows.Forms.DockStyle.Fill;
            lv_statusübersicht_ktw.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lv_statusübersicht_ktw.ForeColor = System.Drawing.Color.LightGray;
            lv_statusübersicht_ktw.GridLines = true;
            lv_statusübersicht_ktw.Location = new System.Drawing.Point(368, 11);
            lv_statusübersicht_ktw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lv_statusübersicht_ktw.Name = "lv_statusübersicht_ktw";
            lv_statusübersicht_ktw.Size = new System.Drawing.Size(353, 641);
            lv_statusübersicht_ktw.TabIndex = 5;
            lv_statusübersicht_ktw.TileSize = new System.Drawing.Size(285, 46);
            lv_statusübersicht_ktw.UseCompatibleStateImageBehavior = false;
            lv_statusübersicht_ktw.View = System.Windows.Forms.View.Tile;
            lv_statusübersicht_ktw.ItemActivate += new System.EventHandler(this.lv_statusübersicht_rtw_ItemActivate);
            // 
            // lv_statusübersicht_rtw
            // 
            lv_statusübersicht_rtw.BackColor = Color.FromArgb(20, 20, 20);
            lv_statusübersicht_rtw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lv_statusübersicht_rtw.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2 });
            lv_statusübersicht_rtw.Dock = System.Windows.Forms.DockStyle.Fill;
            lv_statusübersicht_rtw.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lv_statusübersicht_rtw.ForeColor = System.Drawing.Color.LightGray;
            lv_statusübersicht_rtw.GridLines = true;
            lv_statusübersicht_rtw.Location = new System.Drawing.Point(9, 11);
            lv_statusübersicht_rtw.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lv_statusübersicht_rtw.Name = "lv_statusübersicht_rtw";
            lv_statusübersicht_rtw.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lv_statusübersicht_rtw.ShowItemToolTips = true;
            lv_statusübersicht_rtw.Size = new System.Drawing.Size(353, 641);
            lv_statusübersicht_rtw.TabIndex = 4;
            lv_statusübersicht_rtw.TileSize = new System.Drawing.Size(285, 46);
            lv_statusübersicht_rtw.UseCompatibleStateImageBehavior = false;
            lv_statusübersicht_rtw.View = System.Windows.Forms.View.Tile;
            lv_statusübersicht_rtw.ItemActivate += new System.EventHandler(this.lv_statusübersicht_rtw_ItemActivate);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.FromArgb(20, 20, 20);
            label3.Dock = System.Windows.Forms.DockStyle.Fill;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.LightGray;
            label3.Location = new System.Drawing.Point(9, 656);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(353, 67);
            label3.TabIndex = 8;
            label3.Text = "RTW";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage10
            // 
            tabPage10.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            tabPage10.Controls.Add(btn_etb_drucken);
            tabPage10.Controls.Add(tbl_etb);
            tabPage10.Controls.Add(btn_etb_add);
            tabPage10.Controls.Add(tableLayoutPanel_etb);
            tabPage10.Controls.Add(panel25);
            tabPage10.Location = new System.Drawing.Point(4, 24);
            tabPage10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPage10.Name = "tabPage10";
            tabPage10.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPage10.Size = new System.Drawing.Size(1457, 851);
            tabPage10.TabIndex = 4;
            tabPage10.Text = "tabPage10";
            // 
            // btn_etb_drucken
            // 
            btn_etb_drucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            btn_etb_drucken.BackgroundImage = (Image)resources.GetObject("btn_etb_drucken.BackgroundImage");
            btn_etb_drucken.BackgroundImageLayout = ImageLayout.Zoom;
            btn_etb_drucken.FlatAppearance.BorderSize = 0;
            btn_etb_drucken.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_etb_drucken.ForeColor = Color.FromArgb(224, 224, 224);
            btn_etb_drucken.Location = new System.Drawing.Point(18, 776);
            btn_etb_drucken.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_etb_drucken.Name = "btn_etb_drucken";
            btn_etb_drucken.Size = new System.Drawing.Size(77, 55);
            btn_etb_drucken.TabIndex = 28;
            btn_etb_drucken.TextImageRelation = TextImageRelation.TextBeforeImage;
            btn_etb_drucken.UseVisualStyleBackColor = true;
            btn_etb_drucken.Click += new System.EventHandler(this.btn_etb_drucken_Click);
            // 
            // tbl_etb
            // 
            tbl_etb.AllowDrop = true;
            tbl_etb.AllowUserToAddRows = false;
            tbl_etb.AllowUserToDeleteRows = false;
            tbl_etb.AllowUserToResizeColumns = false;
            tbl_etb.AllowUserToResizeRows = false;
            tbl_etb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tbl_etb.BackgroundColor = Color.FromArgb(20, 20, 20);
            tbl_etb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            tbl_etb.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            tbl_etb.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle9.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            tbl_etb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            tbl_etb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tbl_etb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { CO_Nr, CO_Zeit, CO_Melder, CO_Empfänger, CO_Art, CO_Vorang, CO_Meldung, CO_Maßnahme });
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            tbl_etb.DefaultCellStyle = dataGridViewCellStyle10;
            tbl_etb.EnableHeadersVisualStyles = false;
            tbl_etb.Location = new System.Drawing.Point(11, 95);
            tbl_etb.Margin = new System.Windows.Forms.Padding(3, 0, 3, 4);
            tbl_etb.Name = "tbl_etb";
            tbl_etb.ReadOnly = true;
            tbl_etb.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            tbl_etb.RowHeadersVisible = false;
            tbl_etb.RowHeadersWidth = 51;
            tbl_etb.RowTemplate.Height = 25;
            tbl_etb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            tbl_etb.Size = new System.Drawing.Size(1441, 549);
            tbl_etb.TabIndex = 27;
            tbl_etb.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbl_etb_CellDoubleClick);
            // 
            // CO_Nr
            // 
            CO_Nr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(64, 64, 64);
            CO_Nr.DefaultCellStyle = dataGridViewCellStyle11;
            CO_Nr.Frozen = true;
            CO_Nr.HeaderText = "Nummer";
            CO_Nr.MinimumWidth = 6;
            CO_Nr.Name = "CO_Nr";
            CO_Nr.ReadOnly = true;
            CO_Nr.Width = 96;
            // 
            // CO_Zeit
            // 
            CO_Zeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CO_Zeit.HeaderText = "Uhrzeit";
            CO_Zeit.MinimumWidth = 6;
            CO_Zeit.Name = "CO_Zeit";
            CO_Zeit.ReadOnly = true;
            // 
            // CO_Melder
            // 
            CO_Melder.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CO_Melder.HeaderText = "Melder";
            CO_Melder.MinimumWidth = 6;
            CO_Melder.Name = "CO_Melder";
            CO_Melder.ReadOnly = true;
            // 
            // CO_Empfänger
            // 
            CO_Empfänger.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CO_Empfänger.HeaderText = "Empfänger";
            CO_Empfänger.MinimumWidth = 6;
            CO_Empfänger.Name = "CO_Empfänger";
            CO_Empfänger.ReadOnly = true;
            // 
            // CO_Art
            // 
            CO_Art.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CO_Art.HeaderText = "Art";
            CO_Art.MinimumWidth = 6;
            CO_Art.Name = "CO_Art";
            CO_Art.ReadOnly = true;
            // 
            // CO_Vorang
            // 
            CO_Vorang.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CO_Vorang.HeaderText = "Vorrang";
            CO_Vorang.MinimumWidth = 6;
            CO_Vorang.Name = "CO_Vorang";
            CO_Vorang.ReadOnly = true;
            // 
            // CO_Meldung
            // 
            CO_Meldung.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            CO_Meldung.HeaderText = "Meldung";
            CO_Meldung.MinimumWidth = 6;
            CO_Meldung.Name = "CO_Meldung";
            CO_Meldung.ReadOnly = true;
            // 
            // CO_Maßnahme
            // 
            CO_Maßnahme.HeaderText = "Maßnahme";
            CO_Maßnahme.MinimumWidth = 6;
            CO_Maßnahme.Name = "CO_Maßnahme";
            CO_Maßnahme.ReadOnly = true;
            CO_Maßnahme.Width = 125;
            // 
            // btn_etb_add
            // 
            btn_etb_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_etb_add.BackgroundImageLayout = ImageLayout.Zoom;
            btn_etb_add.FlatAppearance.BorderSize = 0;
            btn_etb_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_etb_add.ForeColor = Color.FromArgb(224, 224, 224);
            btn_etb_add.Image = (Image)resources.GetObject("btn_etb_add.Image");
            btn_etb_add.Location = new System.Drawing.Point(1249, 776);
            btn_etb_add.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_etb_add.Name = "btn_etb_add";
            btn_etb_add.Size = new System.Drawing.Size(201, 55);
            btn_etb_add.TabIndex = 26;
            btn_etb_add.TextImageRelation = TextImageRelation.TextBeforeImage;
            btn_etb_add.UseVisualStyleBackColor = true;
            btn_etb_add.Click += new System.EventHandler(this.btn_etb_add_Click);
            // 
            // tableLayoutPanel_etb
            // 
            tableLayoutPanel_etb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel_etb.ColumnCount = 2;
            tableLayoutPanel_etb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel_etb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel_etb.Controls.Add(txt_vorang, 1, 1);
            tableLayoutPanel_etb.Controls.Add(txt_empfänger, 1, 0);
            tableLayoutPanel_etb.Controls.Add(txt_art, 0, 1);
            tableLayoutPanel_etb.Controls.Add(txt_meldung, 0, 2);
            tableLayoutPanel_etb.Controls.Add(txt_maßnahme, 0, 2);
            tableLayoutPanel_etb.Controls.Add(txt_melder, 0, 0);
            tableLayoutPanel_etb.Location = new System.Drawing.Point(15, 652);
            tableLayoutPanel_etb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tableLayoutPanel_etb.Name = "tableLayoutPanel_etb";
            tableLayoutPanel_etb.RowCount = 3;
            tableLayoutPanel_etb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel_etb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel_etb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel_etb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel_etb.Size = new System.Drawing.Size(1434, 115);
            tableLayoutPanel_etb.TabIndex = 21;
            // 
            // txt_vorang
            // 
            txt_vorang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txt_vorang.AutoCompleteCustomSource.AddRange(new string[] { "Normal", "Sofort", "Blitz" });
            txt_vorang.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txt_vorang.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txt_vorang.BackColor = Color.FromArgb(40, 40, 40);
            txt_vorang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_vorang.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_vorang.ForeColor = System.Drawing.Color.LightGray;
            txt_vorang.Location = new System.Drawing.Point(720, 42);
            txt_vorang.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_vorang.Name = "txt_vorang";
            txt_vorang.Size = new System.Drawing.Size(711, 22);
            txt_vorang.TabIndex = 11;
            txt_vorang.Text = "Vorrangstufe";
            txt_vorang.Enter += new System.EventHandler(this.txt_melder_Enter);
            txt_vorang.Leave += new System.EventHandler(this.txt_melder_Leave);
            // 
            // txt_empfänger
            // 
            txt_empfänger.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txt_empfänger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txt_empfänger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txt_empfänger.BackColor = Color.FromArgb(40, 40, 40);
            txt_empfänger.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_empfänger.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_empfänger.ForeColor = System.Drawing.Color.LightGray;
            txt_empfänger.Location = new System.Drawing.Point(720, 4);
            txt_empfänger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_empfänger.Name = "txt_empfänger";
            txt_empfänger.Size = new System.Drawing.Size(711, 22);
            txt_empfänger.TabIndex = 9;
            txt_empfänger.Text = "Empfänger";
            txt_empfänger.Enter += new System.EventHandler(this.txt_melder_Enter);
            txt_empfänger.Leave += new System.EventHandler(this.txt_melder_Leave);
            // 
            // txt_art
            // 
            txt_art.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txt_art.AutoCompleteCustomSource.AddRange(new string[] { "Auftrag", "Rückmeldung", "Meldung", "Lagemeldung", "Funkspruch" });
            txt_art.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txt_art.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txt_art.BackColor = Color.FromArgb(40, 40, 40);
            txt_art.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_art.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_art.ForeColor = System.Drawing.Color.LightGray;
            txt_art.Location = new System.Drawing.Point(3, 42);
            txt_art.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_art.Name = "txt_art";
            txt_art.Size = new System.Drawing.Size(711, 22);
            txt_art.TabIndex = 10;
            txt_art.Text = "Art";
            txt_art.Enter += new System.EventHandler(this.txt_melder_Enter);
            txt_art.Leave += new System.EventHandler(this.txt_melder_Leave);
            // 
            // txt_meldung
            // 
            txt_meldung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txt_meldung.BackColor = Color.FromArgb(40, 40, 40);
            txt_meldung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_meldung.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_meldung.ForeColor = System.Drawing.Color.LightGray;
            txt_meldung.Location = new System.Drawing.Point(3, 80);
            txt_meldung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_meldung.Name = "txt_meldung";
            txt_meldung.Size = new System.Drawing.Size(711, 22);
            txt_meldung.TabIndex = 12;
            txt_meldung.Text = "Meldung";
            txt_meldung.Enter += new System.EventHandler(this.txt_meldung_Enter);
            txt_meldung.Leave += new System.EventHandler(this.txt_melder_Leave);
            // 
            // txt_maßnahme
            // 
            txt_maßnahme.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txt_maßnahme.BackColor = Color.FromArgb(40, 40, 40);
            txt_maßnahme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_maßnahme.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_maßnahme.ForeColor = System.Drawing.Color.LightGray;
            txt_maßnahme.Location = new System.Drawing.Point(720, 80);
            txt_maßnahme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_maßnahme.Name = "txt_maßnahme";
            txt_maßnahme.Size = new System.Drawing.Size(711, 22);
            txt_maßnahme.TabIndex = 13;
            txt_maßnahme.Text = "Maßnahme";
            txt_maßnahme.Enter += new System.EventHandler(this.txt_maßnahme_Enter);
            txt_maßnahme.Leave += new System.EventHandler(this.txt_melder_Leave);
            // 
            // txt_melder
            // 
            txt_melder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            txt_melder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            txt_melder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txt_melder.BackColor = Color.FromArgb(40, 40, 40);
            txt_melder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_melder.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_melder.ForeColor = System.Drawing.Color.LightGray;
            txt_melder.Location = new System.Drawing.Point(3, 4);
            txt_melder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txt_melder.Name = "txt_melder";
            txt_melder.Size = new System.Drawing.Size(711, 22);
            txt_melder.TabIndex = 8;
            txt_melder.Text = "Melder";
            txt_melder.Enter += new System.EventHandler(this.txt_melder_Enter);
            txt_melder.Leave += new System.EventHandler(this.txt_melder_Leave);
            // 
            // panel25
            // 
            panel25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            panel25.BackColor = Color.FromArgb(60, 60, 60);
            panel25.Controls.Add(btn_spalten_ändern);
            panel25.Controls.Add(btn_einträge_ausblenden);
            panel25.Controls.Add(button21);
            panel25.Controls.Add(button15);
            panel25.Controls.Add(button16);
            panel25.Controls.Add(button17);
            panel25.Controls.Add(button18);
            panel25.Controls.Add(button19);
            panel25.Controls.Add(button20);
            panel25.Location = new System.Drawing.Point(3, 0);
            panel25.Margin = new System.Windows.Forms.Padding(0);
            panel25.Name = "panel25";
            panel25.Size = new System.Drawing.Size(1449, 91);
            panel25.TabIndex = 20;
            // 
            // btn_spalten_ändern
            // 
            btn_spalten_ändern.BackgroundImageLayout = ImageLayout.Zoom;
            btn_spalten_ändern.FlatAppearance.BorderSize = 0;
            btn_spalten_ändern.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_spalten_ändern.ForeColor = Color.FromArgb(224, 224, 224);
            btn_spalten_ändern.Location = new System.Drawing.Point(223, 7);
            btn_spalten_ändern.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_spalten_ändern.Name = "btn_spalten_ändern";
            btn_spalten_ändern.Size = new System.Drawing.Size(114, 80);
            btn_spalten_ändern.TabIndex = 17;
            btn_spalten_ändern.Text = "Spalten ändern";
            btn_spalten_ändern.UseVisualStyleBackColor = true;
            btn_spalten_ändern.Click += new System.EventHandler(this.btn_spalten_ändern_Click);
            // 
            // btn_einträge_ausblenden
            // 
            btn_einträge_ausblenden.BackgroundImageLayout = ImageLayout.Zoom;
            btn_einträge_ausblenden.FlatAppearance.BorderSize = 0;
            btn_einträge_ausblenden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_einträge_ausblenden.ForeColor = Color.FromArgb(224, 224, 224);
            btn_einträge_ausblenden.Location = new System.Drawing.Point(6, 7);
            btn_einträge_ausblenden.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btn_einträge_ausblenden.Name = "btn_einträge_ausblenden";
            btn_einträge_ausblenden.Size = new System.Drawing.Size(210, 80);
            btn_einträge_ausblenden.TabIndex = 16;
            btn_einträge_ausblenden.Text = "Geänderte Einträge ausblenden";
            btn_einträge_ausblenden.UseVisualStyleBackColor = true;
            btn_einträge_ausblenden.Click += new System.EventHandler(this.btn_einträge_ausblenden_Click);
            // 
            // button21
            // 
            button21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button21.BackgroundImage = (Image)resources.GetObject("button21.BackgroundImage");
            button21.BackgroundImageLayout = ImageLayout.Zoom;
            button21.FlatAppearance.BorderSize = 0;
            button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button21.ForeColor = Color.FromArgb(224, 224, 224);
            button21.Location = new System.Drawing.Point(1378, 3);
            button21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button21.Name = "button21";
            button21.Size = new System.Drawing.Size(69, 80);
            button21.TabIndex = 15;
            button21.UseVisualStyleBackColor = true;
            button21.Click += new System.EventHandler(this.btn_status_auskoppeln_Click);
            // 
            // button15
            // 
            button15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button15.BackgroundImage = (Image)resources.GetObject("button15.BackgroundImage");
            button15.BackgroundImageLayout = ImageLayout.Zoom;
            button15.FlatAppearance.BorderSize = 0;
            button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button15.ForeColor = Color.FromArgb(224, 224, 224);
            button15.Location = new System.Drawing.Point(2598, 4);
            button15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button15.Name = "button15";
            button15.Size = new System.Drawing.Size(69, 80);
            button15.TabIndex = 14;
            button15.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            button16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button16.BackgroundImage = (Image)resources.GetObject("button16.BackgroundImage");
            button16.BackgroundImageLayout = ImageLayout.Zoom;
            button16.FlatAppearance.BorderSize = 0;
            button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button16.ForeColor = Color.FromArgb(224, 224, 224);
            button16.Location = new System.Drawing.Point(3818, 11);
            button16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button16.Name = "button16";
            button16.Size = new System.Drawing.Size(69, 80);
            button16.TabIndex = 13;
            button16.UseVisualStyleBackColor = true;
            // 
            // button17
            // 
            button17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button17.BackgroundImage = (Image)resources.GetObject("button17.BackgroundImage");
            button17.BackgroundImageLayout = ImageLayout.Zoom;
            button17.FlatAppearance.BorderSize = 0;
            button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button17.ForeColor = Color.FromArgb(224, 224, 224);
            button17.Location = new System.Drawing.Point(5013, 7);
            button17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button17.Name = "button17";
            button17.Size = new System.Drawing.Size(69, 80);
            button17.TabIndex = 12;
        }

        #endregion
    }
}
