using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Management;
using Microsoft.Win32;

namespace urgent
{
    public partial class Form1 : Form
    {

        string goal = @"C:\Windows\temp\ur\";

        public bool PrevInstance()
        {
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                return true;
            }
            return false;
        }

        public Form1()
        {
            Hide();
            InitializeComponent();
        }

        // no flackering white border
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        #region global variable

        // step1
        string modelname;
        string OSbit;
        string OSname;
        string modelpath;
        string downloadpath;

        // step3
        string final_link;
        string saveName;

        // step4
        string chipset;
        string vga;
        string nvga;
        string audio;
        string lan;
        string wifi;
        string three5g;
        string bt;
        string cardreader;
        string usb30;
        string touchpad;
        string osd;
        string intelrs;
        string intelme;
        string intelrps;
        string sda;
        string dlan;
        string hotkey;
        // version
        string chipsetversion;
        string vgaversion;
        string nvgaversion;
        string audioversion;
        string lanversion;
        string wifiversion;
        string three5gversion;
        string btversion;
        string cardreaderversion;
        string usb30version;
        string touchpadversion;
        string osdversion;
        string intelrsversion;
        string intelmeversion;
        string intelrpsversion;
        string sdaversion;
        string dlanversion;
        string hotkeyversion;
        // link
        string chipsetLink;
        string vgaLink;
        string nvgaLink;
        string audioLink;
        string lanLink;
        string wifiLink;
        string three5gLink;
        string btLink;
        string cardreaderLink;
        string usb30Link;
        string touchpadLink;
        string osdLink;
        string intelrsLink;
        string intelmeLink;
        string intelrpsLink;
        string sdaLink;
        string dlanLink;
        string hotkeyLink;
        // local name
        string chipsetLn;
        string vgaLn;
        string nvgaLn;
        string audioLn;
        string lanLn;
        string wifiLn;
        string three5gLn;
        string btLn;
        string cardreaderLn;
        string usb30Ln;
        string touchpadLn;
        string osdLn;
        string intelrsLn;
        string intelmeLn;
        string intelrpsLn;
        string sdaLn;
        string dlanLn;
        string hotkeyLn;
        // local version
        string chipsetLv;
        string intelrsLv;
        string intelmeLv;
        string intelrpsLv;
        string vgaLv;
        string nvgaLv;
        string audioLv;
        string lanLv;
        string wifiLv;
        string btLv;
        string three5gLv;
        string usb30Lv;
        string cardreaderLv;
        string touchpadLv;
        string osdLv;
        string sdaLv;
        string dlanLv;
        string hotkeyLv;
        // need to update? 
        bool chipsetTF;
        bool vgaTF;
        bool audioTF;
        bool lanTF;
        bool wifiTF;
        bool usb30TF;
        bool cardreaderTF;
        bool osdTF;
        bool intelrsTF;
        bool btTF;
        bool intelmeTF;
        bool touchpadTF;
        bool three5gTF;
        bool nvgaTF;
        bool intelrpsTF;
        bool sdaTF;
        bool dlanTF;
        bool hotkeyTF;

        //step6
        int shownPercent;
        int index;


        #endregion

        #region step1
       
        // Model name OS bit OS name
        private void step_1()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_computersystem");
            foreach (ManagementObject item in searcher.Get())
            {
                modelname = item["Model"].ToString();
                OSbit = item["SystemType"].ToString();
            }
            if (OSbit == "X86-based PC") {
                OSbit = "x86";
                this.Close();
            }
            else if (OSbit == "x64-based PC")
            {
                OSbit = "x64";
            }


            OperatingSystem os = Environment.OSVersion;
            OSname = os.Version.ToString().Substring(0,8);
            if (OSname == "6.1.7601")
            {
                OSname = "Windows 7";
                this.Close();
            }
            else if (OSname == "6.2.9200")
            {
                OSname = "Windows 8";
            }

            modelpath = "C:\\Windows\\Temp\\" + modelname + "urgent.xml";

        }

        #endregion

        #region step2

        // Fetch latest file from server
        private void step_2()
        {
            try {
                WebClient src = new WebClient();
                src.DownloadFile("http://driverupdate.beldania.example/urgent/" + modelname + "urgent.xml", modelpath);
            } catch {
                this.Close();
            }
        }

        #endregion

        #region step3

        // read file from server and check model is in list
        private void step_3()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(modelpath);
            XmlNode root = doc.SelectSingleNode("driver");
            XmlNodeList list = root.ChildNodes;

            foreach (XmlNode osNode in list)
            {
                if (osNode.Name == OSbit)
                {
                    XmlNodeList sublist = osNode.ChildNodes;
                    foreach (XmlNode driver in sublist)
                    {
                        // chipset
                        if (driver.Name == "chipset")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name") {
                                    chipset = element.InnerText;
                                    chipsetversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link"){
                                    chipsetLink = element.InnerText;
                                }                           
                            }
                        }

                        // vga
                        else if (driver.Name == "vga")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    vga = element.InnerText;
                                    vgaversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    vgaLink = element.InnerText;
                                }
                            }
                        }

                        // audio
                        else if (driver.Name == "audio")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    audio = element.InnerText;
                                    audioversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    audioLink = element.InnerText;
                                }
                            }
                        }

                        // lan
                        else if (driver.Name == "lan")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    lan = element.InnerText;
                                    lanversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    lanLink = element.InnerText;
                                }
                            }
                        }

                        // wifi
                        else if (driver.Name == "wifi")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    wifi = element.InnerText;
                                    wifiversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    wifiLink = element.InnerText;
                                }
                            }
                        }

                        // 3.5G
                        else if (driver.Name == "three5g")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    three5g = element.InnerText;
                                    three5gversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    three5gLink = element.InnerText;
                                }
                            }
                        }

                        // bt
                        else if (driver.Name == "bt")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    bt = element.InnerText;
                                    btversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    btLink = element.InnerText;
                                }
                            }
                        }
                    
                        // card reader
                        else if (driver.Name == "cardreader") {

                            if (modelname != "U2442")
                            {
                                XmlNodeList elements = driver.ChildNodes;
                                foreach (XmlNode element in elements)
                                {
                                    if (element.Name == "name")
                                    {
                                        cardreader = element.InnerText;
                                        cardreaderversion = element.Attributes["version"].Value;
                                    }
                                    else if (element.Name == "link")
                                    {
                                        cardreaderLink = element.InnerText;
                                    }
                                }
                            }

                            else if (modelname == "U2442") {
                                XmlNodeList elements = driver.ChildNodes;

                                // use wmi get device id
                                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject item in searcher.Get())
                                {
                                    if (item["PNPDeviceID"].ToString().Substring(4, 8) == "VID_0BDA") {
                                        if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0138") {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name")
                                                {
                                                    cardreader = element.InnerText;
                                                    cardreaderversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link")
                                                {
                                                    cardreaderLink = element.InnerText;
                                                }
                                            }
                                            continue;
                                        }

                                        else if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0129") {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name2")
                                                {
                                                    cardreader = element.InnerText;
                                                    cardreaderversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link2")
                                                {
                                                    cardreaderLink = element.InnerText;
                                                }
                                            }
                                        }
                                    }
                                }
                                if (cardreader == null) {
                                    foreach (XmlNode element in elements)
                                    {
                                        if (element.Name == "name2")
                                        {
                                            cardreader = element.InnerText;
                                            cardreaderversion = element.Attributes["version"].Value;
                                        }
                                        else if (element.Name == "link2")
                                        {
                                            cardreaderLink = element.InnerText;
                                        }
                                    }
                                }
                            }
                        }

                        // usb30
                        else if (driver.Name == "usb30")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    usb30 = element.InnerText;
                                    usb30version = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    usb30Link = element.InnerText;
                                }
                            }
                        }

                        // osd
                        else if (driver.Name == "osd")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    osd = element.InnerText;
                                    osdversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    osdLink = element.InnerText;
                                }
                            }
                        }
                        // hotkey
                        else if (driver.Name == "hotkey")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    hotkey = element.InnerText;
                                    hotkeyversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    hotkeyLink = element.InnerText;
                                }
                            }
                        }
                        // intelrs
                        else if (driver.Name == "intelrs")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    intelrs = element.InnerText;
                                    intelrsversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    intelrsLink = element.InnerText;
                                }
                            }
                        }


                        // intelme
                        else if (driver.Name == "intelme")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    intelme = element.InnerText;
                                    intelmeversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    intelmeLink = element.InnerText;
                                }
                            }
                        }


                        // touchpad
                        else if (driver.Name == "touchpad")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    touchpad = element.InnerText;
                                    touchpadversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    touchpadLink = element.InnerText;
                                }
                            }
                        }


                        // nvga
                        else if (driver.Name == "nvga")
                        {
                            if (modelname == "U2442")
                            {
                                XmlNodeList elements = driver.ChildNodes;
                                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject item in searcher.Get())
                                {
                                    if (item["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0FE1")
                                        {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name3")
                                                {
                                                    nvga = element.InnerText;
                                                    nvgaversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link2")
                                                {
                                                    nvgaLink = element.InnerText;
                                                }
                                            }
                                            continue;
                                        }

                                        else if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0FD2")
                                        {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name")
                                                {
                                                    nvga = element.InnerText;
                                                    nvgaversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link")
                                                {
                                                    nvgaLink = element.InnerText;
                                                }
                                            }
                                            continue;
                                        }

                                        else if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
                                        {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name2")
                                                {
                                                    nvga = element.InnerText;
                                                    nvgaversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link")
                                                {
                                                    nvgaLink = element.InnerText;
                                                }
                                            }
                                            continue;
                                        }

                                        else if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0FE3")
                                        {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name4")
                                                {
                                                    nvga = element.InnerText;
                                                    nvgaversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link")
                                                {
                                                    nvgaLink = element.InnerText;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else if (modelname == "P2542") {
                                XmlNodeList elements = driver.ChildNodes;
                                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM win32_PnPEntity");
                                foreach (ManagementObject item in searcher.Get())
                                {
                                    if (item["PNPDeviceID"].ToString().Substring(4, 8) == "VEN_10DE")
                                    {
                                        if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0FD4")
                                        {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name2")
                                                {
                                                    nvga = element.InnerText;
                                                    nvgaversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link")
                                                {
                                                    nvgaLink = element.InnerText;
                                                }
                                            }
                                            continue;
                                        }

                                        else if (item["PNPDeviceID"].ToString().Substring(17, 4) == "0FD1")
                                        {
                                            foreach (XmlNode element in elements)
                                            {
                                                if (element.Name == "name")
                                                {
                                                    nvga = element.InnerText;
                                                    nvgaversion = element.Attributes["version"].Value;
                                                }
                                                else if (element.Name == "link")
                                                {
                                                    nvgaLink = element.InnerText;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else {
                                XmlNodeList elements = driver.ChildNodes;
                                foreach (XmlNode element in elements)
                                {
                                    if (element.Name == "name")
                                    {
                                        nvga = element.InnerText;
                                        nvgaversion = element.Attributes["version"].Value;
                                    }
                                    else if (element.Name == "link")
                                    {
                                        nvgaLink = element.InnerText;
                                    }
                                }
                            } 
                        }

                        // intelrps
                        else if (driver.Name == "intelrps")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    intelrps = element.InnerText;
                                    intelrpsversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    intelrpsLink = element.InnerText;
                                }
                            }
                        }

                        // dlan
                        else if (driver.Name == "dlan")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    dlan = element.InnerText;
                                    dlanversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    dlanLink = element.InnerText;
                                }
                            }
                        }

                        // sda
                        else if (driver.Name == "sda")
                        {
                            XmlNodeList elements = driver.ChildNodes;
                            foreach (XmlNode element in elements)
                            {
                                if (element.Name == "name")
                                {
                                    sda = element.InnerText;
                                    sdaversion = element.Attributes["version"].Value;
                                }
                                else if (element.Name == "link")
                                {
                                    sdaLink = element.InnerText;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region step4

        // read registry version
        private void step_4()
        {
            // read patterns
            if (chipset != null)
            {
                RegistryKey regkey1;
                RegistryKey regkey2;
                string subkeyname;
                regkey1 = Registry.LocalMachine;
                regkey2 = Registry.LocalMachine;
                subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E97D-E325-11CE-BFC1-08002BE10318}";               
                regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                foreach (string s in regkey1.GetSubKeyNames())
                {            
                    if (s == "Properties") {
                        continue;
                    }
                    regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                    if (regkey2.GetValue("DriverDesc") == null) {
                        continue;
                    }
                    string str = regkey2.GetValue("DriverDesc").ToString();
                    int st = str.Length;
                    if (str.Substring(st - 1, 1) == " "){
                        str = str.Substring(0, st - 1);
                    }
                    if (str == chipset)
                    {
                        this.chipsetLn = str;
                        this.chipsetLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                    else if (intelme != null && str == intelme)
                    {
                        this.intelmeLn = str;
                        this.intelmeLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                    else if (intelrps != null && str == intelrps)
                    {
                        this.intelrpsLn = str;
                        this.intelrpsLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                }

                if (OSname == "Windows 8")
                {
                    chipsetLv = null;
                    if (File.Exists(@"C:\Program Files (x86)\Intel\InfInst\readme.txt"))
                    {
                        int i = 0;
                        StreamReader sr = new StreamReader(@"C:\Program Files (x86)\Intel\InfInst\readme.txt", Encoding.Default);
                        string line = sr.ReadLine();
                        while (line != null)
                        {
                            if (i == 3)
                            {
                                chipsetLv = line.Substring(12, 10);
                                i = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            i++;
                        }
                    }
                }
            }

            // intelrs
            if (intelrs != null) { 
                RegistryKey regkey1;
                RegistryKey regkey2;
                string subkeyname;
                regkey1 = Registry.LocalMachine;
                regkey2 = Registry.LocalMachine;
                subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E96A-E325-11CE-BFC1-08002BE10318}";
                regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                foreach (string s in regkey1.GetSubKeyNames())
                {
                    if (s == "Properties")
                    {
                        continue;
                    }
                    if (s == "Configuration")
                    {
                        continue;
                    }
                    regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                    if (regkey2.GetValue("DriverDesc") == null) {
                        continue;
                    }
                    string str = regkey2.GetValue("DriverDesc").ToString();
                    int st = str.Length;
                    if (str.Substring(st - 1, 1) == " ")
                    {
                        str = str.Substring(0, st - 1);
                    }
                    if (str == intelrs)
                    {
                        this.intelrsLn = str;
                        this.intelrsLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                }
            }

            // graphic
            if (vga != null || nvga != null) { 
                RegistryKey regkey1;
                RegistryKey regkey2;
                string subkeyname;
                regkey1 = Registry.LocalMachine;
                regkey2 = Registry.LocalMachine;
                subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E968-E325-11CE-BFC1-08002BE10318}";
                regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                foreach (string s in regkey1.GetSubKeyNames())
                {
                    if (s == "Properties")
                    {
                        continue;
                    }
                    regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                    if (regkey2.GetValue("DriverDesc") == null) {
                        continue;
                    }
                    string str = regkey2.GetValue("DriverDesc").ToString();
                    int st = str.Length;
                    if (str.Substring(st - 1, 1) == " ")
                    {
                        str = str.Substring(0, st - 1);
                    }
                    if (str == vga)
                    {
                        this.vgaLn = str;
                        this.vgaLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                    else if (nvga != null) {
                        if (str == nvga)
                        {
                            this.nvgaLn = str;
                            this.nvgaLv = regkey2.GetValue("DriverVersion").ToString();
                        }
                    }
                }
            }

            // network
            if (lan != null || wifi != null) { 
                RegistryKey regkey1;
                RegistryKey regkey2;
                string subkeyname;
                regkey1 = Registry.LocalMachine;
                regkey2 = Registry.LocalMachine;
                subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E972-E325-11CE-BFC1-08002BE10318}";
                regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                foreach (string s in regkey1.GetSubKeyNames())
                {
                    if (s == "Properties")
                    {
                        continue;
                    }
                    regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                    if (regkey2.GetValue("DriverDesc") == null) {
                        continue;
                    }
                    string str = regkey2.GetValue("DriverDesc").ToString();
                    int st = str.Length;
                    if (str.Substring(st - 1, 1) == " ")
                    {
                        str = str.Substring(0, st - 1);
                    }
                    if (str == lan)
                    {
                        this.lanLn = str;
                        this.lanLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                    else if (wifi != null) {
                        if (str == wifi)
                        {
                            this.wifiLn = str;
                            this.wifiLv = regkey2.GetValue("DriverVersion").ToString();
                        }
                    }
                }
            }

            // dlan for PGA885 only
            if (dlan != null)
            {
                if (File.Exists(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf")) {
                    int i = 0;
                    StreamReader sr = new StreamReader(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf", Encoding.Default);
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        if (i == 1)
                        {
                            dlanLn = line.Substring(2, 47);
                        }
                        else if (i == 5)
                        {
                            dlanLv = line.Substring(11, 8);
                            i = 0;
                            break;
                        }
                        line = sr.ReadLine();
                        i++;
                    }
                }
            }

            // audio
            if (audio != null) { 
                RegistryKey regkey1;
                RegistryKey regkey2;
                string subkeyname;
                regkey1 = Registry.LocalMachine;
                regkey2 = Registry.LocalMachine;
                subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E96C-E325-11CE-BFC1-08002BE10318}";
                regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                foreach (string s in regkey1.GetSubKeyNames())
                {
                    if (s == "Properties")
                    {
                        continue;
                    }
                    regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                    if (regkey2.GetValue("DriverDesc") == null) {
                        continue;
                    }
                    string str = regkey2.GetValue("DriverDesc").ToString();
                    int st = str.Length;
                    if (str.Substring(st - 1, 1) == " ")
                    {
                        str = str.Substring(0, st - 1);
                    }
                    if (str == audio)
                    {
                        this.audioLn = str;
                        this.audioLv = regkey2.GetValue("DriverVersion").ToString();
                    }
                }
            }

            // usb30
            if (usb30 != null || cardreader != null) {
                RegistryKey regkey1;
                RegistryKey regkey2;
                string subkeyname;
                regkey1 = Registry.LocalMachine;
                regkey2 = Registry.LocalMachine;
                subkeyname = @"SYSTEM\ControlSet001\Control\Class\{36FC9E60-C465-11CF-8056-444553540000}";
                if (modelname == "P2742")
                {
                    subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E970-E325-11CE-BFC1-08002BE10318}";
                }
                regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                foreach (string s in regkey1.GetSubKeyNames())
                {
                    if (s == "Properties")
                    {
                        continue;
                    }
                    regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                    if (regkey2.GetValue("DriverDesc") == null) {
                        continue;
                    }
                    string str = regkey2.GetValue("DriverDesc").ToString();
                    int st = str.Length;
                    if (str.Substring(st - 1, 1) == " ")
                    {
                        str = str.Substring(0, st - 1);
                    }
                    if (str == usb30)
                    {
                        this.usb30Ln = str;
                        this.usb30Lv = regkey2.GetValue("DriverVersion").ToString();
                    }
                    else if (cardreader != null) {
                        if (str == cardreader)
                        {
                            this.cardreaderLn = str;
                            this.cardreaderLv = regkey2.GetValue("DriverVersion").ToString();
                        }
                    }
                }


                // no card reader in registry, find it in uninstall
                if (cardreaderLn == null) {
                    RegistryKey regkey1_;
                    RegistryKey regkey2_;
                    string subkeyname_;
                    regkey1_ = Registry.LocalMachine;
                    regkey2_ = Registry.LocalMachine;
                    subkeyname_ = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
                    regkey1_ = Registry.LocalMachine.OpenSubKey(subkeyname_, true);
                    foreach (string s in regkey1_.GetSubKeyNames())
                    {
                        regkey2_ = Registry.LocalMachine.OpenSubKey(subkeyname_ + @"\" + s, true);
                        
                        try {
                            if (regkey2_.GetValue("DisplayName").ToString() == cardreader) {
                                cardreaderLn = regkey2_.GetValue("DisplayName").ToString();
                                cardreaderLv = regkey2_.GetValue("DisplayVersion").ToString();
                            }
                        } 
                        catch{
                        }
                    }
                }
            }

            // touchpad
            if (touchpad != null)
            {
                if (modelname != "S1185")
                {
                    RegistryKey regkey1;
                    RegistryKey regkey2;
                    string subkeyname;
                    regkey1 = Registry.LocalMachine;
                    regkey2 = Registry.LocalMachine;
                    subkeyname = @"SYSTEM\ControlSet001\Control\Class\{4D36E96F-E325-11CE-BFC1-08002BE10318}";
                    regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                    foreach (string s in regkey1.GetSubKeyNames())
                    {
                        if (s == "Properties")
                        {
                            continue;
                        }
                        regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                        if (regkey2.GetValue("DriverDesc") == null) {
                            continue;
                        }
                        string str = regkey2.GetValue("DriverDesc").ToString();
                        int st = str.Length;
                        if (str.Substring(st - 1, 1) == " ")
                        {
                            str = str.Substring(0, st - 1);
                        }
                        if (str == touchpad)
                        {
                            this.touchpadLn = str;
                            this.touchpadLv = regkey2.GetValue("DriverVersion").ToString();
                        }
                    }
                }
                else if (modelname == "S1185") {
                    if (File.Exists(@"C:\Program Files\Elantech_0301\ETD_0301.inf"))
                    {
                        int i = 0;
                        StreamReader sr1 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", Encoding.Default);
                        string line1 = sr1.ReadLine();
                        while (line1 != null)
                        {
                            if (i == 13)
                            {
                                touchpadLv = line1.Substring(21, 10);
                                i = 0;
                                break;
                            }
                            line1 = sr1.ReadLine();
                            i++;
                        }
                        
                        StreamReader sr2 = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", Encoding.Default);
                        string line2 = sr2.ReadLine();
                        while (line2 != null)
                        {
                            if (i == 12)
                            {
                                touchpadLn = line2.Substring(12, 8);
                                i = 0;
                                break;
                            }
                            line2 = sr2.ReadLine();
                            i++;
                        }
                    }
                }
            }

            // bt
            if (bt != null)
            {
                if (modelname != "P2742")
                {
                    RegistryKey regkey1;
                    RegistryKey regkey2;
                    string subkeyname = null;
                    regkey1 = Registry.LocalMachine;
                    regkey2 = Registry.LocalMachine;

                    if (modelname == "P2542" || modelname == "S1082" || modelname == "U2442" || modelname == "U2142" || modelname == "S1185" || modelname == "U2442D")
                    {
                        subkeyname = @"SYSTEM\ControlSet001\Control\Class\{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}";
                    }
                    else if (modelname == "M2432" || modelname == "P2532F" || modelname == "S1080" || modelname == "S1081")
                    {
                        subkeyname = @"SYSTEM\ControlSet001\Control\Class\{A173B237-6A34-4BB5-AA63-2561160FA200}";
                    }

                    regkey1 = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                    foreach (string s in regkey1.GetSubKeyNames())
                    {
                        if (s == "Properties")
                        {
                            continue;
                        }
                        regkey2 = Registry.LocalMachine.OpenSubKey(subkeyname + @"\" + s, true);
                        if (regkey2.GetValue("DriverDesc") == null) {
                            continue;
                        }
                        string str = regkey2.GetValue("DriverDesc").ToString();
                        int st = str.Length;
                        if (str.Substring(st - 1, 1) == " ")
                        {
                            str = str.Substring(0, st - 1);
                        }
                        if (str == bt)
                        {
                            this.btLn = str;
                            this.btLv = regkey2.GetValue("DriverVersion").ToString();
                        }
                    }
                }
                else if (modelname == "P2742") {
                    if (File.Exists(@"C:\Program Files (x86)\REALTEK\Realtek Bluetooth\BTServer.exe")) {
                        string subkeyname = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";
                        RegistryKey regkey = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                        btLn = (string)regkey?.GetValue("DisplayName");
                        btLv = (string)regkey?.GetValue("DisplayVersion");
                    }
                }
            }
            if (btLv == null || modelname != "P2742")
            {
                if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf"))
                {
                    int i = 0;
                    StreamReader sr = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf", Encoding.Default);
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        if (i == 19)
                        {
                            btLv = line.Substring(21, 12);
                            i = 0;
                            break;
                        }
                        line = sr.ReadLine();
                        i++;
                    }
                }
            }

            // 3.5g
            object dn = null, dv = null;
            RegistryKey registrykey = null;
            RegistryKey masterKey = Registry.LocalMachine.OpenSubKey(
                "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall");

            try
            {
                foreach (string str in masterKey.GetSubKeyNames())
                {
                    registrykey = masterKey.OpenSubKey(str);
                    dn = registrykey.GetValue("DisplayName");
                    dv = registrykey.GetValue("DisplayVersion");

                    bool loo = false;

                    if (loo == false)
                    {
                        if (dn != null && dv != null)
                        {
                            if (dn.ToString().Length >= 13)
                            {
                                if (three5g != null && dn.ToString() == three5g)
                                {
                                    this.three5gLn = dn.ToString();
                                    this.three5gLv = dv.ToString();
                                }                                 
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            masterKey.Close();

            // osd
            if (osd != null){
                if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe")){
                    this.osdLn = (FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductName).Substring(9, 16);
                    this.osdLv = (FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductVersion).Substring(2, 5);
                }
            }

            // hotkey
            if (hotkey != null)
            {
                if (modelname == "P2742")
                {
                    if (File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe"))
                    {
                        string subkeyname = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";
                        RegistryKey regkey = Registry.LocalMachine.OpenSubKey(subkeyname, true);
                        hotkeyLn = (string)regkey?.GetValue("DisplayName");
                        hotkeyLv = (string)regkey?.GetValue("DisplayVersion");
                    }
                }
            }

            // sda - check smart driver is installed or not
            if (sda != null){
                if (File.Exists(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe")){
                    this.sdaLn = (FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductName);
                    this.sdaLv = (FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductVersion).Substring(2, 5);
                }
            }
                
        }
        #endregion

        #region step5
        // compare local version with the one saved in server
        // this step also record what driver need to be update
        private void step_5()
        {
            // chipset ok
            if (chipset != null)
            {
                if (chipsetLv != null)
                {
                    string[] LV1 = chipsetversion.Split('.');
                    string[] LV2 = chipsetLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.chipsetTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.chipsetTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            chipsetTF = false;
                            break;
                        }
                    }
                }
                else if (chipsetLv == null)
                {
                    this.chipsetTF = true;
                }
            }
            else if (chipset == null) { 
                this.chipsetTF = false;
            }

            // vga
            if (vga != null)
            {
                if (vgaLv != null)
                {
                    string[] LV1 = vgaversion.Split('.');
                    string[] LV2 = vgaLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.vgaTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.vgaTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            vgaTF = false;
                            break;
                        }
                    }
                }
                else if (vgaLv == null)
                {
                    this.vgaTF = true;
                }
            }
            else if (vga == null) { 
                this.vgaTF = false;
            }

            // audio
            if (audio != null)
            {
                if (audioLv != null)
                {
                    string[] LV1 = audioversion.Split('.');
                    string[] LV2 = audioLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.audioTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.audioTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            audioTF = false;
                            break;
                        }
                    }
                }
                else if (audioLv == null)
                {
                    this.audioTF = true;
                }
            }
            else if (audio == null) { 
                this.audioTF = false;
            }

            // lan
            if (lan != null)
            {
                if (lanLv != null)
                {
                    string[] LV1 = lanversion.Split('.');
                    string[] LV2 = lanLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.lanTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.lanTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            lanTF = false;
                            break;
                        }
                    }
                }
                else if (lanLv == null)
                {
                    this.lanTF = true;
                }
            }
            else if (lan == null) { 
                this.lanTF = false;
            }

            // wifi
            if (wifi != null)
            {
                if (wifiLv != null)
                {
                    string[] LV1 = wifiversion.Split('.');
                    string[] LV2 = wifiLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.wifiTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.wifiTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            wifiTF = false;
                            break;
                        }
                    }
                }
                else if (wifiLv == null)
                {
                    this.wifiTF = true;
                }
            }
            else if (wifi == null) { 
                this.wifiTF = false;
            }

            // usb30
            if (usb30 != null)
            {
                if (usb30Lv != null)
                {
                    string[] LV1 = usb30version.Split('.');
                    string[] LV2 = usb30Lv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.usb30TF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.usb30TF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            usb30TF = false;
                            break;
                        }
                    }
                }
                else if (usb30Lv == null)
                {
                    this.usb30TF = true;
                }
            }
            else if (usb30 == null) { 
                this.usb30TF = false;
            }

            // cardreader
            if (cardreader != null)
            {
                if (cardreaderLv != null)
                {
                    string[] LV1 = cardreaderversion.Split('.');
                    string[] LV2 = cardreaderLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.cardreaderTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.cardreaderTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            cardreaderTF = false;
                            break;
                        }
                    }
                }
                else if (cardreaderLv == null)
                {
                    this.cardreaderTF = true;
                }
            }
            else if (cardreader == null) { 
                this.cardreaderTF = false;
            }

            // osd
            if (osd != null)
            {
                if (osdLv != null)
                {
                    string[] LV1 = osdversion.Split('.');
                    string[] LV2 = osdLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.osdTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.osdTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            osdTF = false;
                            break;
                        }
                    }
                }
                else if (osdLv == null)
                {
                    this.osdTF = true;
                }
            }
            else if (osd == null) { 
                this.osdTF = false;
            }

            // hotkey
            if (hotkey != null)
            {
                if (hotkeyLv != null)
                {
                    string[] LV1 = hotkeyversion.Split('.');
                    string[] LV2 = hotkeyLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.hotkeyTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.hotkeyTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            hotkeyTF = false;
                            break;
                        }
                    }
                }
                else if (hotkeyLv == null)
                {
                    if (modelname == "P2742") {
                        this.hotkeyTF = true;
                    }
                }
            }
            else if (hotkey == null)
            {
                if (modelname == "P2742")
                {
                    this.hotkeyTF = false;
                }
            }

            // intelrs
            if (intelrs != null)
            {
                if (intelrsLv != null)
                {
                    string[] LV1 = intelrsversion.Split('.');
                    string[] LV2 = intelrsLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.intelrsTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.intelrsTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            intelrsTF = false;
                            break;
                        }
                    }
                }
                else if (intelrsLv == null)
                {
                    this.intelrsTF = true;
                }
            }
            else if (intelrs == null) { 
                this.intelrsTF = false;
            }

            // bt
            if (bt != null)
            {
                if (btLv != null)
                {
                    string[] LV1 = btversion.Split('.');
                    string[] LV2 = btLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.btTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.btTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            btTF = false;
                            break;
                        }
                    }
                }
                else if (btLv == null)
                {
                    this.btTF = true;
                }
            }
            else if (bt == null) { 
                this.btTF = false;
            }

            // intelme
            if (intelme != null)
            {
                if (intelmeLv != null)
                {
                    string[] LV1 = intelmeversion.Split('.');
                    string[] LV2 = intelmeLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.intelmeTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.intelmeTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            intelmeTF = false;
                            break;
                        }
                    }
                }
                else if (intelmeLv == null)
                {
                    this.intelmeTF = true;
                }
            }
            else if (intelme == null) { 
                this.intelmeTF = false;
            }

            // touchpad
            if (touchpad != null)
            {
                if (touchpadLv != null)
                {
                    string[] LV1 = touchpadversion.Split('.');
                    string[] LV2 = touchpadLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.touchpadTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.touchpadTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            touchpadTF = false;
                            break;
                        }
                    }
                }
                else if (touchpadLv == null)
                {
                    this.touchpadTF = true;
                }
            }
            else if (touchpad == null) { 
                this.touchpadTF = false;
            }

            // 3.5G
            if (three5g != null)
            {
                if (three5gLv != null)
                {
                    string[] LV1 = three5gversion.Split('.');
                    string[] LV2 = three5gLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.three5gTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.three5gTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            three5gTF = false;
                            break;
                        }
                    }
                }
                else if (three5gLv == null)
                {
                    this.three5gTF = true;
                }
            }
            else if (three5g == null) { 
                this.three5gTF = false;
            }

            // nvga
            if (nvga != null)
            {
                if (nvgaLv != null)
                {
                    string[] LV1 = nvgaversion.Split('.');
                    string[] LV2 = nvgaLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.nvgaTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.nvgaTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            nvgaTF = false;
                            break;
                        }
                    }
                }
                else if (nvgaLv == null)
                {
                    this.nvgaTF = true;
                }
            }
            else if (nvga == null) { 
                this.nvgaTF = false;
            }

            // intelrps
            if (intelrps != null) { 
                if (intelrpsLv != null)
                {
                    string[] LV1 = intelrpsversion.Split('.');
                    string[] LV2 = intelrpsLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.intelrpsTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.intelrpsTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            intelrpsTF = false;
                            break;
                        }
                    }
                }
                else if (intelrpsLv == null)
                {
                    this.intelrpsTF = true;
                }
            }
            else if (intelrps == null) { 
                this.intelrpsTF = false;
            }

            // dlan
            if (dlan != null)
            {
                if (dlanLv != null)
                {
                    string[] LV1 = dlanversion.Split('.');
                    string[] LV2 = dlanLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.dlanTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.dlanTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            dlanTF = false;
                            break;
                        }
                    }
                }
                else if (dlanLv == null)
                {
                    this.dlanTF = true;
                }
            }
            else if (dlan == null) { 
                this.dlanTF = false;
            }

            // sda
            if (sda != null)
            {
                if (sdaLv != null)
                {
                    string[] LV1 = sdaversion.Split('.');
                    string[] LV2 = sdaLv.Split('.');
                    for (int i = 0; i < LV1.Length; i++)
                    {
                        int a = Convert.ToInt32(LV1[i]);
                        int b = Convert.ToInt32(i < LV2.Length ? LV2[i] : "0");
                        if (a > b)
                        {
                            this.sdaTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            this.sdaTF = true;
                            break;
                        }
                        else if (i == LV1.Length - 1 && a == b)
                        {
                            sdaTF = false;
                            break;
                        }
                    }
                }
                else if (sdaLv == null)
                {
                    this.sdaTF = true;
                }
            }
            else if (sda == null) { 
                this.sdaTF = false;
            }
        }
        #endregion

        #region step6

        // download recorded driver which need to be update
        private void step_6()
        {
            if (chipsetTF == true)
            {
                final_link = chipsetLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (vgaTF == true)
            {
                final_link = vgaLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (nvgaTF == true)
            {
                final_link = nvgaLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (audioTF == true)
            {
                final_link = audioLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (lanTF == true)
            {
                final_link = lanLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (wifiTF == true)
            {
                final_link = wifiLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (usb30TF == true)
            {
                final_link = usb30Link;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (cardreaderTF == true)
            {
                final_link = cardreaderLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (osdTF == true)
            {
                final_link = osdLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (hotkeyTF == true)
            {
                final_link = hotkeyLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (intelrsTF == true)
            {
                final_link = intelrsLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (btTF == true)
            {
                final_link = btLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (touchpadTF == true)
            {
                final_link = touchpadLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (three5gTF == true)
            {
                final_link = three5gLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (intelrpsTF == true)
            {
                final_link = intelrpsLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (dlanTF == true)
            {
                final_link = dlanLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }

            else if (intelmeTF == true)
            {
                final_link = intelmeLink;
                index = final_link.LastIndexOf("/");
                saveName = final_link.Substring(index + 1);
                downloadpath = goal + saveName;
                Download(final_link, downloadpath);
                checkdownload.Enabled = true;
            }
        }

        // download
        public void Download(string URL, string filename)
        {
            float percent = 0;
            try
            {
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(URL);
                HttpWebResponse myrp = (HttpWebResponse)Myrq.GetResponse();
                long totalBytes = myrp.ContentLength;
                Stream st = myrp.GetResponseStream();
                Stream so = new FileStream(filename, FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                int osize = st.Read(by, 0, (int)by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    so.Write(by, 0, osize);
                    osize = st.Read(by, 0, (int)by.Length);
                    percent = (float)totalDownloadedByte / (float)totalBytes * 100;
                    shownPercent = Convert.ToInt32(percent);
                    label6.Text = shownPercent + "%";
                    Application.DoEvents();
                }
                so.Close();
                st.Close();
            }
            catch (System.Exception )
            {
                this.Close();
            }
        }

        // check download finished
        private void checkdownload_Tick(object sender, EventArgs e)
        {
            if (shownPercent == 100){
                checkdownload.Enabled = false;
                Process.Start(downloadpath);
                this.Close();
            }
        }

        #endregion

        #region GUI Buttons
        private void button1_Click(object sender, EventArgs e)
        {
            button1.Visible = false;
            label1.Visible = false;
            label2.Visible = false;
            label3.Visible = true;
            label4.Visible = true;
            label5.Visible = true;
            label6.Visible = true;
            step_6();
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            button1.BackgroundImage = Properties.Resources.update_icon_click;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            button1.BackgroundImage = Properties.Resources.update_icon_on;
        }

        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
            button1.BackgroundImage = Properties.Resources.update_icon_click;
        }
        #endregion

        #region Load Function (regekey + Folder construction + step)
        
        // auto start this program when log in
        #region regekey
        private void regekey()
        {
            RegistryKey reg1 = Registry.LocalMachine;
            reg1 = Registry.LocalMachine.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\RunOnce", true);
            reg1.SetValue("SmartDriverAgent", @"C:\Program Files\NORRANO\Smart Driver Agent\urgent.exe");
            reg1.Close();
        }
        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            // Add in registry and start when log in
            regekey();

            // check environment / folder exist or not
            if (Directory.Exists(goal) == true)
            {
                string[] files = Directory.GetFiles(goal, "*.exe");
                if (files.Length > 0)
                {
                    foreach (string file in files)
                    {
                        File.Delete(file.ToString());
                    }
                }
            }
            else {
                Directory.CreateDirectory(goal);
            }

            // step 1 - check model, OS bit, OS name
            step_1();
            if (IsDisposed) {
                return;
            }

            // step2 - fetch xml file from server
            step_2();
            if (IsDisposed) {
                return;
            }

            // step3 - check whether model is in server / modify needed driver folder
            step_3();

            // step4 - read registory
            step_4();

            // step5 - compare version
            step_5();

            // final - checking whether drivers need to be update  
            // if all same version= do nothing and exit program
            if (chipsetTF == false && 
                vgaTF == false && 
                audioTF == false && 
                lanTF == false && 
                wifiTF == false && 
                usb30TF == false && 
                cardreaderTF == false && 
                osdTF == false && 
                intelrsTF == false && 
                btTF == false && 
                intelmeTF == false && 
                touchpadTF == false && 
                three5gTF == false && 
                nvgaTF == false && 
                intelrpsTF == false && 
                sdaTF==false && 
                dlanTF==false &&
                hotkeyTF == false ) {

                if (File.Exists(modelpath)) {
                    File.Delete(modelpath);
                }
                this.Close();
                return;
            }


            // continue to download
            // all feel ok yet ,enforce the GUI to be visible
            WindowState = FormWindowState.Normal;
            Opacity = 1.0;
            this.Show();
        }

        #endregion

    }
}
