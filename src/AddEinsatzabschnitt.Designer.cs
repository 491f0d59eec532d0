namespace eFÜ_Modern
{
    partial class AddEinsatzabschnitt
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEinsatzabschnitt));
            btn_exit = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel8 = new System.Windows.Forms.Panel();
            button6 = new System.Windows.Forms.Button();
            panel7 = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            lb_liegezeit = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            btn_ausgang = new System.Windows.Forms.Button();
            txt_ausgangszeit = new System.Windows.Forms.TextBox();
            btn_eingang = new System.Windows.Forms.Button();
            txt_eingangszeit = new System.Windows.Forms.TextBox();
            txt_adresszusatz = new System.Windows.Forms.TextBox();
            txt_straße = new System.Windows.Forms.TextBox();
            txt_plz = new System.Windows.Forms.TextBox();
            txt_wohnort = new System.Windows.Forms.TextBox();
            txt_krankenkasse = new System.Windows.Forms.TextBox();
            cb_infektiös = new System.Windows.Forms.CheckBox();
            cb_na = new System.Windows.Forms.CheckBox();
            cb_transportpfichtig = new System.Windows.Forms.CheckBox();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            txt_rettungsmittel = new System.Windows.Forms.TextBox();
            txt_ziel = new System.Windows.Forms.TextBox();
            panel3 = new System.Windows.Forms.Panel();
            p_sk = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            sk_ex = new System.Windows.Forms.Button();
            btn_sk3 = new System.Windows.Forms.Button();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage2 = new System.Windows.Forms.TabPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            cb_uea = new System.Windows.Forms.CheckBox();
            btn_ok = new System.Windows.Forms.Button();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            btn_hiorg = new System.Windows.Forms.Button();
            btn_fw = new System.Windows.Forms.Button();
            btn_behörde = new System.Windows.Forms.Button();
            btn_thw = new System.Windows.Forms.Button();
            btn_pol = new System.Windows.Forms.Button();
            btn_führung = new System.Windows.Forms.Button();
            txt_arbeitsgruppe = new System.Windows.Forms.TextBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            txt_führungsgruppe = new System.Windows.Forms.TextBox();
            txt_parent_uea = new System.Windows.Forms.TextBox();
            txt_ea_name = new System.Windows.Forms.TextBox();
            txt_ea_ort = new System.Windows.Forms.TextBox();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel8.SuspendLayout();
            panel3.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = eFÜ_Modern.Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_exit.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_exit.Location = new System.Drawing.Point(314, 7);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new System.Drawing.Size(60, 60);
            btn_exit.TabIndex = 2;
            btn_exit.UseVisualStyleBackColor = true;
            btn_exit.Click += btn_exit_Click;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            panel1.Controls.Add(btn_exit);
            panel1.Controls.Add(panel4);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(377, 71);
            panel1.TabIndex = 3;
            panel1.Paint += panel1_Paint;
            // 
            // panel4
            // 
            panel4.BackColor = System.Drawing.Color.LightGray;
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 69);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(377, 2);
            panel4.TabIndex = 2;
            // 
            // tabControl1
            // 
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(200, 100);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            tabPage1.Location = new System.Drawing.Point(0, 0);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(200, 100);
            tabPage1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tableLayoutPanel1.Controls.Add(panel8, 2, 1);
            tableLayoutPanel1.Controls.Add(panel7, 1, 1);
            tableLayoutPanel1.Controls.Add(panel6, 0, 1);
            tableLayoutPanel1.Controls.Add(panel5, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panel8
            // 
            panel8.Controls.Add(button6);
            panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            panel8.Location = new System.Drawing.Point(135, 109);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(62, 166);
            panel8.TabIndex = 5;
            // 
            // button6
            // 
            button6.BackgroundImage = (System.Drawing.Image)resources.GetObject("button6.BackgroundImage");
            button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            button6.Dock = System.Windows.Forms.DockStyle.Bottom;
            button6.FlatAppearance.BorderSize = 0;
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button6.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            button6.Location = new System.Drawing.Point(0, 121);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(62, 45);
            button6.TabIndex = 5;
            button6.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            panel7.Location = new System.Drawing.Point(69, 109);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(60, 100);
            panel7.TabIndex = 6;
            // 
            // panel6
            // 
            panel6.Location = new System.Drawing.Point(3, 109);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(60, 100);
            panel6.TabIndex = 7;
            // 
            // panel5
            // 
            panel5.Location = new System.Drawing.Point(135, 3);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(62, 100);
            panel5.TabIndex = 8;
            // 
            // lb_liegezeit
            // 
            lb_liegezeit.Location = new System.Drawing.Point(0, 0);
            lb_liegezeit.Name = "lb_liegezeit";
            lb_liegezeit.Size = new System.Drawing.Size(100, 23);
            lb_liegezeit.TabIndex = 0;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 23);
            label3.TabIndex = 0;
            // 
            // btn_ausgang
            // 
            btn_ausgang.Location = new System.Drawing.Point(0, 0);
            btn_ausgang.Name = "btn_ausgang";
            btn_ausgang.Size = new System.Drawing.Size(75, 23);
            btn_ausgang.TabIndex = 0;
            // 
            // txt_ausgangszeit
            // 
            txt_ausgangszeit.Location = new System.Drawing.Point(0, 0);
            txt_ausgangszeit.Name = "txt_ausgangszeit";
            txt_ausgangszeit.Size = new System.Drawing.Size(100, 23);
            txt_ausgangszeit.TabIndex = 0;
            // 
            // btn_eingang
            // 
            btn_eingang.Location = new System.Drawing.Point(0, 0);
            btn_eingang.Name = "btn_eingang";
            btn_eingang.Size = new System.Drawing.Size(75, 23);
            btn_eingang.TabIndex = 0;
            // 
            // txt_eingangszeit
            // 
            txt_eingangszeit.Location = new System.Drawing.Point(0, 0);
            txt_eingangszeit.Name = "txt_eingangszeit";
            txt_eingangszeit.Size = new System.Drawing.Size(100, 23);
            txt_eingangszeit.TabIndex = 0;
            // 
            // txt_adresszusatz
            // 
            txt_adresszusatz.Location = new System.Drawing.Point(0, 0);
            txt_adresszusatz.Name = "txt_adresszusatz";
            txt_adresszusatz.Size = new System.Drawing.Size(100, 23);
            txt_adresszusatz.TabIndex = 0;
            // 
            // txt_straße
            // 
            txt_straße.Location = new System.Drawing.Point(0, 0);
            txt_straße.Name = "txt_straße";
            txt_straße.Size = new System.Drawing.Size(100, 23);
            txt_straße.TabIndex = 0;
            // 
            // txt_plz
            // 
            txt_plz.Location = new System.Drawing.Point(0, 0);
            txt_plz.Name = "txt_plz";
            txt_plz.Size = new System.Drawing.Size(100, 23);
            txt_plz.TabIndex = 0;
            // 
            // txt_wohnort
            // 
            txt_wohnort.Location = new System.Drawing.Point(0, 0);
            txt_wohnort.Name = "txt_wohnort";
            txt_wohnort.Size = new System.Drawing.Size(100, 23);
            txt_wohnort.TabIndex = 0;
            // 
            // txt_krankenkasse
            // 
            txt_krankenkasse.Location = new System.Drawing.Point(0, 0);
            txt_krankenkasse.Name = "txt_krankenkasse";
            txt_krankenkasse.Size = new System.Drawing.Size(100, 23);
            txt_krankenkasse.TabIndex = 0;
            // 
            // cb_infektiös
            // 
            cb_infektiös.Location = new System.Drawing.Point(0, 0);
            cb_infektiös.Name = "cb_infektiös";
            cb_infektiös.Size = new System.Drawing.Size(104, 24);
            cb_infektiös.TabIndex = 0;
            // 
            // cb_na
            // 
            cb_na.Location = new System.Drawing.Point(0, 0);
            cb_na.Name = "cb_na";
            cb_na.Size = new System.Drawing.Size(104, 24);
            cb_na.TabIndex = 0;
            // 
            // cb_transportpfichtig
            // 
            cb_transportpfichtig.Location = new System.Drawing.Point(0, 0);
            cb_transportpfichtig.Name = "cb_transportpfichtig";
            cb_transportpfichtig.Size = new System.Drawing.Size(104, 24);
            cb_transportpfichtig.TabIndex = 0;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(0, 0);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 0;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(0, 0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 0;
            // 
            // txt_rettungsmittel
            // 
            txt_rettungsmittel.Location = new System.Drawing.Point(0, 0);
            txt_rettungsmittel.Name = "txt_rettungsmittel";
            txt_rettungsmittel.Size = new System.Drawing.Size(100, 23);
            txt_rettungsmittel.TabIndex = 0;
            // 
            // txt_ziel
            // 
            txt_ziel.Location = new System.Drawing.Point(0, 0);
            txt_ziel.Name = "txt_ziel";
            txt_ziel.Size = new System.Drawing.Size(100, 23);
            txt_ziel.TabIndex = 0;
            // 
            // panel3
            // 
            panel3.Controls.Add(p_sk);
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(200, 100);
            panel3.TabIndex = 0;
            // 
            // p_sk
            // 
            p_sk.BackColor = System.Drawing.Color.Red;
            p_sk.Location = new System.Drawing.Point(4, 90);
            p_sk.Name = "p_sk";
            p_sk.Size = new System.Drawing.Size(252, 14);
            p_sk.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(sk_ex, 3, 0);
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // sk_ex
            // 
            sk_ex.Location = new System.Drawing.Point(153, 3);
            sk_ex.Name = "sk_ex";
            sk_ex.Size = new System.Drawing.Size(44, 23);
            sk_ex.TabIndex = 0;
            // 
            // btn_sk3
            // 
            btn_sk3.Location = new System.Drawing.Point(0, 0);
            btn_sk3.Name = "btn_sk3";
            btn_sk3.Size = new System.Drawing.Size(75, 23);
            btn_sk3.TabIndex = 0;
            // 
            // tabControl2
            // 
            tabControl2.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tabControl2.Controls.Add(tabPage2);
            tabControl2.Location = new System.Drawing.Point(-11, 41);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new System.Drawing.Size(799, 631);
            tabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            tabControl2.TabIndex = 4;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            tabPage2.Controls.Add(tableLayoutPanel3);
            tabPage2.Location = new System.Drawing.Point(4, 27);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(791, 600);
            tabPage2.TabIndex = 0;
            tabPage2.Text = "tabPage2";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(panel2, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new System.Drawing.Size(785, 594);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.Controls.Add(cb_uea);
            panel2.Controls.Add(btn_ok);
            panel2.Controls.Add(tableLayoutPanel4);
            panel2.Controls.Add(txt_arbeitsgruppe);
            panel2.Controls.Add(pictureBox1);
            panel2.Controls.Add(txt_führungsgruppe);
            panel2.Controls.Add(txt_parent_uea);
            panel2.Controls.Add(txt_ea_name);
            panel2.Controls.Add(txt_ea_ort);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(386, 588);
            panel2.TabIndex = 0;
            // 
            // cb_uea
            // 
            cb_uea.AutoSize = true;
            cb_uea.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cb_uea.ForeColor = System.Drawing.Color.LightGray;
            cb_uea.Location = new System.Drawing.Point(13, 379);
            cb_uea.Name = "cb_uea";
            cb_uea.Size = new System.Drawing.Size(179, 25);
            cb_uea.TabIndex = 33;
            cb_uea.Text = "Untereinsatzabschnitt";
            cb_uea.UseVisualStyleBackColor = true;
            cb_uea.CheckedChanged += cb_uea_CheckedChanged_1;
            // 
            // btn_ok
            // 
            btn_ok.BackgroundImage = (System.Drawing.Image)resources.GetObject("btn_ok.BackgroundImage");
            btn_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_ok.Dock = System.Windows.Forms.DockStyle.Bottom;
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_ok.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_ok.Location = new System.Drawing.Point(0, 543);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new System.Drawing.Size(386, 45);
            btn_ok.TabIndex = 32;
            btn_ok.UseVisualStyleBackColor = true;
            btn_ok.Click += btn_ok_Click;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(btn_hiorg, 1, 1);
            tableLayoutPanel4.Controls.Add(btn_fw, 1, 0);
            tableLayoutPanel4.Controls.Add(btn_behörde, 0, 1);
            tableLayoutPanel4.Controls.Add(btn_thw, 0, 2);
            tableLayoutPanel4.Controls.Add(btn_pol, 1, 2);
            tableLayoutPanel4.Controls.Add(btn_führung, 0, 0);
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 170);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new System.Drawing.Size(373, 139);
            tableLayoutPanel4.TabIndex = 1;
            // 
            // btn_hiorg
            // 
            btn_hiorg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_hiorg.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_hiorg.FlatAppearance.BorderSize = 0;
            btn_hiorg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_hiorg.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_hiorg.Image = (System.Drawing.Image)resources.GetObject("btn_hiorg.Image");
            btn_hiorg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_hiorg.Location = new System.Drawing.Point(189, 50);
            btn_hiorg.Name = "btn_hiorg";
            btn_hiorg.Size = new System.Drawing.Size(181, 41);
            btn_hiorg.TabIndex = 6;
            btn_hiorg.Text = "Hilfsorganisation";
            btn_hiorg.UseVisualStyleBackColor = true;
            btn_hiorg.Click += btn_hiorg_Click;
            // 
            // btn_fw
            // 
            btn_fw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_fw.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_fw.FlatAppearance.BorderSize = 0;
            btn_fw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_fw.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_fw.Image = (System.Drawing.Image)resources.GetObject("btn_fw.Image");
            btn_fw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_fw.Location = new System.Drawing.Point(189, 3);
            btn_fw.Name = "btn_fw";
            btn_fw.Size = new System.Drawing.Size(181, 41);
            btn_fw.TabIndex = 6;
            btn_fw.Text = "Feuerwehr";
            btn_fw.UseVisualStyleBackColor = true;
            btn_fw.Click += btn_fw_Click;
            // 
            // btn_behörde
            // 
            btn_behörde.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_behörde.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_behörde.FlatAppearance.BorderSize = 0;
            btn_behörde.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_behörde.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_behörde.Image = (System.Drawing.Image)resources.GetObject("btn_behörde.Image");
            btn_behörde.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_behörde.Location = new System.Drawing.Point(3, 50);
            btn_behörde.Name = "btn_behörde";
            btn_behörde.Size = new System.Drawing.Size(180, 41);
            btn_behörde.TabIndex = 6;
            btn_behörde.Text = "Behörde";
            btn_behörde.UseVisualStyleBackColor = true;
            btn_behörde.Click += btn_behörde_Click;
            // 
            // btn_thw
            // 
            btn_thw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_thw.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_thw.FlatAppearance.BorderSize = 0;
            btn_thw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_thw.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_thw.Image = (System.Drawing.Image)resources.GetObject("btn_thw.Image");
            btn_thw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_thw.Location = new System.Drawing.Point(3, 97);
            btn_thw.Name = "btn_thw";
            btn_thw.Size = new System.Drawing.Size(180, 39);
            btn_thw.TabIndex = 8;
            btn_thw.Text = "THW";
            btn_thw.UseVisualStyleBackColor = true;
            btn_thw.Click += btn_thw_Click;
            // 
            // btn_pol
            // 
            btn_pol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_pol.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_pol.FlatAppearance.BorderSize = 0;
            btn_pol.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_pol.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_pol.Image = (System.Drawing.Image)resources.GetObject("btn_pol.Image");
            btn_pol.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_pol.Location = new System.Drawing.Point(189, 97);
            btn_pol.Name = "btn_pol";
            btn_pol.Size = new System.Drawing.Size(181, 39);
            btn_pol.TabIndex = 7;
            btn_pol.Text = "Polizei";
            btn_pol.UseVisualStyleBackColor = true;
            btn_pol.Click += btn_pol_Click;
            // 
            // btn_führung
            // 
            btn_führung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_führung.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_führung.FlatAppearance.BorderSize = 0;
            btn_führung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_führung.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_führung.Image = (System.Drawing.Image)resources.GetObject("btn_führung.Image");
            btn_führung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_führung.Location = new System.Drawing.Point(3, 3);
            btn_führung.Name = "btn_führung";
            btn_führung.Size = new System.Drawing.Size(180, 41);
            btn_führung.TabIndex = 6;
            btn_führung.Text = "Führung";
            btn_führung.UseVisualStyleBackColor = true;
            btn_führung.Click += btn_führung_Click;
            // 
            // txt_arbeitsgruppe
            // 
            txt_arbeitsgruppe.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_arbeitsgruppe.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            txt_arbeitsgruppe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_arbeitsgruppe.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txt_arbeitsgruppe.ForeColor = System.Drawing.Color.LightGray;
            txt_arbeitsgruppe.Location = new System.Drawing.Point(13, 464);
            txt_arbeitsgruppe.Name = "txt_arbeitsgruppe";
            txt_arbeitsgruppe.Size = new System.Drawing.Size(353, 22);
            txt_arbeitsgruppe.TabIndex = 31;
            txt_arbeitsgruppe.Text = "Arbeitsgruppe";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.ea_rahmen;
            pictureBox1.Location = new System.Drawing.Point(114, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(150, 150);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // txt_führungsgruppe
            // 
            txt_führungsgruppe.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_führungsgruppe.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            txt_führungsgruppe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_führungsgruppe.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txt_führungsgruppe.ForeColor = System.Drawing.Color.LightGray;
            txt_führungsgruppe.Location = new System.Drawing.Point(13, 436);
            txt_führungsgruppe.Name = "txt_führungsgruppe";
            txt_führungsgruppe.Size = new System.Drawing.Size(353, 22);
            txt_führungsgruppe.TabIndex = 30;
            txt_führungsgruppe.Text = "Führungsgruppe";
            // 
            // txt_parent_uea
            // 
            txt_parent_uea.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_parent_uea.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            txt_parent_uea.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txt_parent_uea.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            txt_parent_uea.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_parent_uea.Enabled = false;
            txt_parent_uea.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txt_parent_uea.ForeColor = System.Drawing.Color.LightGray;
            txt_parent_uea.Location = new System.Drawing.Point(13, 408);
            txt_parent_uea.Name = "txt_parent_uea";
            txt_parent_uea.Size = new System.Drawing.Size(353, 22);
            txt_parent_uea.TabIndex = 28;
            txt_parent_uea.Text = "Übergeordneter Einsatzabschnitt";
            txt_parent_uea.TextChanged += txt_parent_uea_TextChanged;
            txt_parent_uea.Enter += txt_parent_uea_Enter;
            // 
            // txt_ea_name
            // 
            txt_ea_name.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_ea_name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            txt_ea_name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txt_ea_name.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            txt_ea_name.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_ea_name.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txt_ea_name.ForeColor = System.Drawing.Color.LightGray;
            txt_ea_name.Location = new System.Drawing.Point(13, 321);
            txt_ea_name.Name = "txt_ea_name";
            txt_ea_name.Size = new System.Drawing.Size(353, 22);
            txt_ea_name.TabIndex = 24;
            txt_ea_name.Text = "Name Einsatzabschnitt*";
            txt_ea_name.TextChanged += txt_ea_name_TextChanged;
            txt_ea_name.Enter += txt_ea_name_Enter;
            // 
            // txt_ea_ort
            // 
            txt_ea_ort.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txt_ea_ort.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            txt_ea_ort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_ea_ort.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txt_ea_ort.ForeColor = System.Drawing.Color.LightGray;
            txt_ea_ort.Location = new System.Drawing.Point(13, 349);
            txt_ea_ort.Name = "txt_ea_ort";
            txt_ea_ort.Size = new System.Drawing.Size(269, 22);
            txt_ea_ort.TabIndex = 25;
            txt_ea_ort.Text = "Ort";
            // 
            // AddEinsatzabschnitt
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(377, 664);
            Controls.Add(panel1);
            Controls.Add(tabControl2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "AddEinsatzabschnitt";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "AddEinsatzabschnitt";
            Load += AddEinsatzabschnitt_Load;
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel3.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lb_liegezeit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_ausgang;
        private System.Windows.Forms.TextBox txt_ausgangszeit;
        private System.Windows.Forms.Button btn_eingang;
        private System.Windows.Forms.TextBox txt_eingangszeit;
        private System.Windows.Forms.TextBox txt_adresszusatz;
        private System.Windows.Forms.TextBox txt_straße;
        private System.Windows.Forms.TextBox txt_plz;
        private System.Windows.Forms.TextBox txt_wohnort;
        private System.Windows.Forms.TextBox txt_krankenkasse;
        private System.Windows.Forms.CheckBox cb_infektiös;
        private System.Windows.Forms.CheckBox cb_na;
        private System.Windows.Forms.CheckBox cb_transportpfichtig;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txt_rettungsmittel;
        private System.Windows.Forms.TextBox txt_ziel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel p_sk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button sk_ex;
        private System.Windows.Forms.Button btn_sk3;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btn_hiorg;
        private System.Windows.Forms.Button btn_fw;
        private System.Windows.Forms.Button btn_behörde;
        private System.Windows.Forms.Button btn_thw;
        private System.Windows.Forms.Button btn_pol;
        private System.Windows.Forms.Button btn_führung;
        private System.Windows.Forms.TextBox txt_arbeitsgruppe;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txt_führungsgruppe;
        private System.Windows.Forms.TextBox txt_parent_uea;
        private System.Windows.Forms.TextBox txt_ea_name;
        private System.Windows.Forms.TextBox txt_ea_ort;
        private System.Windows.Forms.CheckBox cb_uea;
    }
}
