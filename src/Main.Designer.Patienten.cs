/*
 * Sets the look, layout and event handlers of the form's patient, bed, transport and task grids,
 * tabs and panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    public partial class Main : Form
    {
        /// <summary>
        /// Each cell style is created up front, then filled in and given to one grid or column.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle7.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle7.ForeColor = Color.LightGray;
            dataGridViewCellStyle7.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            tbl_frei.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            tbl_frei.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tbl_frei.ColumnHeadersVisible = false;
            tbl_frei.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9, dataGridViewTextBoxColumn10 });
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle11.ForeColor = Color.LightGray;
            dataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle11.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            tbl_frei.DefaultCellStyle = dataGridViewCellStyle11;
            tbl_frei.EnableHeadersVisualStyles = false;
            tbl_frei.Location = new Point(0, 33);
            tbl_frei.Margin = new Padding(3, 4, 3, 4);
            tbl_frei.MultiSelect = false;
            tbl_frei.Name = "tbl_frei";
            tbl_frei.ReadOnly = true;
            tbl_frei.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            tbl_frei.RowHeadersVisible = false;
            tbl_frei.RowHeadersWidth = 51;
            tbl_frei.RowTemplate.Height = 60;
            tbl_frei.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tbl_frei.Size = new Size(721, 270);
            tbl_frei.TabIndex = 5;
            tbl_frei.CellContentClick += tbl_frei_CellContentClick;
            tbl_frei.MouseDown += tbl_frei_MouseDown;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle12.ForeColor = Color.White;
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = Color.FromArgb(64, 64, 64);
            dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle12;
            dataGridViewTextBoxColumn8.Frozen = true;
            dataGridViewTextBoxColumn8.HeaderText = "Nummer";
            dataGridViewTextBoxColumn8.ImageLayout = DataGridViewImageCellLayout.Zoom;
            dataGridViewTextBoxColumn8.MinimumWidth = 6;
            dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            dataGridViewTextBoxColumn8.ReadOnly = true;
            dataGridViewTextBoxColumn8.Resizable = DataGridViewTriState.True;
            dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.Automatic;
            dataGridViewTextBoxColumn8.Width = 125;
            dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn9.HeaderText = "Name";
            dataGridViewTextBoxColumn9.MinimumWidth = 6;
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn10.HeaderText = "Bemerkung";
            dataGridViewTextBoxColumn10.MinimumWidth = 6;
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            label1.BackColor = Color.FromArgb(40, 40, 40);
            label1.Dock = DockStyle.Top;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            label1.ForeColor = Color.LightGray;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(721, 28);
            label1.TabIndex = 0;
            label1.Text = "Freie Plätze";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            panel6.Controls.Add(btn_pat_add_sds);
            panel6.Controls.Add(tbl_betten);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(0, 0);
            panel6.Margin = new Padding(0);
            panel6.Name = "panel6";
            panel6.Size = new Size(1448, 313);
            panel6.TabIndex = 4;
            btn_pat_add_sds.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btn_pat_add_sds.BackgroundImage = (Image)resources.GetObject("btn_pat_add_sds.BackgroundImage");
            btn_pat_add_sds.BackgroundImageLayout = ImageLayout.Zoom;
            btn_pat_add_sds.FlatAppearance.BorderSize = 0;
            btn_pat_add_sds.FlatStyle = FlatStyle.Flat;
            btn_pat_add_sds.ForeColor = Color.FromArgb(224, 224, 224);
            btn_pat_add_sds.Location = new Point(1391, 245);
            btn_pat_add_sds.Margin = new Padding(3, 4, 3, 4);
            btn_pat_add_sds.Name = "btn_pat_add_sds";
            btn_pat_add_sds.Size = new Size(57, 67);
            btn_pat_add_sds.TabIndex = 6;
            btn_pat_add_sds.UseVisualStyleBackColor = true;
            btn_pat_add_sds.Click += button2_Click;
            // 
            // tbl_betten
            // 
            tbl_betten.AllowDrop = true;
            tbl_betten.AllowUserToAddRows = false;
            tbl_betten.AllowUserToDeleteRows = false;
            tbl_betten.AllowUserToResizeColumns = false;
            tbl_betten.AllowUserToResizeRows = false;
            tbl_betten.BackgroundColor = Color.FromArgb(20, 20, 20);
            tbl_betten.BorderStyle = BorderStyle.None;
            tbl_betten.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            tbl_betten.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle24.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle24.ForeColor = Color.LightGray;
            dataGridViewCellStyle24.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle24.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = DataGridViewTriState.True;
            tbl_betten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            tbl_betten.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tbl_betten.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn7 });
            dataGridViewCellStyle25.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle25.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle25.ForeColor = Color.LightGray;
            dataGridViewCellStyle25.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle25.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = DataGridViewTriState.False;
            tbl_betten.DefaultCellStyle = dataGridViewCellStyle25;
            tbl_betten.Dock = DockStyle.Fill;
            tbl_betten.EnableHeadersVisualStyles = false;
            tbl_betten.Location = new Point(0, 0);
            tbl_betten.Margin = new Padding(3, 0, 3, 4);
            tbl_betten.Name = "tbl_betten";
            tbl_betten.ReadOnly = true;
            tbl_betten.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            tbl_betten.RowHeadersVisible = false;
            tbl_betten.RowHeadersWidth = 51;
            tbl_betten.RowTemplate.Height = 25;
            tbl_betten.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tbl_betten.Size = new Size(1448, 313);
            tbl_betten.TabIndex = 4;
            tbl_betten.CellContentClick += tbl_betten_CellContentClick;
            tbl_betten.CellContentDoubleClick += tbl_sds_CellContentDoubleClick;
            tbl_betten.CellDoubleClick += tbl_sds_CellContentDoubleClick;
            tbl_betten.DragDrop += tbl_betten_DragDrop;
            tbl_betten.DragEnter += tbl_betten_DragEnter;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle26.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle26.ForeColor = Color.White;
            dataGridViewCellStyle26.SelectionBackColor = Color.FromArgb(64, 64, 64);
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle26;
            dataGridViewTextBoxColumn1.Frozen = true;
            dataGridViewTextBoxColumn1.HeaderText = "Nummer";
            dataGridViewTextBoxColumn1.MinimumWidth = 6;
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Width = 125;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.HeaderText = "SK";
            dataGridViewTextBoxColumn2.MinimumWidth = 6;
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.Width = 125;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn3.HeaderText = "Name";
            dataGridViewTextBoxColumn3.MinimumWidth = 6;
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn4.HeaderText = "Meldebild";
            dataGridViewTextBoxColumn4.MinimumWidth = 6;
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn5.HeaderText = "Platz";
            dataGridViewTextBoxColumn5.MinimumWidth = 6;
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn6.HeaderText = "Liegezeit";
            dataGridViewTextBoxColumn6.MinimumWidth = 6;
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn7.HeaderText = "Transportpflichtig";
            dataGridViewTextBoxColumn7.MinimumWidth = 6;
            dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.FromArgb(20, 20, 20);
            tabPage3.Controls.Add(btn_pat_drucken);
            tabPage3.Controls.Add(pb_pat2);
            tabPage3.Controls.Add(btn_pat_add);
            tabPage3.Controls.Add(tbl_patienten);
            tabPage3.Location = new Point(4, 27);
            tabPage3.Margin = new Padding(3, 4, 3, 4);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3, 4, 3, 4);
            tabPage3.Size = new Size(1454, 635);
            tabPage3.TabIndex = 0;
            tabPage3.Text = "Übersicht";
            // 
            // btn_pat_drucken
            // 
            btn_pat_drucken.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btn_pat_drucken.BackgroundImage = (Image)resources.GetObject("btn_pat_drucken.BackgroundImage");
            btn_pat_drucken.BackgroundImageLayout = ImageLayout.Zoom;
            btn_pat_drucken.FlatAppearance.BorderSize = 0;
            btn_pat_drucken.FlatStyle = FlatStyle.Flat;
            btn_pat_drucken.ForeColor = Color.FromArgb(224, 224, 224);
            btn_pat_drucken.Location = new Point(15, 560);
            btn_pat_drucken.Margin = new Padding(3, 4, 3, 4);
            btn_pat_drucken.Name = "btn_pat_drucken";
            btn_pat_drucken.Size = new Size(77, 55);
            btn_pat_drucken.TabIndex = 29;
            btn_pat_drucken.TextImageRelation = TextImageRelation.TextBeforeImage;
            btn_pat_drucken.UseVisualStyleBackColor = true;
            btn_pat_drucken.Click += btn_pat_drucken_Click;
            // 
            // pb_pat2
            // 
            pb_pat2.BackColor = Color.Transparent;
            pb_pat2.Image = (Image)resources.GetObject("pb_pat2.Image");
            pb_pat2.Location = new Point(6, 52);
            pb_pat2.Margin = new Padding(3, 4, 3, 4);
            pb_pat2.Name = "pb_pat2";
            pb_pat2.Size = new Size(1446, 564);
            pb_pat2.SizeMode = PictureBoxSizeMode.CenterImage;
            pb_pat2.TabIndex = 16;
            pb_pat2.TabStop = false;
            // 
            // btn_pat_add
            // 
            btn_pat_add.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btn_pat_add.BackgroundImage = (Image)resources.GetObject("btn_pat_add.BackgroundImage");
            btn_pat_add.BackgroundImageLayout = ImageLayout.Zoom;
            btn_pat_add.FlatAppearance.BorderSize = 0;
            btn_pat_add.FlatStyle = FlatStyle.Flat;
            btn_pat_add.ForeColor = Color.FromArgb(224, 224, 224);
            btn_pat_add.Location = new Point(1393, 552);
            btn_pat_add.Margin = new Padding(3, 4, 3, 4);
            btn_pat_add.Name = "btn_pat_add";
            btn_pat_add.Size = new Size(57, 67);
            btn_pat_add.TabIndex = 5;
            btn_pat_add.UseVisualStyleBackColor = true;
            btn_pat_add.Click += btn_pat_add_Click;
            // 
            // tbl_patienten
            // 
            tbl_patienten.AllowUserToAddRows = false;
            tbl_patienten.AllowUserToDeleteRows = false;
            tbl_patienten.AllowUserToResizeColumns = false;
            tbl_patienten.AllowUserToResizeRows = false;
            tbl_patienten.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbl_patienten.BackgroundColor = Color.FromArgb(20, 20, 20);
            tbl_patienten.BorderStyle = BorderStyle.None;
            tbl_patienten.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            tbl_patienten.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle28.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle28.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle28.ForeColor = Color.LightGray;
            dataGridViewCellStyle28.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle28.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = DataGridViewTriState.True;
            tbl_patienten.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            tbl_patienten.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tbl_patienten.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4, Column5, Column6, Column7 });
            dataGridViewCellStyle29.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle29.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle29.ForeColor = Color.LightGray;
            dataGridViewCellStyle29.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle29.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = DataGridViewTriState.False;
            tbl_patienten.DefaultCellStyle = dataGridViewCellStyle29;
            tbl_patienten.EnableHeadersVisualStyles = false;
            tbl_patienten.Location = new Point(3, 4);
            tbl_patienten.Margin = new Padding(3, 4, 3, 4);
            tbl_patienten.Name = "tbl_patienten";
            tbl_patienten.ReadOnly = true;
            tbl_patienten.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            tbl_patienten.RowHeadersVisible = false;
            tbl_patienten.RowHeadersWidth = 51;
            tbl_patienten.RowTemplate.Height = 25;
            tbl_patienten.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tbl_patienten.Size = new Size(1446, 611);
            tbl_patienten.TabIndex = 2;
            tbl_patienten.CellContentDoubleClick += tbl_sds_CellContentDoubleClick;
            tbl_patienten.CellDoubleClick += tbl_sds_CellContentDoubleClick;
            // 
            // Column1
            // 
            dataGridViewCellStyle30.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle30.ForeColor = Color.White;
            dataGridViewCellStyle30.SelectionBackColor = Color.FromArgb(64, 64, 64);
            Column1.DefaultCellStyle = dataGridViewCellStyle30;
            Column1.Frozen = true;
            Column1.HeaderText = "Nummer";
            Column1.MinimumWidth = 6;
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 125;
            // 
            // Column2
            // 
            Column2.HeaderText = "SK";
            Column2.MinimumWidth = 6;
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 125;
            // 
            // Column3
            // 
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column3.HeaderText = "Name";
            Column3.MinimumWidth = 6;
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            // 
            // Column4
            // 
            Column4.HeaderText = "Geschlecht";
            Column4.MinimumWidth = 6;
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 125;
            // 
            // Column5
            // 
            Column5.HeaderText = "Alter";
            Column5.MinimumWidth = 6;
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Width = 125;
            // 
            // Column6
            // 
            Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column6.HeaderText = "Einsatzabschnitt";
            Column6.MinimumWidth = 6;
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            // 
            // Column7
            // 
            Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column7.HeaderText = "Eingang";
            Column7.MinimumWidth = 6;
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            // 
            // tabPage5
            // 
            tabPage5.BackColor = Color.FromArgb(20, 20, 20);
            tabPage5.Controls.Add(button22);
            tabPage5.Controls.Add(tbl_transport);
            tabPage5.Location = new Point(4, 27);
            tabPage5.Margin = new Padding(3, 4, 3, 4);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3, 4, 3, 4);
            tabPage5.Size = new Size(1454, 635);
            tabPage5.TabIndex = 2;
            tabPage5.Text = "tabPage5";
            // 
            // button22
            // 
            button22.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button22.BackgroundImage = (Image)resources.GetObject("button22.BackgroundImage");
            button22.BackgroundImageLayout = ImageLayout.Zoom;
            button22.FlatAppearance.BorderSize = 0;
            button22.FlatStyle = FlatStyle.Flat;
            button22.ForeColor = Color.FromArgb(224, 224, 224);
            button22.Location = new Point(15, 560);
            button22.Margin = new Padding(3, 4, 3, 4);
            button22.Name = "button22";
            button22.Size = new Size(77, 55);
            button22.TabIndex = 30;
            button22.TextImageRelation = TextImageRelation.TextBeforeImage;
            button22.UseVisualStyleBackColor = true;
            button22.Click += button22_Click;
            // 
            // tbl_transport
            // 
            tbl_transport.AllowUserToAddRows = false;
            tbl_transport.AllowUserToDeleteRows = false;
            tbl_transport.AllowUserToResizeColumns = false;
            tbl_transport.AllowUserToResizeRows = false;
            tbl_transport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbl_transport.BackgroundColor = Color.FromArgb(20, 20, 20);
            tbl_transport.BorderStyle = BorderStyle.None;
            tbl_transport.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            tbl_transport.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle31.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle31.ForeColor = Color.LightGray;
            dataGridViewCellStyle31.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle31.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = DataGridViewTriState.True;
            tbl_transport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            tbl_transport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tbl_transport.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn13, dataGridViewTextBoxColumn14, dataGridViewTextBoxColumn15, dataGridViewTextBoxColumn18, Column8, Column9, dataGridViewTextBoxColumn19 });
            dataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle32.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle32.ForeColor = Color.LightGray;
            dataGridViewCellStyle32.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle32.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = DataGridViewTriState.False;
            tbl_transport.DefaultCellStyle = dataGridViewCellStyle32;
            tbl_transport.EnableHeadersVisualStyles = false;
            tbl_transport.Location = new Point(3, 4);
            tbl_transport.Margin = new Padding(3, 4, 3, 4);
            tbl_transport.Name = "tbl_transport";
            tbl_transport.ReadOnly = true;
            tbl_transport.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            tbl_transport.RowHeadersVisible = false;
            tbl_transport.RowHeadersWidth = 51;
            tbl_transport.RowTemplate.Height = 25;
            tbl_transport.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            tbl_transport.Size = new Size(1446, 611);
            tbl_transport.TabIndex = 3;
            tbl_transport.CellContentClick += tbl_transport_CellContentClick;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle33.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle33.ForeColor = Color.White;
            dataGridViewCellStyle33.SelectionBackColor = Color.FromArgb(64, 64, 64);
            dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle33;
            dataGridViewTextBoxColumn13.Frozen = true;
            dataGridViewTextBoxColumn13.HeaderText = "Nummer";
            dataGridViewTextBoxColumn13.MinimumWidth = 6;
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            dataGridViewTextBoxColumn13.Width = 125;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewTextBoxColumn14.HeaderText = "SK";
            dataGridViewTextBoxColumn14.MinimumWidth = 6;
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            dataGridViewTextBoxColumn14.ReadOnly = true;
            dataGridViewTextBoxColumn14.Width = 125;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewTextBoxColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn15.HeaderText = "Name";
            dataGridViewTextBoxColumn15.MinimumWidth = 6;
            dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewTextBoxColumn18.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn18.HeaderText = "Einsatzabschnitt";
            dataGridViewTextBoxColumn18.MinimumWidth = 6;
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // Column8
            // 
            Column8.HeaderText = "Fahrzeug";
            Column8.MinimumWidth = 6;
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            Column8.Width = 125;
            // 
            // Column9
            // 
            Column9.HeaderText = "Ziel";
            Column9.MinimumWidth = 6;
            Column9.Name = "Column9";
            Column9.ReadOnly = true;
            Column9.Width = 125;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewTextBoxColumn19.HeaderText = "Ausgang";
            dataGridViewTextBoxColumn19.MinimumWidth = 6;
            dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            dataGridViewTextBoxColumn19.ReadOnly = true;
            dataGridViewTextBoxColumn19.Width = 125;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(20, 20, 20);
            tabPage2.Controls.Add(tableLayoutPanel5);
            tabPage2.Controls.Add(panel7);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Margin = new Padding(3, 4, 3, 4);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3, 4, 3, 4);
            tabPage2.Size = new Size(1457, 851);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "tabPage2";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.09494F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 79.90506F));
            tableLayoutPanel5.Controls.Add(tableLayoutPanel6, 0, 0);
            tableLayoutPanel5.Controls.Add(tableLayoutPanel7, 2, 0);
            tableLayoutPanel5.Controls.Add(panel13, 1, 0);
            tableLayoutPanel5.Location = new Point(7, 99);
            tableLayoutPanel5.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new Size(1449, 739);
            tableLayoutPanel5.TabIndex = 2;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Controls.Add(panel12, 0, 0);
            tableLayoutPanel6.Controls.Add(panel23, 0, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(0, 0);
            tableLayoutPanel6.Margin = new Padding(0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tableLayoutPanel6.Size = new Size(290, 739);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // panel12
            // 
            panel12.Controls.Add(btn_add_ea);
            panel12.Controls.Add(tv_eas);
            panel12.Controls.Add(lb_ea_name);
            panel12.Controls.Add(pb_ea);
            panel12.Dock = DockStyle.Fill;
            panel12.Location = new Point(0, 0);
            panel12.Margin = new Padding(0);
            panel12.Name = "panel12";
            panel12.Size = new Size(290, 369);
            panel12.TabIndex = 2;
            // 
            // btn_add_ea
            // 
            btn_add_ea.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btn_add_ea.BackgroundImage = (Image)resources.GetObject("btn_add_ea.BackgroundImage");
            btn_add_ea.BackgroundImageLayout = ImageLayout.Zoom;
            btn_add_ea.FlatAppearance.BorderSize = 0;
            btn_add_ea.FlatStyle = FlatStyle.Flat;
            btn_add_ea.ForeColor = Color.FromArgb(224, 224, 224);
            btn_add_ea.Location = new Point(233, 300);
            btn_add_ea.Margin = new Padding(3, 4, 3, 4);
            btn_add_ea.Name = "btn_add_ea";
            btn_add_ea.Size = new Size(57, 67);
            btn_add_ea.TabIndex = 15;
            btn_add_ea.UseVisualStyleBackColor = true;
            btn_add_ea.Click += btn_add_ea_Click;
            // 
            // tv_eas
            // 
            tv_eas.AllowDrop = true;
            tv_eas.BackColor = Color.FromArgb(20, 20, 20);
            tv_eas.BorderStyle = BorderStyle.None;
            tv_eas.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            tv_eas.ForeColor = Color.LightGray;
            tv_eas.Location = new Point(0, 85);
            tv_eas.Margin = new Padding(3, 4, 3, 4);
            tv_eas.Name = "tv_eas";
            tv_eas.Size = new Size(273, 284);
            tv_eas.TabIndex = 0;
            tv_eas.AfterSelect += tv_eas_AfterSelect;
            tv_eas.NodeMouseClick += tv_eas_NodeMouseClick;
            tv_eas.NodeMouseDoubleClick += tv_eas_NodeMouseDoubleClick;
            tv_eas.DragDrop += tv_eas_DragDrop;
            tv_eas.DragEnter += tv_eas_DragEnter;
            // 
            // lb_ea_name
            // 
            lb_ea_name.AutoSize = true;
            lb_ea_name.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            lb_ea_name.ForeColor = Color.LightGray;
            lb_ea_name.Location = new Point(83, 35);
            lb_ea_name.Name = "lb_ea_name";
            lb_ea_name.Size = new Size(0, 25);
            lb_ea_name.TabIndex = 13;
            // 
            // pb_ea
            // 
            pb_ea.Image = Properties.Resources.ea_rahmen;
            pb_ea.Location = new Point(8, 8);
            pb_ea.Margin = new Padding(3, 4, 3, 4);
            pb_ea.Name = "pb_ea";
            pb_ea.Size = new Size(69, 80);
            pb_ea.SizeMode = PictureBoxSizeMode.Zoom;
            pb_ea.TabIndex = 14;
            pb_ea.TabStop = false;
            // 
            // panel23
            // 
            panel23.Controls.Add(txt_suche_einsatzmittel);
            panel23.Controls.Add(lv_stammdaten);
            panel23.Dock = DockStyle.Fill;
            panel23.Location = new Point(0, 369);
            panel23.Margin = new Padding(0);
            panel23.Name = "panel23";
            panel23.Size = new Size(290, 370);
            panel23.TabIndex = 3;
            // 
            // txt_suche_einsatzmittel
            // 
            txt_suche_einsatzmittel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_suche_einsatzmittel.BackColor = Color.FromArgb(40, 40, 40);
            txt_suche_einsatzmittel.BorderStyle = BorderStyle.None;
            txt_suche_einsatzmittel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_suche_einsatzmittel.ForeColor = Color.LightGray;
            txt_suche_einsatzmittel.Location = new Point(6, 332);
            txt_suche_einsatzmittel.Margin = new Padding(3, 4, 3, 4);
            txt_suche_einsatzmittel.Name = "txt_suche_einsatzmittel";
            txt_suche_einsatzmittel.Size = new Size(283, 22);
            txt_suche_einsatzmittel.TabIndex = 23;
            txt_suche_einsatzmittel.Text = "Einsatzmittel suchen";
            txt_suche_einsatzmittel.TextChanged += txt_suche_einsatzmittel_TextChanged;
            txt_suche_einsatzmittel.Enter += txt_suche_einsatzmittel_Enter;
            txt_suche_einsatzmittel.Leave += txt_suche_einsatzmittel_Leave;
            // 
            // lv_stammdaten
            // 
            lv_stammdaten.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lv_stammdaten.BackColor = Color.FromArgb(20, 20, 20);
            lv_stammdaten.BorderStyle = BorderStyle.None;
            lv_stammdaten.Columns.AddRange(new ColumnHeader[] { columnHeader9, columnHeader10 });
            lv_stammdaten.ForeColor = Color.LightGray;
            lv_stammdaten.Location = new Point(3, 0);
            lv_stammdaten.Margin = new Padding(3, 4, 3, 4);
            lv_stammdaten.Name = "lv_stammdaten";
            lv_stammdaten.Size = new Size(287, 314);
            lv_stammdaten.Sorting = SortOrder.Ascending;
            lv_stammdaten.TabIndex = 1;
            lv_stammdaten.UseCompatibleStateImageBehavior = false;
            lv_stammdaten.View = View.Tile;
            lv_stammdaten.MouseDown += lv_stammdaten_MouseDown;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.Controls.Add(tableLayoutPanel8, 0, 0);
            tableLayoutPanel7.Controls.Add(panel11, 0, 1);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(298, 4);
            tableLayoutPanel7.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            tableLayoutPanel7.Size = new Size(1148, 731);
            tableLayoutPanel7.TabIndex = 1;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 3;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel8.Controls.Add(panel10, 2, 0);
            tableLayoutPanel8.Controls.Add(panel9, 1, 0);
            tableLayoutPanel8.Controls.Add(panel8, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(3, 4);
            tableLayoutPanel8.Margin = new Padding(3, 4, 3, 4);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Size = new Size(1142, 357);
            tableLayoutPanel8.TabIndex = 0;
            // 
            // panel10
            // 
            panel10.Controls.Add(btn_add_maßnahme);
            panel10.Controls.Add(pb_maßnahme);
            panel10.Controls.Add(tbl_maßnahmen);
            panel10.Dock = DockStyle.Fill;
            panel10.Location = new Point(760, 0);
            panel10.Margin = new Padding(0);
            panel10.Name = "panel10";
            panel10.Size = new Size(382, 357);
            panel10.TabIndex = 2;
            // 
            // btn_add_maßnahme
            // 
            btn_add_maßnahme.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            btn_add_maßnahme.BackgroundImage = (Image)resources.GetObject("btn_add_maßnahme.BackgroundImage");
            btn_add_maßnahme.BackgroundImageLayout = ImageLayout.Zoom;
            btn_add_maßnahme.FlatAppearance.BorderSize = 0;
            btn_add_maßnahme.FlatStyle = FlatStyle.Flat;
            btn_add_maßnahme.ForeColor = Color.FromArgb(224, 224, 224);
            btn_add_maßnahme.Location = new Point(322, 288);
            btn_add_maßnahme.Margin = new Padding(3, 4, 3, 4);
            btn_add_maßnahme.Name = "btn_add_maßnahme";
            btn_add_maßnahme.Size = new Size(57, 67);
            btn_add_maßnahme.TabIndex = 16;
            btn_add_maßnahme.UseVisualStyleBackColor = true;
            btn_add_maßnahme.Visible = false;
            btn_add_maßnahme.Click += btn_add_maßnahme_Click;
            // 
            // pb_maßnahme
            // 
            pb_maßnahme.BackColor = Color.Transparent;
            pb_maßnahme.Image = (Image)resources.GetObject("pb_maßnahme.Image");
            pb_maßnahme.Location = new Point(0, 40);
            pb_maßnahme.Margin = new Padding(3, 4, 3, 4);
            pb_maßnahme.Name = "pb_maßnahme";
            pb_maßnahme.Size = new Size(387, 317);
            pb_maßnahme.SizeMode = PictureBoxSizeMode.CenterImage;
            pb_maßnahme.TabIndex = 14;
            pb_maßnahme.TabStop = false;
            // 
            // tbl_maßnahmen
            // 
            tbl_maßnahmen.AllowUserToAddRows = false;
            tbl_maßnahmen.AllowUserToDeleteRows = false;
            tbl_maßnahmen.AllowUserToResizeColumns = false;
            tbl_maßnahmen.AllowUserToResizeRows = false;
            tbl_maßnahmen.BackgroundColor = Color.FromArgb(20, 20, 20);
            tbl_maßnahmen.BorderStyle = BorderStyle.None;
            tbl_maßnahmen.CellBorderStyle = DataGridViewCellBorderStyle.None;
            tbl_maßnahmen.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = Color.FromArgb(20, 20, 20);
            dataGridViewCellStyle34.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle34.ForeColor = Color.LightGray;
            dataGridViewCellStyle34.SelectionBackColor = Color.FromArgb(60, 60, 60);
            dataGridViewCellStyle34.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = DataGridViewTriState.True;
            tbl_maßnahmen.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
            tbl_maßnahmen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            tbl_maßnahmen.ColumnHeadersVisible = false;
            tbl_maßnahmen.Columns.AddRange(new DataGridViewColumn[] { dataGridViewImageColumn4, dataGridViewTextBoxColumn22, dataGridViewTextBoxColumn23 });
        }
    }
}
