/*
 * Runs a borderless WinForms driver-update window. At load it first tests connectivity by
 * downloading a status file. It then reads the machine's manufacturer, system type, OS version and
 * model through WMI, and closes with a notice when any of them is not accepted. For an accepted
 * machine it downloads a map from model names to driver-list URLs, downloads the list for this
 * model, and fromXML fills the name and link fields and the button text for each driver category
 * under the matching bitness. The steps must run in the order Form1_Load calls them, because each
 * reads fields the previous one set: OSbit and modelLabel.Text before modelchooce, loadXML before
 * downloadXML, and the downloaded file before fromXML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using CustomControls;
using Microsoft.Win32;

namespace Smart_update
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Win32 message for a left-button press in the non-client area. Form1_MouseDown sends it
		/// with HTCAPTION, so a press anywhere on the form drags the window as if the title bar
		/// were grabbed.
		/// </summary>
		private const int WM_NCLBUTTONDOWN = 161;

		private const int HTCAPTION = 2;

		/// <summary>
		/// panel1's scroll offset as captured in the constructor right after InitializeComponent,
		/// before any scrolling has happened.
		/// </summary>
		private Point pt;

		/// <summary>
		/// Filled from WMI in initial_info. Form1_Load closes the window unless it equals one fixed
		/// manufacturer string.
		/// </summary>
		private string Manufacturer;

		/// <summary>
		/// URL of this model's driver list, taken by modelchooce from the element named after the
		/// model. It stays null when no element matches, and downloadXML then fails.
		/// </summary>
		private string loadXML;

		/// <summary>
		/// Set to "x86" or "x64" from the WMI SystemType. fromXML reads only the child of the
		/// driver root with this name, so any other SystemType leaves it null and no driver fields
		/// get filled.
		/// </summary>
		private string OSbit;

		/// <summary>
		/// This field and the category fields after it hold the driver name read by fromXML from
		/// each category's name element. Each stays null when the downloaded list has no such
		/// category.
		/// </summary>
		private string chipset;

		private string vga;

		private string nvga;

		private string audio;

		private string lan;

		private string wifi;

		private string three5g;

		private string bt;

		private string cardreader;

		private string usb30;

		private string touchpad;

		private string osd;

		private string intelrs;

		private string intelme;

		private string intelrps;

		private string sda;

		private string dlan;

		private string hotkey;

		/// <summary>
		/// This field and the link fields after it hold the download URL from each category's link
		/// element, set in the same loop as the matching name.
		/// </summary>
		private string chipsetLink;

		private string vgaLink;

		private string nvgaLink;

		private string audioLink;

		private string lanLink;

		private string wifiLink;

		private string three5gLink;

		private string btLink;

		private string cardreaderLink;

		private string usb30Link;

		private string touchpadLink;

		private string osdLink;

		private string intelrsLink;

		private string intelmeLink;

		private string intelrpsLink;

		private string sdaLink;

		private string dlanLink;

		private string hotkeyLink;

		private string chipsetLn;

		private string vgaLn;

		private string nvgaLn;

		private string audioLn;

		private string lanLn;

		private string wifiLn;

		private string three5gLn;

		private string btLn;

		private string cardreaderLn;

		private string usb30Ln;

		private string touchpadLn;

		private string osdLn;

		private string intelrsLn;

		private string intelmeLn;

		private string intelrpsLn;

		private string sdaLn;

		private string dlanLn;

		private string hotkeyLn;

		private string chipsetLv;

		private string intelrsLv;

		private string intelmeLv;

		private string intelrpsLv;

		private string vgaLv;

		private string nvgaLv;

		private string audioLv;

		private string lanLv;

		private string wifiLv;

		private string btLv;

		private string three5gLv;

		private string usb30Lv;

		private string cardreaderLv;

		private string touchpadLv;

		private string osdLv;

		private string sdaLv;

		private string dlanLv;

		private string hotkeyLv;

		private bool chipsetTF;

		private bool vgaTF;

		private bool audioTF;

		private bool lanTF;

		private bool wifiTF;

		private bool usb30TF;

		private bool cardreaderTF;

		private bool osdTF;

		private bool intelrsTF;

		private bool btTF;

		private bool intelmeTF;

		private bool touchpadTF;

		private bool three5gTF;

		private bool nvgaTF;

		private bool intelrpsTF;

		private bool sdaTF;

		private bool dlanTF;

		private bool hotkeyTF;

		public string final_link;

		public string saveName;

		public string savePath;

		/// <summary>
		/// Per-category counters. initialization resets them to zero together with the group lists
		/// below.
		/// </summary>
		private int chipset_count = 0;

		private int vga_count = 0;

		private int audio_count = 0;

		private int communication_count = 0;

		private int device_count = 0;

		private int osd_count = 0;

		private int other_count = 0;

		private int index = 0;

		private bool checking_status = false;

		private bool check_link = false;

		/// <summary>
		/// Temp directory path with a trailing separator, the same folder the downloads are written
		/// to.
		/// </summary>
		private string goal = "C:\\Windows\\temp\\";

		/// <summary>
		/// Form1_Load uses this queue's Count after que_add to choose the layout: above 11 entries
		/// the custom scrollbar is shown; otherwise the panels are sized to fit exactly.
		/// </summary>
		private Queue function_check = new Queue();

		private ArrayList chipset_group = new ArrayList();

		private ArrayList vga_group = new ArrayList();

		private ArrayList audio_group = new ArrayList();

		private ArrayList communication_group = new ArrayList();

		private ArrayList device_group = new ArrayList();

		private ArrayList osd_group = new ArrayList();

		private ArrayList other_group = new ArrayList();

		private IContainer components = null;

		private Panel outpanel;

		private Button close;

		private Panel panel1;

		private Button smaller;

		private Label OSLabel;

		private Label bitLabel;

		private Label modelLabel;

		private NotifyIcon appICON;

		private Label nvgaold;

		private Label vgaold;

		private Label chipsetold;

		private Label btold;

		private Label three5gold;

		private Label wifiold;

		private Label lanold;

		private Label audioold;

		private Label intelrsold;

		private Label osdold;

		private Label touchpadold;

		private Label usb30old;

		private Label cardreaderold;

		private Label intelmeold;

		private Label intelrpsold;

		private PictureBox LINE1;

		private Label title_1;

		private Label title_2;

		private Label title3;

		private PictureBox down4;

		private PictureBox down5;

		private PictureBox down6;

		private PictureBox down3;

		private PictureBox down1;

		private PictureBox down2;

		private PictureBox chipset_bg;

		private Button btn_chipset;

		private Button btn_bt;

		private Button btn_wifi;

		private Button btn_lan;

		private Button btn_audio;

		private Button btn_nvga;

		private Button btn_vga;

		private Button btn_intelrps;

		private Button btn_intelme;

		private Button btn_intelrs;

		private Button btn_osd;

		private Button btn_touchpad;

		private Button btn_usb30;

		private Button btn_cardreader;

		private Button btn_three5g;

		private PictureBox osd_bg;

		private PictureBox device_bg;

		private PictureBox communication_bg;

		private PictureBox audio_bg;

		private PictureBox vga_bg;

		private CustomScrollbar customScrollbar1;

		private PictureBox osd_bg2;

		private PictureBox device_bg2;

		private PictureBox communication_bg2;

		private PictureBox audio_bg2;

		private PictureBox vga_bg2;

		private PictureBox chipset_bg2;

		private PictureBox osd_bg3;

		private PictureBox device_bg3;

		private PictureBox communication_bg3;

		private PictureBox audio_bg3;

		private PictureBox vga_bg3;

		private PictureBox chipset_bg3;

		private PictureBox Line2;

		private PictureBox Line3;

		private System.Windows.Forms.Timer checkin;

		private System.Windows.Forms.Timer op;

		private LinkLabel linkLabel1;

		private System.Windows.Forms.Timer dead;

		private Button btn_dlan;

		private Label dlanold;

		private PictureBox other_bg2;

		private PictureBox other_bg;

		private PictureBox other_bg3;

		private PictureBox panel_bottom;

		private Button btn_sda;

		private Label sdaold;

		/// <summary>
		/// Used together with ReleaseCapture so that a mouse press starts a native window drag.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

		[DllImport("user32.dll")]
		private static extern int ReleaseCapture();

		/// <summary>
		/// Returns true when another process with the same executable name is running. The count
		/// includes the current process, so exactly one match means this is the only instance.
		/// </summary>
		public bool PrevInstance()
		{
			if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Calls rotation_off and screen_rotate before the designer builds the controls, then
		/// configures the scrollbar from panel1's scrollable size.
		/// </summary>
		public Form1()
		{
			rotation_off();
			screen_rotate();
			InitializeComponent();
			pt = new Point(panel1.AutoScrollPosition.X, panel1.AutoScrollPosition.Y);
			customScrollbar1.Minimum = 0;
			// The range covers panel1's full scrollable height. LargeChange uses integer division:
			// for example, a 900-pixel display rectangle, a 300-pixel scrollbar and a 420-pixel
			// panel give 900/300 + 420 = 423.
			customScrollbar1.Maximum = panel1.DisplayRectangle.Height;
			customScrollbar1.LargeChange = customScrollbar1.Maximum / customScrollbar1.Height + panel1.Height;
			customScrollbar1.SmallChange = 0;
			customScrollbar1.Value = Math.Abs(panel1.AutoScrollPosition.Y);
			// A second instance disposes itself immediately, and Form1_Load stops at its
			// IsDisposed check.
			if (PrevInstance())
			{
				Dispose();
			}
		}

		private void Form1_MouseDown(object sender, MouseEventArgs e)
		{
			// Releasing the mouse capture first lets the non-client message below start the
			// system's drag loop.
			ReleaseCapture();
			SendMessage((int)Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Sets WS_EX_COMPOSITED, so the form and all its child controls are painted
				// together double-buffered, which reduces flicker when the many picture boxes and
				// buttons redraw.
				createParams.ExStyle |= 0x02000000;
				return createParams;
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			outpanel.Width -= 18;
			customScrollbar1.Left -= 19;
			// The downloads below write into this folder, so it must exist before the first
			// DownloadFile.
			if (!Directory.Exists("C:\\Windows\\Temp"))
			{
				Directory.CreateDirectory("C:\\Windows\\Temp");
			}
			try
			{
				WebClient webClient = new WebClient();
				// Serves as the connectivity check. This download, and every later step in this
				// try that has no catch of its own, falls to the outer catch, which shows the
				// internet-connection notice and closes.
				webClient.DownloadFile("http://driverupdate.vendor.example/record/alive.xml", "C:\\\\Windows\\\\Temp\\\\alive.xml");
				dead.Enabled = true;
				delete_process();
				initial_info();
				// initial_info may already have called Close for an unsupported machine, and a
				// form disposed in the constructor also arrives here. This check stops the
				// remaining steps for a disposed form.
				if (IsDisposed)
				{
					return;
				}
				// Compared case-sensitively against the WMI manufacturer string; any other value
				// restores rotation and closes without a message.
				if (Manufacturer != "GIGABYTE")
				{
					rotation_on();
					Close();
					return;
				}
				trans();
				modelchooce();
				downloadXML();
				// A malformed driver list, a missing version attribute or a failed WMI lookup
				// inside fromXML is reported as error code 1 rather than as a connection problem.
				try
				{
					fromXML();
				}
				catch
				{
					MessageBox.Show("Error Code:1", "WARNING!!");
					rotation_on();
					Close();
					return;
				}
				// Failures in detect get their own code, 2, so the user message tells them apart
				// from XML parsing failures.
				try
				{
					detect();
				}
				catch
				{
					MessageBox.Show("Error Code:2", "WARNING!!");
					rotation_on();
					Close();
					return;
				}
				compare();
				que_add();
				item_count();
				getstatus();
				layout_left();
				layout_middle();
				layout_right();
				rightandMiddle();
				finalLocation();
				// With more than 11 items the fixed panel sizes stay as they are and the scrollbar
				// handles the overflow.
				if (function_check.Count > 11)
				{
					customScrollbar1.Visible = true;
					return;
				}
				customScrollbar1.Visible = false;
				// Each queued item takes 38 pixels, plus a 6-pixel margin: for example, 5 items
				// give a panel 5 × 38 + 6 = 196 pixels high. The bottom strip is then placed
				// directly below it.
				outpanel.Size = new Size(753, function_check.Count * 38 + 6);
				panel1.Size = new Size(753, function_check.Count * 38 + 6);
				panel_bottom.Location = new Point(22, outpanel.Location.Y + outpanel.Size.Height);
			}
			catch (Exception)
			{
				MessageBox.Show("Please check your internet connection first, then restart this application", "WARNING!!");
				rotation_on();
				Close();
			}
		}

		/// <summary>
		/// Reads Win32_ComputerSystem through WMI and fills the bitness, OS and model labels and
		/// the Manufacturer field. It closes the window for 32-bit systems, for Windows 7 SP1, and
		/// for models outside a fixed list of seven.
		/// </summary>
		public void initial_info()
		{
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_computersystem");
			// If WMI returns several objects, the values from the last one win.
			foreach (ManagementObject computer in searcher.Get())
			{
				Manufacturer = computer["Manufacturer"].ToString();
				bitLabel.Text = computer["SystemType"].ToString();
				modelLabel.Text = computer["Model"].ToString();
			}
			// Only the two exact SystemType strings are recognized; any other value leaves OSbit
			// unset and keeps the raw WMI text in the label.
			if (bitLabel.Text == "X86-based PC")
			{
				OSbit = "x86";
				bitLabel.Text = "32Bit";
				MessageBox.Show("Smart Driver Agent only support Windows 8(64bit).", "NOTICE!!");
				rotation_on();
				Close();
				return;
			}
			else if (bitLabel.Text == "x64-based PC")
			{
				OSbit = "x64";
				bitLabel.Text = "64Bit";
			}
			// Keeps the first eight characters of the version string: "6.2.9200.0" becomes
			// "6.2.9200". Other versions stay as that numeric text rather than a friendly name.
			OSLabel.Text = Environment.OSVersion.Version.ToString().Substring(0, 8);
			if (OSLabel.Text == "6.1.7601")
			{
				OSLabel.Text = "Windows 7";
				MessageBox.Show("Smart Driver Agent only support Windows 8(64bit).", "NOTICE!!");
				rotation_on();
				Close();
				return;
			}
			else if (OSLabel.Text == "6.2.9200")
			{
				OSLabel.Text = "Windows 8";
			}
			// The model string must match one of these seven exactly, and the comparison is
			// case-sensitive.
			if (modelLabel.Text != "P2542" && modelLabel.Text != "S1082" && modelLabel.Text != "S1185" && modelLabel.Text != "U2142" && modelLabel.Text != "U2442" && modelLabel.Text != "U2442D" && modelLabel.Text != "P2742")
			{
				MessageBox.Show("Smart Driver Agent does not support this model", "NOTICE!!");
				rotation_on();
				Close();
			}
		}

		/// <summary>
		/// Returns the item queue, the seven group lists and their counters to empty and zero so
		/// that the list of items can be built again from scratch.
		/// </summary>
		public void initialization()
		{
			function_check.Clear();
			chipset_group.Clear();
			vga_group.Clear();
			audio_group.Clear();
			communication_group.Clear();
			device_group.Clear();
			osd_group.Clear();
			other_group.Clear();
			chipset_count = 0;
			vga_count = 0;
			audio_count = 0;
			communication_count = 0;
			device_count = 0;
			osd_count = 0;
			other_count = 0;
		}

		/// <summary>
		/// Downloads the model map and stores in loadXML the text of the element under the model
		/// root whose name equals the detected model. If several elements match, the last one wins.
		/// </summary>
		public void modelchooce()
		{
			WebClient webClient = new WebClient();
			webClient.DownloadFile("http://driverupdate.vendor.example/record/modelname.xml", "C:\\\\Windows\\\\Temp\\\\modelname.xml");
			XmlDocument xmlDocument = new XmlDocument();
			// A null resolver keeps XmlDocument from fetching external resources, such as DTDs,
			// that the downloaded file might reference.
			xmlDocument.XmlResolver = null;
			xmlDocument.Load("C:\\Windows\\Temp\\modelname.xml");
			// If the root element is not named model, this returns null and the next line throws,
			// which Form1_Load reports as a connection problem.
			XmlNode root = xmlDocument.SelectSingleNode("model");
			XmlNodeList childNodes = root.ChildNodes;
			foreach (XmlNode modelNode in childNodes)
			{
				if (modelNode.Name == modelLabel.Text)
				{
					loadXML = modelNode.InnerText;
				}
			}
		}

		/// <summary>
		/// Saves the driver list under the model name. A null loadXML makes WebClient throw
		/// ArgumentNullException, which ends in Form1_Load's outer catch.
		/// </summary>
		public void downloadXML()
		{
			WebClient webClient = new WebClient();
			webClient.DownloadFile(loadXML, "C:\\\\Windows\\\\Temp\\\\" + modelLabel.Text + ".xml");
		}

		/// <summary>
		/// Walks the driver root, keeps only the child named after OSbit, and for each category
		/// element it recognizes copies the name text, the version attribute (into the category's
		/// button) and the link URL into that category's fields. Elements it does not recognize are
		/// skipped.
		/// </summary>
		public void fromXML()
		{
			string filename = "C:\\Windows\\Temp\\" + modelLabel.Text + ".xml";
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.Load(filename);
			XmlNode root = xmlDocument.SelectSingleNode("driver");
			XmlNodeList childNodes = root.ChildNodes;
			foreach (XmlNode osNode in childNodes)
			{
				// Only the section for the detected bitness is read; with OSbit null, no section
				// matches.
				if (osNode.Name != OSbit)
				{
					continue;
				}
				XmlNodeList groupNodes = osNode.ChildNodes;
				foreach (XmlNode group in groupNodes)
				{
					if (group.Name == "chipset")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								chipset = entry.InnerText;
								// A name element without a version attribute makes this line throw
								// a NullReferenceException, which Form1_Load reports as error code
								// 1. The same holds in every branch below.
								btn_chipset.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								chipsetLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "vga")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								vga = entry.InnerText;
								btn_vga.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								vgaLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "audio")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								audio = entry.InnerText;
								btn_audio.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								audioLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "lan")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								lan = entry.InnerText;
								btn_lan.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								lanLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "wifi")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								wifi = entry.InnerText;
								btn_wifi.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								wifiLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "three5g")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								three5g = entry.InnerText;
								btn_three5g.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								three5gLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "bt")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								bt = entry.InnerText;
								btn_bt.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								btLink = entry.InnerText;
							}
						}
						continue;
					}
					if (group.Name == "cardreader")
					{
						// Models other than U2442 use the plain name and link elements. For U2442
						// the entry is chosen by the Plug and Play devices that are present.
						if (modelLabel.Text != "U2442")
						{
							XmlNodeList entries = group.ChildNodes;
							foreach (XmlNode entry in entries)
							{
								if (entry.Name == "name")
								{
									cardreader = entry.InnerText;
									btn_cardreader.Text = entry.Attributes["version"].Value;
								}
								else if (entry.Name == "link")
								{
									cardreaderLink = entry.InnerText;
								}
							}
							continue;
						}
						if (modelLabel.Text != "U2442")
						{
							continue;
						}
						XmlNodeList cardreaderNodes = group.ChildNodes;
						// Scans every Plug and Play device. Only IDs whose eight characters from
						// index 4 match the given prefix are considered, and the four characters
						// from index 17 choose between name/link and name2/link2.
						ManagementObjectSearcher cardreaderSearcher = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
						foreach (ManagementObject device in cardreaderSearcher.Get())
						{
							// An ID shorter than 12 characters, or a matching one shorter than 21,
							// makes Substring throw, which ends as error code 1.
							if (device["PNPDeviceID"].ToString().Substring(4, 8) != "VID_0BDA")
							{
								continue;
							}
							// Example: an ID with "0138" at index 17 selects the name and link
							// entries. If several devices match, the last one processed sets the
							// fields.
							if (device["PNPDeviceID"].ToString().Substring(17, 4) == "0138")
							{
								foreach (XmlNode entry in cardreaderNodes)
								{
									if (entry.Name == "name")
									{
										cardreader = entry.InnerText;
										btn_cardreader.Text = entry.Attributes["version"].Value;
									}
									else if (entry.Name == "link")
									{
										cardreaderLink = entry.InnerText;
									}
								}
							}
							else
							{
								// Devices with neither code are skipped and leave the card-reader
								// fields unchanged.
								if (device["PNPDeviceID"].ToString().Substring(17, 4) != "0129")
								{
									continue;
								}
								foreach (XmlNode entry in cardreaderNodes)
								{
									if (entry.Name == "name2")
									{
										cardreader = entry.InnerText;
										btn_cardreader.Text = entry.Attributes["version"].Value;
									}
									else if (entry.Name == "link2")
									{
										cardreaderLink = entry.InnerText;
									}
								}
							}
						}
						// When no device matched, the card reader falls back to the name2 and
						// link2 entries, so U2442 always gets a value if the list has them.
						if (cardreader == null)
						{
							foreach (XmlNode entry in cardreaderNodes)
							{
								if (entry.Name == "name2")
								{
									cardreader = entry.InnerText;
									btn_cardreader.Text = entry.Attributes["version"].Value;
								}
								else if (entry.Name == "link2")
								{
									cardreaderLink = entry.InnerText;
								}
							}
						}
					}
					else if (group.Name == "usb30")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								usb30 = entry.InnerText;
								btn_usb30.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								usb30Link = entry.InnerText;
							}
						}
					}
					else if (group.Name == "osd")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								osd = entry.InnerText;
								btn_osd.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								osdLink = entry.InnerText;
							}
						}
					}
					else if (group.Name == "hotkey")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								hotkey = entry.InnerText;
								btn_osd.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								hotkeyLink = entry.InnerText;
							}
						}
					}
					else if (group.Name == "intelrs")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								intelrs = entry.InnerText;
								btn_intelrs.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								intelrsLink = entry.InnerText;
							}
						}
					}
					else if (group.Name == "intelme")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								intelme = entry.InnerText;
								btn_intelme.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								intelmeLink = entry.InnerText;
							}
						}
					}
					else if (group.Name == "touchpad")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								touchpad = entry.InnerText;
								btn_touchpad.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								touchpadLink = entry.InnerText;
							}
						}
					}
					else if (group.Name == "nvga")
					{
						// On U2442 the discrete-graphics entry depends on which of four device
						// codes at index 17 is present. Each code selects a different name element
						// (name3, name, name2 or name4), and only the first code takes its URL
						// from link2 rather than link.
						if (modelLabel.Text == "U2442")
						{
							XmlNodeList entries = group.ChildNodes;
							ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
							foreach (ManagementObject device in searcher.Get())
							{
								if (device["PNPDeviceID"].ToString().Substring(4, 8) != "VEN_10DE")
								{
									continue;
								}
								if (device["PNPDeviceID"].ToString().Substring(17, 4) == "0FE1")
								{
									foreach (XmlNode entry in entries)
									{
										if (entry.Name == "name3")
										{
											nvga = entry.InnerText;
											btn_nvga.Text = entry.Attributes["version"].Value;
										}
										else if (entry.Name == "link2")
										{
											nvgaLink = entry.InnerText;
										}
									}
								}
								else if (device["PNPDeviceID"].ToString().Substring(17, 4) == "0FD2")
								{
									foreach (XmlNode entry in entries)
									{
										if (entry.Name == "name")
										{
											nvga = entry.InnerText;
											btn_nvga.Text = entry.Attributes["version"].Value;
										}
										else if (entry.Name == "link")
										{
											nvgaLink = entry.InnerText;
										}
									}
								}
								else if (device["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
								{
									foreach (XmlNode entry in entries)
									{
										if (entry.Name == "name2")
										{
											nvga = entry.InnerText;
											btn_nvga.Text = entry.Attributes["version"].Value;
										}
										else if (entry.Name == "link")
										{
											nvgaLink = entry.InnerText;
										}
									}
								}
								else
								{
									// IDs with the matching prefix but none of the four codes are
									// skipped, so nvga stays null if nothing matches.
									if (device["PNPDeviceID"].ToString().Substring(17, 4) != "0FE3")
									{
										continue;
									}
									foreach (XmlNode entry in entries)
									{
										if (entry.Name == "name4")
										{
											nvga = entry.InnerText;
											btn_nvga.Text = entry.Attributes["version"].Value;
										}
										else if (entry.Name == "link")
										{
											nvgaLink = entry.InnerText;
										}
									}
								}
							}
						}
						else if (modelLabel.Text == "P2542")
						{
							XmlNodeList entries = group.ChildNodes;
							ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
							foreach (ManagementObject device in searcher.Get())
							{
								if (device["PNPDeviceID"].ToString().Substring(4, 8) != "VEN_10DE")
								{
									continue;
								}
								if (device["PNPDeviceID"].ToString().Substring(17, 4) == "0FD4")
								{
									foreach (XmlNode entry in entries)
									{
										if (entry.Name == "name2")
										{
											nvga = entry.InnerText;
											btn_nvga.Text = entry.Attributes["version"].Value;
										}
										else if (entry.Name == "link")
										{
											nvgaLink = entry.InnerText;
										}
									}
								}
								else
								{
									if (device["PNPDeviceID"].ToString().Substring(17, 4) != "0FD1")
									{
										continue;
									}
									foreach (XmlNode entry in entries)
									{
										if (entry.Name == "name")
										{
											nvga = entry.InnerText;
											btn_nvga.Text = entry.Attributes["version"].Value;
										}
										else if (entry.Name == "link")
										{
											nvgaLink = entry.InnerText;
										}
									}
								}
							}
						}
						else
						{
							XmlNodeList entries = group.ChildNodes;
							foreach (XmlNode entry in entries)
							{
								if (entry.Name == "name")
								{
									nvga = entry.InnerText;
									btn_nvga.Text = entry.Attributes["version"].Value;
								}
								else if (entry.Name == "link")
								{
									nvgaLink = entry.InnerText;
								}
							}
						}
					}
					else if (group.Name == "intelrps")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								intelrps = entry.InnerText;
								btn_intelrps.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								intelrpsLink = entry.InnerText;
							}
						}
					}
					else if (group.Name == "dlan")
					{
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								dlan = entry.InnerText;
								btn_dlan.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								dlanLink = entry.InnerText;
							}
						}
					}
					else
					{
						// The final branch handles only sda; any other element name is ignored.
						if (group.Name != "sda")
						{
							continue;
						}
						XmlNodeList entries = group.ChildNodes;
						foreach (XmlNode entry in entries)
						{
							if (entry.Name == "name")
							{
								sda = entry.InnerText;
								btn_sda.Text = entry.Attributes["version"].Value;
							}
							else if (entry.Name == "link")
							{
								sdaLink = entry.InnerText;
							}
						}
					}
				}
			}
		}
	}
}
