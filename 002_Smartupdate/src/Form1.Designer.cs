using CustomControls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Borderless 800x600 form; panel1 scrolls inside outpanel via customScrollbar1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.outpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sdaold = new System.Windows.Forms.Label();
            this.btn_sda = new System.Windows.Forms.Button();
            this.dlanold = new System.Windows.Forms.Label();
            this.osdold = new System.Windows.Forms.Label();
            this.touchpadold = new System.Windows.Forms.Label();
            this.cardreaderold = new System.Windows.Forms.Label();
            this.intelrpsold = new System.Windows.Forms.Label();
            this.intelmeold = new System.Windows.Forms.Label();
            this.usb30old = new System.Windows.Forms.Label();
            this.btold = new System.Windows.Forms.Label();
            this.three5gold = new System.Windows.Forms.Label();
            this.wifiold = new System.Windows.Forms.Label();
            this.lanold = new System.Windows.Forms.Label();
            this.audioold = new System.Windows.Forms.Label();
            this.nvgaold = new System.Windows.Forms.Label();
            this.vgaold = new System.Windows.Forms.Label();
            this.chipsetold = new System.Windows.Forms.Label();
            this.intelrsold = new System.Windows.Forms.Label();
            this.btn_dlan = new System.Windows.Forms.Button();
            this.btn_cardreader = new System.Windows.Forms.Button();
            this.btn_three5g = new System.Windows.Forms.Button();
            this.btn_bt = new System.Windows.Forms.Button();
            this.btn_wifi = new System.Windows.Forms.Button();
            this.btn_lan = new System.Windows.Forms.Button();
            this.btn_audio = new System.Windows.Forms.Button();
            this.btn_nvga = new System.Windows.Forms.Button();
            this.btn_vga = new System.Windows.Forms.Button();
            this.btn_intelrps = new System.Windows.Forms.Button();
            this.btn_intelme = new System.Windows.Forms.Button();
            this.btn_chipset = new System.Windows.Forms.Button();
            this.btn_usb30 = new System.Windows.Forms.Button();
            this.btn_touchpad = new System.Windows.Forms.Button();
            this.btn_osd = new System.Windows.Forms.Button();
            this.btn_intelrs = new System.Windows.Forms.Button();
            this.other_bg3 = new System.Windows.Forms.PictureBox();
            this.other_bg2 = new System.Windows.Forms.PictureBox();
            this.other_bg = new System.Windows.Forms.PictureBox();
            this.osd_bg3 = new System.Windows.Forms.PictureBox();
            this.device_bg3 = new System.Windows.Forms.PictureBox();
            this.communication_bg3 = new System.Windows.Forms.PictureBox();
            this.audio_bg3 = new System.Windows.Forms.PictureBox();
            this.vga_bg3 = new System.Windows.Forms.PictureBox();
            this.chipset_bg3 = new System.Windows.Forms.PictureBox();
            this.chipset_bg2 = new System.Windows.Forms.PictureBox();
            this.osd_bg2 = new System.Windows.Forms.PictureBox();
            this.device_bg2 = new System.Windows.Forms.PictureBox();
            this.communication_bg2 = new System.Windows.Forms.PictureBox();
            this.audio_bg2 = new System.Windows.Forms.PictureBox();
            this.vga_bg2 = new System.Windows.Forms.PictureBox();
            this.osd_bg = new System.Windows.Forms.PictureBox();
            this.device_bg = new System.Windows.Forms.PictureBox();
            this.communication_bg = new System.Windows.Forms.PictureBox();
            this.audio_bg = new System.Windows.Forms.PictureBox();
            this.vga_bg = new System.Windows.Forms.PictureBox();
            this.chipset_bg = new System.Windows.Forms.PictureBox();
            this.close = new System.Windows.Forms.Button();
            this.smaller = new System.Windows.Forms.Button();
            this.OSLabel = new System.Windows.Forms.Label();
            this.bitLabel = new System.Windows.Forms.Label();
            this.modelLabel = new System.Windows.Forms.Label();
            this.appICON = new System.Windows.Forms.NotifyIcon(this.components);
            this.LINE1 = new System.Windows.Forms.PictureBox();
            this.title_1 = new System.Windows.Forms.Label();
            this.title_2 = new System.Windows.Forms.Label();
            this.title3 = new System.Windows.Forms.Label();
            this.down4 = new System.Windows.Forms.PictureBox();
            this.down5 = new System.Windows.Forms.PictureBox();
            this.down6 = new System.Windows.Forms.PictureBox();
            this.down3 = new System.Windows.Forms.PictureBox();
            this.down1 = new System.Windows.Forms.PictureBox();
            this.down2 = new System.Windows.Forms.PictureBox();
            this.customScrollbar1 = new CustomControls.CustomScrollbar();
            this.Line2 = new System.Windows.Forms.PictureBox();
            this.Line3 = new System.Windows.Forms.PictureBox();
            this.checkin = new System.Windows.Forms.Timer(this.components);
            this.op = new System.Windows.Forms.Timer(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.dead = new System.Windows.Forms.Timer(this.components);
            this.panel_bottom = new System.Windows.Forms.PictureBox();
            this.outpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LINE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.down4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.down5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.down6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.down3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.down1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.down2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_bottom)).BeginInit();
            this.SuspendLayout();
            // 
            // outpanel
            // 
            this.outpanel.BackColor = System.Drawing.Color.Transparent;
            this.outpanel.Controls.Add(this.panel1);
            this.outpanel.Location = new System.Drawing.Point(22, 104);
            this.outpanel.Name = "outpanel";
            this.outpanel.Size = new System.Drawing.Size(753, 452);
            this.outpanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panel1.Controls.Add(this.sdaold);
            this.panel1.Controls.Add(this.btn_sda);
            this.panel1.Controls.Add(this.dlanold);
            this.panel1.Controls.Add(this.osdold);
            this.panel1.Controls.Add(this.touchpadold);
            this.panel1.Controls.Add(this.cardreaderold);
            this.panel1.Controls.Add(this.intelrpsold);
            this.panel1.Controls.Add(this.intelmeold);
            this.panel1.Controls.Add(this.usb30old);
            this.panel1.Controls.Add(this.btold);
            this.panel1.Controls.Add(this.three5gold);
            this.panel1.Controls.Add(this.wifiold);
            this.panel1.Controls.Add(this.lanold);
            this.panel1.Controls.Add(this.audioold);
            this.panel1.Controls.Add(this.nvgaold);
            this.panel1.Controls.Add(this.vgaold);
            this.panel1.Controls.Add(this.chipsetold);
            this.panel1.Controls.Add(this.intelrsold);
            this.panel1.Controls.Add(this.btn_dlan);
            this.panel1.Controls.Add(this.btn_cardreader);
            this.panel1.Controls.Add(this.btn_three5g);
            this.panel1.Controls.Add(this.btn_bt);
            this.panel1.Controls.Add(this.btn_wifi);
            this.panel1.Controls.Add(this.btn_lan);
            this.panel1.Controls.Add(this.btn_audio);
            this.panel1.Controls.Add(this.btn_nvga);
            this.panel1.Controls.Add(this.btn_vga);
            this.panel1.Controls.Add(this.btn_intelrps);
            this.panel1.Controls.Add(this.btn_intelme);
            this.panel1.Controls.Add(this.btn_chipset);
            this.panel1.Controls.Add(this.btn_usb30);
            this.panel1.Controls.Add(this.btn_touchpad);
            this.panel1.Controls.Add(this.btn_osd);
            this.panel1.Controls.Add(this.btn_intelrs);
            this.panel1.Controls.Add(this.other_bg3);
            this.panel1.Controls.Add(this.other_bg2);
            this.panel1.Controls.Add(this.other_bg);
            this.panel1.Controls.Add(this.osd_bg3);
            this.panel1.Controls.Add(this.device_bg3);
            this.panel1.Controls.Add(this.communication_bg3);
            this.panel1.Controls.Add(this.audio_bg3);
            this.panel1.Controls.Add(this.vga_bg3);
            this.panel1.Controls.Add(this.chipset_bg3);
            this.panel1.Controls.Add(this.chipset_bg2);
            this.panel1.Controls.Add(this.osd_bg2);
            this.panel1.Controls.Add(this.device_bg2);
            this.panel1.Controls.Add(this.communication_bg2);
            this.panel1.Controls.Add(this.audio_bg2);
            this.panel1.Controls.Add(this.vga_bg2);
            this.panel1.Controls.Add(this.osd_bg);
            this.panel1.Controls.Add(this.device_bg);
            this.panel1.Controls.Add(this.communication_bg);
            this.panel1.Controls.Add(this.audio_bg);
            this.panel1.Controls.Add(this.vga_bg);
            this.panel1.Controls.Add(this.chipset_bg);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 452);
            this.panel1.TabIndex = 1;
            // 
            // sdaold
            // 
            this.sdaold.AutoSize = true;
            this.sdaold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.sdaold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.sdaold.ForeColor = System.Drawing.Color.Black;
            this.sdaold.Location = new System.Drawing.Point(352, 56);
            this.sdaold.Name = "sdaold";
            this.sdaold.Size = new System.Drawing.Size(49, 19);
            this.sdaold.TabIndex = 72;
            this.sdaold.Text = "sdaold";
            // 
            // btn_sda
            // 
            this.btn_sda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_sda.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_sda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_sda.FlatAppearance.BorderSize = 0;
            this.btn_sda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_sda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_sda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sda.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_sda.ForeColor = System.Drawing.Color.Black;
            this.btn_sda.Location = new System.Drawing.Point(264, 3);
            this.btn_sda.Name = "btn_sda";
            this.btn_sda.Size = new System.Drawing.Size(218, 34);
            this.btn_sda.TabIndex = 71;
            this.btn_sda.TabStop = false;
            this.btn_sda.UseVisualStyleBackColor = false;
            this.btn_sda.Click += new System.EventHandler(this.btn_sda_Click);
            this.btn_sda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_sda_MouseDown);
            this.btn_sda.MouseLeave += new System.EventHandler(this.btn_sda_MouseLeave);
            this.btn_sda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_sda_MouseMove);
            // 
            // dlanold
            // 
            this.dlanold.AutoSize = true;
            this.dlanold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.dlanold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dlanold.ForeColor = System.Drawing.Color.Black;
            this.dlanold.Location = new System.Drawing.Point(514, 202);
            this.dlanold.Name = "dlanold";
            this.dlanold.Size = new System.Drawing.Size(54, 19);
            this.dlanold.TabIndex = 68;
            this.dlanold.Text = "dlanold";
            // 
            // osdold
            // 
            this.osdold.AutoSize = true;
            this.osdold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.osdold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.osdold.ForeColor = System.Drawing.Color.Black;
            this.osdold.Location = new System.Drawing.Point(551, 198);
            this.osdold.Name = "osdold";
            this.osdold.Size = new System.Drawing.Size(50, 19);
            this.osdold.TabIndex = 23;
            this.osdold.Text = "osdold";
            // 
            // touchpadold
            // 
            this.touchpadold.AutoSize = true;
            this.touchpadold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.touchpadold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.touchpadold.ForeColor = System.Drawing.Color.Black;
            this.touchpadold.Location = new System.Drawing.Point(339, 130);
            this.touchpadold.Name = "touchpadold";
            this.touchpadold.Size = new System.Drawing.Size(86, 19);
            this.touchpadold.TabIndex = 21;
            this.touchpadold.Text = "touchpadold";
            // 
            // cardreaderold
            // 
            this.cardreaderold.AutoSize = true;
            this.cardreaderold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.cardreaderold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cardreaderold.ForeColor = System.Drawing.Color.Black;
            this.cardreaderold.Location = new System.Drawing.Point(501, 123);
            this.cardreaderold.Name = "cardreaderold";
            this.cardreaderold.Size = new System.Drawing.Size(93, 19);
            this.cardreaderold.TabIndex = 17;
            this.cardreaderold.Text = "cardreaderold";
            // 
            // intelrpsold
            // 
            this.intelrpsold.AutoSize = true;
            this.intelrpsold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.intelrpsold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.intelrpsold.ForeColor = System.Drawing.Color.Black;
            this.intelrpsold.Location = new System.Drawing.Point(408, 179);
            this.intelrpsold.Name = "intelrpsold";
            this.intelrpsold.Size = new System.Drawing.Size(73, 19);
            this.intelrpsold.TabIndex = 29;
            this.intelrpsold.Text = "intelrpsold";
            // 
            // intelmeold
            // 
            this.intelmeold.AutoSize = true;
            this.intelmeold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.intelmeold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.intelmeold.ForeColor = System.Drawing.Color.Black;
            this.intelmeold.Location = new System.Drawing.Point(511, 85);
            this.intelmeold.Name = "intelmeold";
            this.intelmeold.Size = new System.Drawing.Size(73, 19);
            this.intelmeold.TabIndex = 27;
            this.intelmeold.Text = "intelmeold";
            // 
            // usb30old
            // 
            this.usb30old.AutoSize = true;
            this.usb30old.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.usb30old.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.usb30old.ForeColor = System.Drawing.Color.Black;
            this.usb30old.Location = new System.Drawing.Point(526, 111);
            this.usb30old.Name = "usb30old";
            this.usb30old.Size = new System.Drawing.Size(66, 19);
            this.usb30old.TabIndex = 19;
            this.usb30old.Text = "usb30old";
            // 
            // btold
            // 
            this.btold.AutoSize = true;
            this.btold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.btold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btold.ForeColor = System.Drawing.Color.Black;
            this.btold.Location = new System.Drawing.Point(501, WM_NCLBUTTONDOWN);
            this.btold.Name = "btold";
            this.btold.Size = new System.Drawing.Size(41, 19);
            this.btold.TabIndex = 15;
            this.btold.Text = "btold";
            // 
            // three5gold
            // 
            this.three5gold.AutoSize = true;
            this.three5gold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.three5gold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.three5gold.ForeColor = System.Drawing.Color.Black;
            this.three5gold.Location = new System.Drawing.Point(316, 200);
            this.three5gold.Name = "three5gold";
            this.three5gold.Size = new System.Drawing.Size(76, 19);
            this.three5gold.TabIndex = 13;
            this.three5gold.Text = "three5gold";
            // 
            // wifiold
            // 
            this.wifiold.AutoSize = true;
            this.wifiold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.wifiold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wifiold.ForeColor = System.Drawing.Color.Black;
            this.wifiold.Location = new System.Drawing.Point(498, 140);
            this.wifiold.Name = "wifiold";
            this.wifiold.Size = new System.Drawing.Size(48, 19);
            this.wifiold.TabIndex = 11;
            this.wifiold.Text = "wifiold";
            // 
            // lanold
            // 
            this.lanold.AutoSize = true;
            this.lanold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.lanold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lanold.ForeColor = System.Drawing.Color.Black;
            this.lanold.Location = new System.Drawing.Point(379, 158);
            this.lanold.Name = "lanold";
            this.lanold.Size = new System.Drawing.Size(46, 19);
            this.lanold.TabIndex = 9;
            this.lanold.Text = "lanold";
            // 
            // audioold
            // 
            this.audioold.AutoSize = true;
            this.audioold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.audioold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.audioold.ForeColor = System.Drawing.Color.Black;
            this.audioold.Location = new System.Drawing.Point(399, 85);
            this.audioold.Name = "audioold";
            this.audioold.Size = new System.Drawing.Size(62, 19);
            this.audioold.TabIndex = 7;
            this.audioold.Text = "audioold";
            // 
            // nvgaold
            // 
            this.nvgaold.AutoSize = true;
            this.nvgaold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.nvgaold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.nvgaold.ForeColor = System.Drawing.Color.Black;
            this.nvgaold.Location = new System.Drawing.Point(458, 98);
            this.nvgaold.Name = "nvgaold";
            this.nvgaold.Size = new System.Drawing.Size(58, 19);
            this.nvgaold.TabIndex = 5;
            this.nvgaold.Text = "nvgaold";
            // 
            // vgaold
            // 
            this.vgaold.AutoSize = true;
            this.vgaold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.vgaold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.vgaold.ForeColor = System.Drawing.Color.Black;
            this.vgaold.Location = new System.Drawing.Point(438, 135);
            this.vgaold.Name = "vgaold";
            this.vgaold.Size = new System.Drawing.Size(50, 19);
            this.vgaold.TabIndex = 3;
            this.vgaold.Text = "vgaold";
            // 
            // chipsetold
            // 
            this.chipsetold.AutoSize = true;
            this.chipsetold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.chipsetold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chipsetold.ForeColor = System.Drawing.Color.Black;
            this.chipsetold.Location = new System.Drawing.Point(389, 111);
            this.chipsetold.Name = "chipsetold";
            this.chipsetold.Size = new System.Drawing.Size(71, 19);
            this.chipsetold.TabIndex = 1;
            this.chipsetold.Text = "chipsetold";
            // 
            // intelrsold
            // 
            this.intelrsold.AutoSize = true;
            this.intelrsold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.intelrsold.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.intelrsold.ForeColor = System.Drawing.Color.Black;
            this.intelrsold.Location = new System.Drawing.Point(417, 209);
            this.intelrsold.Name = "intelrsold";
            this.intelrsold.Size = new System.Drawing.Size(65, 19);
            this.intelrsold.TabIndex = 25;
            this.intelrsold.Text = "intelrsold";
            // 
            // btn_dlan
            // 
            this.btn_dlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_dlan.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_dlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_dlan.FlatAppearance.BorderSize = 0;
            this.btn_dlan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_dlan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_dlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dlan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_dlan.ForeColor = System.Drawing.Color.Black;
            this.btn_dlan.Location = new System.Drawing.Point(13, 157);
            this.btn_dlan.Name = "btn_dlan";
            this.btn_dlan.Size = new System.Drawing.Size(218, 34);
            this.btn_dlan.TabIndex = 70;
            this.btn_dlan.UseVisualStyleBackColor = false;
            this.btn_dlan.Click += new System.EventHandler(this.btn_dlan_Click);
            this.btn_dlan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_dlan_MouseDown);
            this.btn_dlan.MouseLeave += new System.EventHandler(this.btn_dlan_MouseLeave);
            this.btn_dlan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_dlan_MouseMove);
            // 
            // btn_cardreader
            // 
            this.btn_cardreader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_cardreader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cardreader.BackgroundImage")));
            this.btn_cardreader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cardreader.FlatAppearance.BorderSize = 0;
            this.btn_cardreader.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_cardreader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_cardreader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cardreader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_cardreader.ForeColor = System.Drawing.Color.Black;
            this.btn_cardreader.Location = new System.Drawing.Point(505, 357);
            this.btn_cardreader.Name = "btn_cardreader";
            this.btn_cardreader.Size = new System.Drawing.Size(218, 34);
            this.btn_cardreader.TabIndex = 43;
            this.btn_cardreader.Tag = "cardreader";
            this.btn_cardreader.UseVisualStyleBackColor = false;
            this.btn_cardreader.Click += new System.EventHandler(this.btn_cardreader_Click);
            this.btn_cardreader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_cardreader_MouseDown);
            this.btn_cardreader.MouseLeave += new System.EventHandler(this.btn_cardreader_MouseLeave);
            this.btn_cardreader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_cardreader_MouseMove);
            // 
            // btn_three5g
            // 
            this.btn_three5g.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_three5g.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_three5g.BackgroundImage")));
            this.btn_three5g.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_three5g.FlatAppearance.BorderSize = 0;
            this.btn_three5g.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_three5g.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_three5g.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_three5g.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_three5g.ForeColor = System.Drawing.Color.Black;
            this.btn_three5g.Location = new System.Drawing.Point(505, 320);
            this.btn_three5g.Name = "btn_three5g";
            this.btn_three5g.Size = new System.Drawing.Size(218, 34);
            this.btn_three5g.TabIndex = 42;
            this.btn_three5g.Tag = "three5g";
            this.btn_three5g.UseVisualStyleBackColor = false;
            this.btn_three5g.Click += new System.EventHandler(this.btn_three5g_Click);
            this.btn_three5g.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_three5g_MouseDown);
            this.btn_three5g.MouseLeave += new System.EventHandler(this.btn_three5g_MouseLeave);
            this.btn_three5g.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_three5g_MouseMove);
            // 
            // btn_bt
            // 
            this.btn_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_bt.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_bt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bt.FlatAppearance.BorderSize = 0;
            this.btn_bt.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_bt.ForeColor = System.Drawing.Color.Black;
            this.btn_bt.Location = new System.Drawing.Point(505, 283);
            this.btn_bt.Name = "btn_bt";
            this.btn_bt.Size = new System.Drawing.Size(218, 34);
            this.btn_bt.TabIndex = 41;
            this.btn_bt.Tag = "bt";
            this.btn_bt.UseVisualStyleBackColor = false;
            this.btn_bt.Click += new System.EventHandler(this.btn_bt_Click);
            this.btn_bt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_bt_MouseDown);
            this.btn_bt.MouseLeave += new System.EventHandler(this.btn_bt_MouseLeave);
            this.btn_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_bt_MouseMove);
            // 
            // btn_wifi
            // 
            this.btn_wifi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wifi.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_wifi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wifi.FlatAppearance.BorderSize = 0;
            this.btn_wifi.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_wifi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wifi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wifi.ForeColor = System.Drawing.Color.Black;
            this.btn_wifi.Location = new System.Drawing.Point(505, 246);
            this.btn_wifi.Name = "btn_wifi";
            this.btn_wifi.Size = new System.Drawing.Size(218, 34);
            this.btn_wifi.TabIndex = 40;
            this.btn_wifi.Tag = "wifi";
            this.btn_wifi.UseVisualStyleBackColor = false;
            this.btn_wifi.Click += new System.EventHandler(this.btn_wifi_Click);
            this.btn_wifi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wifi_MouseDown);
            this.btn_wifi.MouseLeave += new System.EventHandler(this.btn_wifi_MouseLeave);
            this.btn_wifi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wifi_MouseMove);
            // 
            // btn_lan
            // 
            this.btn_lan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_lan.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_lan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_lan.FlatAppearance.BorderSize = 0;
            this.btn_lan.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_lan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_lan.ForeColor = System.Drawing.Color.Black;
            this.btn_lan.Location = new System.Drawing.Point(505, 209);
            this.btn_lan.Name = "btn_lan";
            this.btn_lan.Size = new System.Drawing.Size(218, 34);
            this.btn_lan.TabIndex = 39;
            this.btn_lan.Tag = "lan";
            this.btn_lan.UseVisualStyleBackColor = false;
            this.btn_lan.Click += new System.EventHandler(this.btn_lan_Click);
            this.btn_lan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_lan_MouseDown);
            this.btn_lan.MouseLeave += new System.EventHandler(this.btn_lan_MouseLeave);
            this.btn_lan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_lan_MouseMove);
            // 
            // btn_audio
            // 
            this.btn_audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_audio.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_audio.FlatAppearance.BorderSize = 0;
            this.btn_audio.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_audio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_audio.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_audio.ForeColor = System.Drawing.Color.Black;
            this.btn_audio.Location = new System.Drawing.Point(505, 172);
            this.btn_audio.Name = "btn_audio";
            this.btn_audio.Size = new System.Drawing.Size(218, 34);
            this.btn_audio.TabIndex = 38;
            this.btn_audio.Tag = "audio";
            this.btn_audio.UseVisualStyleBackColor = false;
            this.btn_audio.Click += new System.EventHandler(this.btn_audio_Click);
            this.btn_audio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_audio_MouseDown);
            this.btn_audio.MouseLeave += new System.EventHandler(this.btn_audio_MouseLeave);
            this.btn_audio.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_audio_MouseMove);
            // 
            // btn_nvga
            // 
            this.btn_nvga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_nvga.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_nvga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_nvga.FlatAppearance.BorderSize = 0;
            this.btn_nvga.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_nvga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nvga.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_nvga.ForeColor = System.Drawing.Color.Black;
            this.btn_nvga.Location = new System.Drawing.Point(505, 135);
            this.btn_nvga.Name = "btn_nvga";
            this.btn_nvga.Size = new System.Drawing.Size(218, 34);
            this.btn_nvga.TabIndex = 37;
            this.btn_nvga.Tag = "nvga";
            this.btn_nvga.UseVisualStyleBackColor = false;
            this.btn_nvga.Click += new System.EventHandler(this.btn_nvga_Click);
            this.btn_nvga.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_nvga_MouseDown);
            this.btn_nvga.MouseLeave += new System.EventHandler(this.btn_nvga_MouseLeave);
            this.btn_nvga.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_nvga_MouseMove);
            // 
            // btn_vga
            // 
            this.btn_vga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_vga.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_vga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_vga.FlatAppearance.BorderSize = 0;
            this.btn_vga.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_vga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vga.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_vga.ForeColor = System.Drawing.Color.Black;
            this.btn_vga.Location = new System.Drawing.Point(505, 98);
            this.btn_vga.Name = "btn_vga";
            this.btn_vga.Size = new System.Drawing.Size(218, 34);
            this.btn_vga.TabIndex = 36;
            this.btn_vga.Tag = "vga";
            this.btn_vga.UseVisualStyleBackColor = false;
            this.btn_vga.Click += new System.EventHandler(this.btn_vga_Click);
            this.btn_vga.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_vga_MouseDown);
            this.btn_vga.MouseLeave += new System.EventHandler(this.btn_vga_MouseLeave);
            this.btn_vga.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_vga_MouseMove);
            // 
            // btn_intelrps
            // 
            this.btn_intelrps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_intelrps.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_intelrps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelrps.FlatAppearance.BorderSize = 0;
            this.btn_intelrps.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelrps.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelrps.ForeColor = System.Drawing.Color.Black;
            this.btn_intelrps.Location = new System.Drawing.Point(505, 61);
            this.btn_intelrps.Name = "btn_intelrps";
            this.btn_intelrps.Size = new System.Drawing.Size(218, 34);
            this.btn_intelrps.TabIndex = 35;
            this.btn_intelrps.Tag = "intelrps";
            this.btn_intelrps.UseVisualStyleBackColor = false;
            this.btn_intelrps.Click += new System.EventHandler(this.btn_intelrps_Click);
            this.btn_intelrps.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelrps_MouseDown);
            this.btn_intelrps.MouseLeave += new System.EventHandler(this.btn_intelrps_MouseLeave);
            this.btn_intelrps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelrps_MouseMove);
            // 
            // btn_intelme
            // 
            this.btn_intelme.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_intelme.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_intelme.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelme.FlatAppearance.BorderSize = 0;
            this.btn_intelme.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_intelme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelme.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelme.ForeColor = System.Drawing.Color.Black;
            this.btn_intelme.Location = new System.Drawing.Point(505, 24);
            this.btn_intelme.Name = "btn_intelme";
            this.btn_intelme.Size = new System.Drawing.Size(218, 34);
            this.btn_intelme.TabIndex = 34;
            this.btn_intelme.Tag = "intelme";
            this.btn_intelme.UseVisualStyleBackColor = false;
            this.btn_intelme.Click += new System.EventHandler(this.btn_intelme_Click);
            this.btn_intelme.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelme_MouseDown);
            this.btn_intelme.MouseLeave += new System.EventHandler(this.btn_intelme_MouseLeave);
            this.btn_intelme.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelme_MouseMove);
            // 
            // btn_chipset
            // 
            this.btn_chipset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_chipset.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_chipset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_chipset.FlatAppearance.BorderSize = 0;
            this.btn_chipset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_chipset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_chipset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chipset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_chipset.ForeColor = System.Drawing.Color.Black;
            this.btn_chipset.Location = new System.Drawing.Point(499, 407);
            this.btn_chipset.Name = "btn_chipset";
            this.btn_chipset.Size = new System.Drawing.Size(218, 34);
            this.btn_chipset.TabIndex = 32;
            this.btn_chipset.Tag = "chipset";
            this.btn_chipset.UseVisualStyleBackColor = false;
            this.btn_chipset.Click += new System.EventHandler(this.btn_chipset_Click);
            this.btn_chipset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_chipset_MouseDown);
            this.btn_chipset.MouseLeave += new System.EventHandler(this.btn_chipset_MouseLeave);
            this.btn_chipset.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_chipset_MouseMove);
            // 
            // btn_usb30
            // 
            this.btn_usb30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_usb30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_usb30.BackgroundImage")));
            this.btn_usb30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_usb30.FlatAppearance.BorderSize = 0;
            this.btn_usb30.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_usb30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_usb30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_usb30.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_usb30.ForeColor = System.Drawing.Color.Black;
            this.btn_usb30.Location = new System.Drawing.Point(261, 303);
            this.btn_usb30.Name = "btn_usb30";
            this.btn_usb30.Size = new System.Drawing.Size(218, 34);
            this.btn_usb30.TabIndex = 44;
            this.btn_usb30.Tag = "usb30";
            this.btn_usb30.UseVisualStyleBackColor = false;
            this.btn_usb30.Click += new System.EventHandler(this.btn_usb30_Click);
            this.btn_usb30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_usb30_MouseDown);
            this.btn_usb30.MouseLeave += new System.EventHandler(this.btn_usb30_MouseLeave);
            this.btn_usb30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_usb30_MouseMove);
            // 
            // btn_touchpad
            // 
            this.btn_touchpad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_touchpad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_touchpad.BackgroundImage")));
            this.btn_touchpad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_touchpad.FlatAppearance.BorderSize = 0;
            this.btn_touchpad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_touchpad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_touchpad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_touchpad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_touchpad.ForeColor = System.Drawing.Color.Black;
            this.btn_touchpad.Location = new System.Drawing.Point(264, 380);
            this.btn_touchpad.Name = "btn_touchpad";
            this.btn_touchpad.Size = new System.Drawing.Size(218, 34);
            this.btn_touchpad.TabIndex = 45;
            this.btn_touchpad.Tag = "touchpad";
            this.btn_touchpad.UseVisualStyleBackColor = false;
            this.btn_touchpad.Click += new System.EventHandler(this.btn_touchpad_Click);
            this.btn_touchpad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_touchpad_MouseDown);
            this.btn_touchpad.MouseLeave += new System.EventHandler(this.btn_touchpad_MouseLeave);
            this.btn_touchpad.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_touchpad_MouseMove);
            // 
            // btn_osd
            // 
            this.btn_osd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_osd.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_osd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_osd.FlatAppearance.BorderSize = 0;
            this.btn_osd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_osd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_osd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_osd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_osd.ForeColor = System.Drawing.Color.Black;
            this.btn_osd.Location = new System.Drawing.Point(267, 470);
            this.btn_osd.Name = "btn_osd";
            this.btn_osd.Size = new System.Drawing.Size(218, 34);
            this.btn_osd.TabIndex = 46;
            this.btn_osd.Tag = "osd";
            this.btn_osd.UseVisualStyleBackColor = false;
            this.btn_osd.Click += new System.EventHandler(this.btn_osd_Click);
            this.btn_osd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_osd_MouseDown);
            this.btn_osd.MouseLeave += new System.EventHandler(this.btn_osd_MouseLeave);
            this.btn_osd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_osd_MouseMove);
            // 
            // btn_intelrs
            // 
            this.btn_intelrs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_intelrs.BackgroundImage = global::Smart_update.Properties.Resources.update_icon_on;
            this.btn_intelrs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelrs.FlatAppearance.BorderSize = 0;
            this.btn_intelrs.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelrs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelrs.ForeColor = System.Drawing.Color.Black;
            this.btn_intelrs.Location = new System.Drawing.Point(264, 234);
            this.btn_intelrs.Name = "btn_intelrs";
            this.btn_intelrs.Size = new System.Drawing.Size(218, 34);
            this.btn_intelrs.TabIndex = 33;
            this.btn_intelrs.Tag = "intelrs";
            this.btn_intelrs.UseVisualStyleBackColor = false;
            this.btn_intelrs.Click += new System.EventHandler(this.btn_intelrs_Click);
            this.btn_intelrs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelrs_MouseDown);
            this.btn_intelrs.MouseLeave += new System.EventHandler(this.btn_intelrs_MouseLeave);
            this.btn_intelrs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelrs_MouseMove);
            // 
            // other_bg3
            // 
            this.other_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg3.Location = new System.Drawing.Point(499, 44);
            this.other_bg3.Name = "other_bg3";
            this.other_bg3.Size = new System.Drawing.Size(235, 38);
            this.other_bg3.TabIndex = 69;
            this.other_bg3.TabStop = false;
            // 
            // other_bg2
            // 
            this.other_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg2.Location = new System.Drawing.Point(255, 157);
            this.other_bg2.Name = "other_bg2";
            this.other_bg2.Size = new System.Drawing.Size(235, 38);
            this.other_bg2.TabIndex = 67;
            this.other_bg2.TabStop = false;
            // 
            // other_bg
            // 
            this.other_bg.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg.Location = new System.Drawing.Point(0, 349);
            this.other_bg.Name = "other_bg";
            this.other_bg.Size = new System.Drawing.Size(246, 38);
            this.other_bg.TabIndex = 66;
            this.other_bg.TabStop = false;
            // 
            // osd_bg3
            // 
            this.osd_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg3.Location = new System.Drawing.Point(497, 403);
            this.osd_bg3.Name = "osd_bg3";
            this.osd_bg3.Size = new System.Drawing.Size(235, 38);
            this.osd_bg3.TabIndex = 65;
            this.osd_bg3.TabStop = false;
            // 
            // device_bg3
            // 
            this.device_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg3.Location = new System.Drawing.Point(497, 342);
            this.device_bg3.Name = "device_bg3";
            this.device_bg3.Size = new System.Drawing.Size(235, 38);
            this.device_bg3.TabIndex = 64;
            this.device_bg3.TabStop = false;
            // 
            // communication_bg3
            // 
            this.communication_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg3.Location = new System.Drawing.Point(497, 287);
            this.communication_bg3.Name = "communication_bg3";
            this.communication_bg3.Size = new System.Drawing.Size(235, 38);
            this.communication_bg3.TabIndex = 63;
            this.communication_bg3.TabStop = false;
            // 
            // audio_bg3
            // 
            this.audio_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg3.Location = new System.Drawing.Point(497, 230);
            this.audio_bg3.Name = "audio_bg3";
            this.audio_bg3.Size = new System.Drawing.Size(235, 38);
            this.audio_bg3.TabIndex = 62;
            this.audio_bg3.TabStop = false;
            // 
            // vga_bg3
            // 
            this.vga_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg3.Location = new System.Drawing.Point(497, 158);
            this.vga_bg3.Name = "vga_bg3";
            this.vga_bg3.Size = new System.Drawing.Size(235, 38);
            this.vga_bg3.TabIndex = 61;
            this.vga_bg3.TabStop = false;
            // 
            // chipset_bg3
            // 
            this.chipset_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg3.Location = new System.Drawing.Point(497, 0);
            this.chipset_bg3.Name = "chipset_bg3";
            this.chipset_bg3.Size = new System.Drawing.Size(235, 38);
            this.chipset_bg3.TabIndex = 60;
            this.chipset_bg3.TabStop = false;
            // 
            // chipset_bg2
            // 
            this.chipset_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg2.Location = new System.Drawing.Point(255, 0);
            this.chipset_bg2.Name = "chipset_bg2";
            this.chipset_bg2.Size = new System.Drawing.Size(235, 38);
            this.chipset_bg2.TabIndex = 54;
            this.chipset_bg2.TabStop = false;
            // 
            // osd_bg2
            // 
            this.osd_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg2.Location = new System.Drawing.Point(255, 403);
            this.osd_bg2.Name = "osd_bg2";
            this.osd_bg2.Size = new System.Drawing.Size(235, 38);
            this.osd_bg2.TabIndex = 59;
            this.osd_bg2.TabStop = false;
            // 
            // device_bg2
            // 
            this.device_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg2.Location = new System.Drawing.Point(255, 329);
            this.device_bg2.Name = "device_bg2";
            this.device_bg2.Size = new System.Drawing.Size(235, 38);
            this.device_bg2.TabIndex = 58;
            this.device_bg2.TabStop = false;
            // 
            // communication_bg2
            // 
            this.communication_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg2.Location = new System.Drawing.Point(255, 282);
            this.communication_bg2.Name = "communication_bg2";
            this.communication_bg2.Size = new System.Drawing.Size(235, 38);
            this.communication_bg2.TabIndex = 57;
            this.communication_bg2.TabStop = false;
            // 
            // audio_bg2
            // 
            this.audio_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg2.Location = new System.Drawing.Point(255, 234);
            this.audio_bg2.Name = "audio_bg2";
            this.audio_bg2.Size = new System.Drawing.Size(235, 38);
            this.audio_bg2.TabIndex = 56;
            this.audio_bg2.TabStop = false;
            // 
            // vga_bg2
            // 
            this.vga_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg2.Location = new System.Drawing.Point(255, 44);
            this.vga_bg2.Name = "vga_bg2";
            this.vga_bg2.Size = new System.Drawing.Size(235, 38);
            this.vga_bg2.TabIndex = 55;
            this.vga_bg2.TabStop = false;
            // 
            // osd_bg
            // 
            this.osd_bg.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg.Location = new System.Drawing.Point(0, 406);
            this.osd_bg.Name = "osd_bg";
            this.osd_bg.Size = new System.Drawing.Size(246, 38);
            this.osd_bg.TabIndex = 53;
            this.osd_bg.TabStop = false;
            // 
            // device_bg
            // 
            this.device_bg.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg.Location = new System.Drawing.Point(0, 285);
            this.device_bg.Name = "device_bg";
            this.device_bg.Size = new System.Drawing.Size(246, 38);
            this.device_bg.TabIndex = 52;
            this.device_bg.TabStop = false;
            // 
            // communication_bg
            // 
            this.communication_bg.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg.Location = new System.Drawing.Point(0, 230);
            this.communication_bg.Name = "communication_bg";
            this.communication_bg.Size = new System.Drawing.Size(246, 38);
            this.communication_bg.TabIndex = 51;
            this.communication_bg.TabStop = false;
            // 
            // audio_bg
            // 
            this.audio_bg.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg.Location = new System.Drawing.Point(0, 104);
            this.audio_bg.Name = "audio_bg";
            this.audio_bg.Size = new System.Drawing.Size(246, 38);
            this.audio_bg.TabIndex = 50;
            this.audio_bg.TabStop = false;
            // 
            // vga_bg
            // 
            this.vga_bg.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg.Location = new System.Drawing.Point(0, 60);
            this.vga_bg.Name = "vga_bg";
            this.vga_bg.Size = new System.Drawing.Size(246, 38);
            this.vga_bg.TabIndex = 49;
            this.vga_bg.TabStop = false;
            // 
            // chipset_bg
            // 
            this.chipset_bg.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg.Location = new System.Drawing.Point(0, 0);
            this.chipset_bg.Name = "chipset_bg";
            this.chipset_bg.Size = new System.Drawing.Size(246, 38);
            this.chipset_bg.TabIndex = 31;
            this.chipset_bg.TabStop = false;
            // 
            // close
            // 
            this.close.BackColor = System.Drawing.Color.Transparent;
            this.close.BackgroundImage = global::Smart_update.Properties.Resources.close_off;
            this.close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.close.FlatAppearance.BorderSize = 0;
            this.close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close.Location = new System.Drawing.Point(769, 3);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(27, 27);
            this.close.TabIndex = 2;
            this.close.TabStop = false;
            this.close.UseVisualStyleBackColor = false;
            this.close.Click += new System.EventHandler(this.close_Click);
            this.close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.close_MouseDown);
            this.close.MouseLeave += new System.EventHandler(this.close_MouseLeave);
            this.close.MouseMove += new System.Windows.Forms.MouseEventHandler(this.close_MouseMove);
            // 
            // smaller
            // 
            this.smaller.BackColor = System.Drawing.Color.Transparent;
            this.smaller.BackgroundImage = global::Smart_update.Properties.Resources.minimize_off;
            this.smaller.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.smaller.FlatAppearance.BorderSize = 0;
            this.smaller.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.smaller.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.smaller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.smaller.Location = new System.Drawing.Point(736, 3);
            this.smaller.Name = "smaller";
            this.smaller.Size = new System.Drawing.Size(27, 27);
            this.smaller.TabIndex = 5;
            this.smaller.TabStop = false;
            this.smaller.UseVisualStyleBackColor = false;
            this.smaller.Click += new System.EventHandler(this.smaller_Click);
            this.smaller.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smaller_MouseDown);
            this.smaller.MouseLeave += new System.EventHandler(this.smaller_MouseLeave);
            this.smaller.MouseMove += new System.Windows.Forms.MouseEventHandler(this.smaller_MouseMove);
            // 
            // OSLabel
            // 
            this.OSLabel.AutoSize = true;
            this.OSLabel.BackColor = System.Drawing.Color.Transparent;
            this.OSLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.OSLabel.Location = new System.Drawing.Point(18, 575);
            this.OSLabel.Name = "OSLabel";
            this.OSLabel.Size = new System.Drawing.Size(87, 20);
            this.OSLabel.TabIndex = 7;
            this.OSLabel.Text = "Windows 7";
            // 
            // bitLabel
            // 
            this.bitLabel.AutoSize = true;
            this.bitLabel.BackColor = System.Drawing.Color.Transparent;
            this.bitLabel.Font = new System.Drawing.Font("Segoe UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.bitLabel.Location = new System.Drawing.Point(108, 581);
            this.bitLabel.Name = "bitLabel";
            this.bitLabel.Size = new System.Drawing.Size(26, 12);
            this.bitLabel.TabIndex = 8;
            this.bitLabel.Text = "64Bit";
            // 
            // modelLabel
            // 
            this.modelLabel.AutoSize = true;
            this.modelLabel.BackColor = System.Drawing.Color.Transparent;
            this.modelLabel.Font = new System.Drawing.Font("Segoe UI", 16.4F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.modelLabel.Location = new System.Drawing.Point(279, 12);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(91, 38);
            this.modelLabel.TabIndex = 9;
            this.modelLabel.Text = "label2";
            // 
            // appICON
            // 
            this.appICON.Icon = ((System.Drawing.Icon)(resources.GetObject("appICON.Icon")));
            this.appICON.Text = "Smart Driver Agent";
            this.appICON.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.appICON_MouseDoubleClick);
            // 
            // LINE1
            // 
            this.LINE1.Location = new System.Drawing.Point(22, 103);
            this.LINE1.Name = "LINE1";
            this.LINE1.Size = new System.Drawing.Size(246, 1);
            this.LINE1.TabIndex = 12;
            this.LINE1.TabStop = false;
            // 
            // title_1
            // 
            this.title_1.AutoSize = true;
            this.title_1.BackColor = System.Drawing.Color.Transparent;
            this.title_1.Font = new System.Drawing.Font("Segoe UI", 12.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title_1.ForeColor = System.Drawing.Color.White;
            this.title_1.Location = new System.Drawing.Point(102, 70);
            this.title_1.Name = "title_1";
            this.title_1.Size = new System.Drawing.Size(82, 30);
            this.title_1.TabIndex = 13;
            this.title_1.Text = "Device";
            // 
            // title_2
            // 
            this.title_2.AutoSize = true;
            this.title_2.BackColor = System.Drawing.Color.Transparent;
            this.title_2.Font = new System.Drawing.Font("Segoe UI", 11.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.title_2.Location = new System.Drawing.Point(283, 70);
            this.title_2.Name = "title_2";
            this.title_2.Size = new System.Drawing.Size(224, 28);
            this.title_2.TabIndex = 14;
            this.title_2.Text = "Current Driver Version";
            // 
            // title3
            // 
            this.title3.AutoSize = true;
            this.title3.BackColor = System.Drawing.Color.Transparent;
            this.title3.Font = new System.Drawing.Font("Segoe UI", 11.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.title3.Location = new System.Drawing.Point(527, 70);
            this.title3.Name = "title3";
            this.title3.Size = new System.Drawing.Size(223, 28);
            this.title3.TabIndex = 15;
            this.title3.Text = "Official Driver Version";
            // 
            // down4
            // 
            this.down4.BackColor = System.Drawing.Color.Transparent;
            this.down4.BackgroundImage = global::Smart_update.Properties.Resources.down_communication_t;
            this.down4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.down4.Location = new System.Drawing.Point(380, 581);
            this.down4.Name = "down4";
            this.down4.Size = new System.Drawing.Size(92, 7);
            this.down4.TabIndex = 17;
            this.down4.TabStop = false;
            // 
            // down5
            // 
            this.down5.BackColor = System.Drawing.Color.Transparent;
            this.down5.BackgroundImage = global::Smart_update.Properties.Resources.down_device_t;
            this.down5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.down5.Location = new System.Drawing.Point(498, 581);
            this.down5.Name = "down5";
            this.down5.Size = new System.Drawing.Size(49, 7);
            this.down5.TabIndex = 18;
            this.down5.TabStop = false;
            // 
            // down6
            // 
            this.down6.BackColor = System.Drawing.Color.Transparent;
            this.down6.BackgroundImage = global::Smart_update.Properties.Resources.down_others_t;
            this.down6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.down6.Location = new System.Drawing.Point(570, 581);
            this.down6.Name = "down6";
            this.down6.Size = new System.Drawing.Size(51, 7);
            this.down6.TabIndex = 19;
            this.down6.TabStop = false;
            // 
            // down3
            // 
            this.down3.BackColor = System.Drawing.Color.Transparent;
            this.down3.BackgroundImage = global::Smart_update.Properties.Resources.down_audio_t;
            this.down3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.down3.Location = new System.Drawing.Point(313, 581);
            this.down3.Name = "down3";
            this.down3.Size = new System.Drawing.Size(46, 7);
            this.down3.TabIndex = 20;
            this.down3.TabStop = false;
            // 
            // down1
            // 
            this.down1.BackColor = System.Drawing.Color.Transparent;
            this.down1.BackgroundImage = global::Smart_update.Properties.Resources.down_chipset_t;
            this.down1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.down1.Location = new System.Drawing.Point(179, 581);
            this.down1.Name = "down1";
            this.down1.Size = new System.Drawing.Size(55, 7);
            this.down1.TabIndex = 21;
            this.down1.TabStop = false;
            // 
            // down2
            // 
            this.down2.BackColor = System.Drawing.Color.Transparent;
            this.down2.BackgroundImage = global::Smart_update.Properties.Resources.down_vga_t;
            this.down2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.down2.Location = new System.Drawing.Point(253, 581);
            this.down2.Name = "down2";
            this.down2.Size = new System.Drawing.Size(38, 7);
            this.down2.TabIndex = 22;
            this.down2.TabStop = false;
            // 
            // customScrollbar1
            // 
            this.customScrollbar1.ChannelColor = System.Drawing.Color.White;
            this.customScrollbar1.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.DownArrowImage")));
            this.customScrollbar1.LargeChange = 10;
            this.customScrollbar1.Location = new System.Drawing.Point(788, 94);
            this.customScrollbar1.Maximum = 100;
            this.customScrollbar1.Minimum = 0;
            this.customScrollbar1.MinimumSize = new System.Drawing.Size(15, 76);
            this.customScrollbar1.Name = "customScrollbar1";
            this.customScrollbar1.Size = new System.Drawing.Size(15, 471);
            this.customScrollbar1.SmallChange = 1;
            this.customScrollbar1.TabIndex = 23;
            this.customScrollbar1.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomImage")));
            this.customScrollbar1.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomSpanImage")));
            this.customScrollbar1.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbMiddleImage")));
            this.customScrollbar1.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopImage")));
            this.customScrollbar1.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopSpanImage")));
            this.customScrollbar1.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.UpArrowImage")));
            this.customScrollbar1.Value = 0;
            this.customScrollbar1.Scroll += new System.EventHandler(this.customScrollbar1_Scroll);
            // 
            // Line2
            // 
            this.Line2.BackgroundImage = global::Smart_update.Properties.Resources.w_line;
            this.Line2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Line2.Location = new System.Drawing.Point(277, 103);
            this.Line2.Name = "Line2";
            this.Line2.Size = new System.Drawing.Size(235, 1);
            this.Line2.TabIndex = 24;
            this.Line2.TabStop = false;
            // 
            // Line3
            // 
            this.Line3.BackgroundImage = global::Smart_update.Properties.Resources.w_line;
            this.Line3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Line3.Location = new System.Drawing.Point(521, 103);
            this.Line3.Name = "Line3";
            this.Line3.Size = new System.Drawing.Size(235, 1);
            this.Line3.TabIndex = 25;
            this.Line3.TabStop = false;
            // 
            // checkin
            // 
            this.checkin.Interval = 2000;
            this.checkin.Tick += new System.EventHandler(this.checkin_Tick);
            // 
            // op
            // 
            this.op.Interval = 250;
            this.op.Tick += new System.EventHandler(this.op_Tick);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.White;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(648, 575);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(136, 20);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // dead
            // 
            this.dead.Interval = 5000;
            this.dead.Tick += new System.EventHandler(this.dead_Tick);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackgroundImage = global::Smart_update.Properties.Resources.bg_down;
            this.panel_bottom.Location = new System.Drawing.Point(22, 556);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(735, 8);
            this.panel_bottom.TabIndex = 27;
            this.panel_bottom.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Smart_update.Properties.Resources.driver_update_bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Line3);
            this.Controls.Add(this.Line2);
            this.Controls.Add(this.customScrollbar1);
            this.Controls.Add(this.down2);
            this.Controls.Add(this.down1);
            this.Controls.Add(this.down3);
            this.Controls.Add(this.down6);
            this.Controls.Add(this.down5);
            this.Controls.Add(this.down4);
            this.Controls.Add(this.title3);
            this.Controls.Add(this.title_2);
            this.Controls.Add(this.title_1);
            this.Controls.Add(this.LINE1);
            this.Controls.Add(this.modelLabel);
            this.Controls.Add(this.bitLabel);
            this.Controls.Add(this.OSLabel);
            this.Controls.Add(this.smaller);
            this.Controls.Add(this.close);
            this.Controls.Add(this.outpanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Smart Driver Agent";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.outpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LINE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.down4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.down5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.down6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.down3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.down1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.down2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_bottom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
