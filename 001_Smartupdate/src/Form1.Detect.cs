/*
 * Fills pairs of name and version fields (the ...Ln and ...Lv fields) for each configured
 * component by probing the local machine. A section runs only when its target string field is set,
 * except the 3G&5G block, which runs every time. Each section uses one of four methods: scan a
 * device class key under HKLM\SYSTEM\ControlSet001\Control\Class for a DriverDesc equal to the
 * target; read fixed character ranges from fixed lines of an installed text or INF file; read an
 * Uninstall registry entry; or read an executable's version resource. Sections run in a fixed
 * order, and two of them depend on results of earlier ones. Fields that no section assigns keep
 * the values they had before the call.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Management;
using System.Media;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using WindowsInput;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The target fields, modelLabel.Text and OSLabel.Text must be set before this runs,
        /// because every section reads them to decide what to look up and where.
        /// </summary>
        public void detect()
        {
            RegistryKey classKey;
            RegistryKey deviceKey;
            string subkey;


            int length;

            //CHIPSET
            if (chipset != null)
            {


                // Both assignments are replaced before use; the key that is actually scanned comes
                // from OpenSubKey below.
                classKey = Registry.LocalMachine;
                deviceKey = Registry.LocalMachine;



                // The class GUID picks which device class is scanned. Every later class section
                // repeats this same scan with a different GUID and its own targets.
                subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E97D-E325-11CE-BFC1-08002BE10318}";


                // Opened writable, so the process needs write access to this HKLM key. The key
                // must exist, because a missing key makes OpenSubKey return null and the
                // enumeration below then fails.
                classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                foreach (string k in classKey.GetSubKeyNames())
                {
                    // The Properties subkey is excluded by name. Every other subkey is opened and
                    // treated as one device entry.
                    if (k != "Properties")
                    {
                        deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                        // Entries without DriverDesc are skipped, so the ToString call below never
                        // runs on a null value.
                        if (deviceKey.GetValue("DriverDesc") == null)
                        {
                            continue;
                        }
                        string description = deviceKey.GetValue("DriverDesc").ToString();

                        // Example of the trim: "ABC " (length 4) becomes "ABC". Only one space is
                        // removed, so "ABC  " becomes "ABC ", which no longer equals a target of
                        // "ABC".
                        length = description.Length;
                        // This trims a single trailing space so the description can equal the
                        // configured name. An entry without DriverDesc is skipped above; an empty
                        // value would make index -1 reach Substring.
                        if (description.Substring(length - 1, 1) == " ")
                        {
                            description = description.Substring(0, length - 1);
                        }

                        // The targets are tested in this order with else-if, so a description
                        // equal to chipset is never also stored as intelme or intelrps. If several
                        // entries match, the last one enumerated wins, because each match
                        // overwrites both fields. A matching entry must have DriverVersion, since
                        // ToString is called on it directly.
                        if (description == chipset)
                        {
                            chipsetLn = description;
                            chipsetLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                        else if (intelme != null && description == intelme)
                        {
                            intelmeLn = description;
                            intelmeLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                        else if (intelrps != null && description == intelrps)
                        {
                            intelrpsLn = description;
                            intelrpsLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                    }
                }

                // On Windows 8 the registry version is discarded. chipsetLv is cleared and stays
                // null unless the readme file exists, in which case it is read from that file. The
                // name already stored in chipsetLn is kept.
                if (OSLabel.Text == "Windows 8")
                {
                    chipsetLv = null;
                    if (File.Exists(@"C:\Program Files (x86)\Intel\InfInst\readme.txt") == true)
                    {
                        int count = 0;
                        // Only the fourth line is used (count 3). The reader stops there.
                        StreamReader sr = new StreamReader(@"C:\Program Files (x86)\Intel\InfInst\readme.txt", System.Text.Encoding.Default);
                        string line = sr.ReadLine();
                        while (line != null)
                        {
                            if (count == 3)
                            {
                                // Ten characters starting at index 12 of that line, that is,
                                // characters 12 through 21. The line must be at least 22
                                // characters long for Substring to succeed.
                                chipsetLv = line.Substring(12, 10);
                                count = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            count++;
                        }
                        sr.Close();
                    }
                }
            }


            //INTEL RAPID START TECHNOLOGY
            if (intelrs != null)
            {


                classKey = Registry.LocalMachine;
                deviceKey = Registry.LocalMachine;

                subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E96A-E325-11CE-BFC1-08002BE10318}";


                classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                foreach (string k in classKey.GetSubKeyNames())
                {
                    // This class excludes a Configuration subkey as well as Properties; the rest
                    // of the scan is the same as for the chipset.
                    if (k != "Properties" && k != "Configuration")
                    {
                        deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                        if (deviceKey.GetValue("DriverDesc") == null)
                        {
                            continue;
                        }
                        string description = deviceKey.GetValue("DriverDesc").ToString();

                        length = description.Length;
                        if (description.Substring(length - 1, 1) == " ")
                        {
                            description = description.Substring(0, length - 1);
                        }

                        // Only one target is tested here, so if several entries match, the last
                        // one enumerated fills intelrsLn and intelrsLv.
                        if (description == intelrs)
                        {
                            intelrsLn = description;
                            intelrsLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                    }
                }
            }

            //VGA
            if (vga != null)
            {


                classKey = Registry.LocalMachine;
                deviceKey = Registry.LocalMachine;

                subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E968-E325-11CE-BFC1-08002BE10318}";


                classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                foreach (string k in classKey.GetSubKeyNames())
                {
                    if (k != "Properties")
                    {
                        deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                        if (deviceKey.GetValue("DriverDesc") == null)
                        {
                            continue;
                        }
                        string description = deviceKey.GetValue("DriverDesc").ToString();


                        length = description.Length;
                        if (description.Substring(length - 1, 1) == " ")
                        {
                            description = description.Substring(0, length - 1);
                        }

                        // nvga is tested only when the description differs from vga. If both
                        // targets hold the same text, only the vga fields are filled.
                        if (description == vga)
                        {
                            vgaLn = description;
                            vgaLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                        else if (nvga != null && description == nvga)
                        {
                            nvgaLn = description;
                            nvgaLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                    }
                }
            }
            //LAN
            if (lan != null || wifi != null)
            {


                classKey = Registry.LocalMachine;
                deviceKey = Registry.LocalMachine;

                subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E972-E325-11CE-BFC1-08002BE10318}";


                classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                foreach (string k in classKey.GetSubKeyNames())
                {
                    if (k != "Properties")
                    {
                        deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                        if (deviceKey.GetValue("DriverDesc") == null)
                        {
                            continue;
                        }
                        string description = deviceKey.GetValue("DriverDesc").ToString();


                        length = description.Length;
                        if (description.Substring(length - 1, 1) == " ")
                        {
                            description = description.Substring(0, length - 1);
                        }

                        // This section is entered when either target is set, so lan may be null
                        // here. A DriverDesc string never equals null, so in that case only the
                        // wifi branch can match.
                        if (description == lan)
                        {
                            lanLn = description;
                            lanLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                        else if (wifi != null && description == wifi)
                        {
                            wifiLn = description;
                            wifiLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                    }
                }
            }
            //DLAN


            if (dlan != null)
            {
                // No registry lookup here: both fields come from fixed positions in the installed
                // INF file, and only if that file exists.
                if (File.Exists(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf") == true)
                {
                    int count = 0;
                    StreamReader sr = new StreamReader(@"C:\Program Files (x86)\ASIX Electronics Corporation\AX88178 Windows 7 & 8 Drivers\64-bit\Ax88178.inf", System.Text.Encoding.Default);
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        // Line index 1 (the second line) gives dlanLn as 47 characters from index
                        // 2. Line index 5 (the sixth line) gives dlanLv as 8 characters from index
                        // 11, and reading stops there. A file with fewer than six lines leaves
                        // dlanLv unchanged. The second line needs at least 49 characters and the
                        // sixth at least 19.
                        if (count == 1)
                        {
                            dlanLn = line.Substring(2, 47);
                        }
                        else if (count == 5)
                        {
                            dlanLv = line.Substring(11, 8);
                            count = 0;
                            break;
                        }
                        line = sr.ReadLine();
                        count++;
                    }
                    sr.Close();
                }
            }

            //AUDIO
            if (audio != null)
            {


                classKey = Registry.LocalMachine;
                deviceKey = Registry.LocalMachine;

                subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E96C-E325-11CE-BFC1-08002BE10318}";


                classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                foreach (string k in classKey.GetSubKeyNames())
                {
                    if (k != "Properties")
                    {
                        deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                        if (deviceKey.GetValue("DriverDesc") == null)
                        {
                            continue;
                        }
                        string description = deviceKey.GetValue("DriverDesc").ToString();


                        length = description.Length;
                        if (description.Substring(length - 1, 1) == " ")
                        {
                            description = description.Substring(0, length - 1);
                        }

                        // Same scan with a single target; the last matching entry enumerated
                        // supplies audioLn and audioLv.
                        if (description == audio)
                        {
                            audioLn = description;
                            audioLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                    }
                }
            }
            //USB3.0&CARDREADER
            if (usb30 != null || cardreader != null)
            {


                classKey = Registry.LocalMachine;
                deviceKey = Registry.LocalMachine;

                // The class GUID is chosen before the key is opened. One model uses a different
                // class key for the USB and card reader entries.
                subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{36FC9E60-C465-11CF-8056-444553540000}";
                if (modelLabel.Text == "P2742")
                {
                    subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E970-E325-11CE-BFC1-08002BE10318}";
                }

                classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                foreach (string k in classKey.GetSubKeyNames())
                {
                    if (k != "Properties")
                    {
                        deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                        if (deviceKey.GetValue("DriverDesc") == null)
                        {
                            continue;
                        }
                        string description = deviceKey.GetValue("DriverDesc").ToString();


                        length = description.Length;
                        if (description.Substring(length - 1, 1) == " ")
                        {
                            description = description.Substring(0, length - 1);
                        }

                        // usb30 may be null when only cardreader is set. A description never
                        // equals null, so only the cardreader branch can match then.
                        if (description == usb30)
                        {
                            usb30Ln = description;
                            usb30Lv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                        else if (cardreader != null && description == cardreader)
                        {
                            cardreaderLn = description;
                            cardreaderLv = deviceKey.GetValue("DriverVersion").ToString();
                            
                        }
                    }
                }


                // Fallback when the class scan found no card reader: it walks the Uninstall
                // entries under Wow6432Node and compares DisplayName with cardreader. It also runs
                // when cardreader is null, but then no DisplayName string can match.
                if (cardreaderLn == null)
                {
                    RegistryKey registryWow6432Key2;
                    RegistryKey registrylocalmachine2;
                    string subkey2;



                    registryWow6432Key2 = Registry.LocalMachine;
                    registrylocalmachine2 = Registry.LocalMachine;

                    subkey2 = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";


                    registryWow6432Key2 = Registry.LocalMachine.OpenSubKey(subkey2, true);

                    foreach (string k in registryWow6432Key2.GetSubKeyNames())
                    {
                        registrylocalmachine2 = Registry.LocalMachine.OpenSubKey(subkey2 + "\\" + k, true);
                        try
                        {
                            // An entry without DisplayName makes ToString throw; the empty catch
                            // skips that entry and moves on to the next subkey. A matching entry
                            // without DisplayVersion leaves cardreaderLn set but cardreaderLv
                            // unchanged.
                            if (registrylocalmachine2.GetValue("DisplayName").ToString() == cardreader)
                            {
                                cardreaderLn = registrylocalmachine2.GetValue("DisplayName").ToString();
                                cardreaderLv = registrylocalmachine2.GetValue("DisplayVersion").ToString();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            //TOUCHPAD
            if (touchpad != null)
            {
                //SYNAPTICS
                if (modelLabel.Text != "S1185")
                {
                    // Every model except the one tested above reads the touchpad from its device
                    // class key. That model uses the INF file branch further down.
                    classKey = Registry.LocalMachine;
                    deviceKey = Registry.LocalMachine;

                    subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{4D36E96F-E325-11CE-BFC1-08002BE10318}";


                    classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                    foreach (string k in classKey.GetSubKeyNames())
                    {
                        if (k != "Properties")
                        {
                            deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                            if (deviceKey.GetValue("DriverDesc") == null)
                            {
                                continue;
                            }
                            string description = deviceKey.GetValue("DriverDesc").ToString();


                            length = description.Length;
                            if (description.Substring(length - 1, 1) == " ")
                            {
                                description = description.Substring(0, length - 1);
                            }

                            if (description == touchpad)
                            {
                                touchpadLn = description;
                                touchpadLv = deviceKey.GetValue("DriverVersion").ToString();
                                
                            }
                        }
                    }
                }//ELANTECH
                else if (modelLabel.Text == "S1185")
                {
                    // The INF file is read in two passes. The first pass takes touchpadLv from
                    // line index 13 (the fourteenth line). The second takes touchpadLn from line
                    // index 12 (the thirteenth line).
                    if (File.Exists(@"C:\Program Files\Elantech_0301\ETD_0301.inf") == true)
                    {
                        int count = 0;
                        StreamReader sr = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", System.Text.Encoding.Default);
                        string line = sr.ReadLine();
                        while (line != null)
                        {
                            if (count == 13)
                            {


                                // Ten characters from index 21, so this line needs at least 31
                                // characters.
                                touchpadLv = line.Substring(21, 10);


                                // The second pass counts lines with the same variable, so count
                                // must be zero when that pass starts; this reset before the break
                                // provides that.
                                count = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            count++;
                        }
                        sr.Close();


                        // The file is reopened so that counting starts again at the first line.
                        // The name is eight characters from index 12, so that line needs at least
                        // 20 characters.
                        sr = new StreamReader(@"C:\Program Files\Elantech_0301\ETD_0301.inf", System.Text.Encoding.Default);
                        line = sr.ReadLine();
                        while (line != null)
                        {

                            if (count == 12)
                            {

                                touchpadLn = line.Substring(12, 8);
                                count = 0;
                                break;
                            }
                            line = sr.ReadLine();
                            count++;
                        }
                        sr.Close();
                    }
                }
            }
            //BLUETOOTH
            if (bt != null)
            {
                // For every model except one, the Bluetooth entry comes from a device class key.
                // Which class GUID is used depends on which model list below contains the model.
                if (modelLabel.Text != "P2742")
                {
                    classKey = Registry.LocalMachine;
                    deviceKey = Registry.LocalMachine;

                    // subkey stays null for a model that is in neither list, and OpenSubKey then
                    // throws ArgumentNullException. Every model that reaches this point must
                    // therefore appear in one of the two lists.
                    subkey = null;
                    if (modelLabel.Text == "P2542" || modelLabel.Text == "S1082" || modelLabel.Text == "U2442" || modelLabel.Text == "U2142" || modelLabel.Text == "S1185" || modelLabel.Text == "U2442D")
                    {
                        subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{E0CBF06C-CD8B-4647-BB8A-263B43F0F974}";
                    }
                    else if (modelLabel.Text == "M2432" || modelLabel.Text == "P2532F" || modelLabel.Text == "S1080" || modelLabel.Text == "S1081")
                    {
                        subkey = "SYSTEM\\ControlSet001\\Control\\Class\\{A173B237-6A34-4BB5-AA63-2561160FA200}";
                    }

                    classKey = Registry.LocalMachine.OpenSubKey(subkey, true);

                    foreach (string k in classKey.GetSubKeyNames())
                    {
                        if (k != "Properties")
                        {
                            deviceKey = Registry.LocalMachine.OpenSubKey(subkey + "\\" + k, true);
                            if (deviceKey.GetValue("DriverDesc") == null)
                            {
                                continue;
                            }
                            string description = deviceKey.GetValue("DriverDesc").ToString();

                            length = description.Length;
                            if (description.Substring(length - 1, 1) == " ")
                            {
                                description = description.Substring(0, length - 1);
                            }

                            if (description == bt)
                            {
                                btLn = description;
                                btLv = deviceKey.GetValue("DriverVersion").ToString();
                                
                            }
                        }
                    }
                }
                else if (modelLabel.Text == "P2742" && File.Exists(@"C:\Program Files (x86)\REALTEK\Realtek Bluetooth\BTServer.exe"))
                {
                    // The remaining model reads both name and version from one fixed Uninstall
                    // entry, and only when the program file tested above exists.
                    string subkeyBt = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{9D3D8C60-A5EF-4123-B2B9-172095903AB}";
                    // The cast yields null if the entry or either value is missing. The key is
                    // opened for writing, which needs write access to HKLM.
                    RegistryKey registrylocalmachineBt = Registry.LocalMachine.OpenSubKey(subkeyBt, true);
                    btLn = (string)registrylocalmachineBt?.GetValue("DisplayName");
                    btLv = (string)registrylocalmachineBt?.GetValue("DisplayVersion");
                }
            }
            // This runs whether or not bt is set. The condition is true for every model except the
            // one handled through the Uninstall entry. For those models, if the INF file exists,
            // its value replaces any DriverVersion found above. For the excluded model, btLv is
            // filled here only if it is still null. btLn is never changed here.
            if (btLv == null || modelLabel.Text != "P2742")
            {
                if (File.Exists(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf") == true)
                {
                    int count = 0;
                    StreamReader sr = new StreamReader(@"C:\Program Files (x86)\Intel\Bluetooth\CoexDrivers\iBtFltCoexHs.inf", System.Text.Encoding.Default);
                    string line = sr.ReadLine();
                    while (line != null)
                    {
                        // Twelve characters from index 21 of line index 19 (the twentieth line),
                        // so that line needs at least 33 characters. A file with fewer lines
                        // leaves btLv as it was.
                        if (count == 19)
                        {

                            btLv = line.Substring(21, 12);

                            count = 0;
                            break;
                        }
                        line = sr.ReadLine();
                        count++;
                    }
                    sr.Close();
                }
            }
            //3G&5G



            {
                // This block has no guard and runs on every call. three5g is checked inside the
                // loop instead, so the whole Uninstall list is enumerated even when no target is
                // set.
                RegistryKey registrylocalmachine2 = null;

                // Opened read-only, from the Uninstall path without Wow6432Node, unlike the card
                // reader fallback. This key must exist for the Close call after the try.
                RegistryKey uninstallKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall");

                try
                {
                    foreach (string k in uninstallKey.GetSubKeyNames())
                    {
                        registrylocalmachine2 = uninstallKey.OpenSubKey(k);
                        object displayName = registrylocalmachine2.GetValue("DisplayName");
                        object displayVersion = registrylocalmachine2.GetValue("DisplayVersion");

                        // Both values must exist and the name must be at least 13 characters long,
                        // so a three5g target shorter than 13 characters can never match. Entries
                        // that fail any of these tests are skipped without an exception.
                        if (displayName != null && displayVersion != null && displayName.ToString().Length >= 13 && three5g != null)
                        {
                            if (displayName.ToString() == three5g)
                            {
                                three5gLn = displayName.ToString();
                                three5gLv = displayVersion.ToString();
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // An exception anywhere in the enumeration ends the loop and is shown as a
                    // message box with the full exception text. Detection then continues with the
                    // sections after this block.
                    MessageBox.Show(exp.ToString());
                }
                // Called after the try, so the key is closed whether or not enumeration failed.
                uninstallKey.Close();
            }


            //OSD
            if (osd != null)
            {
                // Both values come from the executable's version resource. ProductName is cut to
                // 16 characters from index 9, so it needs at least 25 characters. ProductVersion
                // is cut to 5 characters from index 2; for example "abcdefg" gives "cdefg".
                if (File.Exists(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe") == true)
                {

                    osdLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductName.Substring(9, 16);
                    osdLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\SmartManagerV3\GBSMV2.exe").ProductVersion.Substring(2, 5);
                }
            }
            //Hotkey
            if (hotkey != null)
            {
                // Filled only for one model and only when its program file exists. For other
                // models, hotkeyLn and hotkeyLv are left as they were.
                if (modelLabel.Text == "P2742" && File.Exists(@"C:\Program Files (x86)\Hotkey\Hotkey.exe"))
                {
                    string subkeyHotkey = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{164714B6-46BC-4649-9A30-A6ED32F03B5A}";
                    RegistryKey registrylocalmachineHotkey = Registry.LocalMachine.OpenSubKey(subkeyHotkey, true);
                    hotkeyLn = (string)registrylocalmachineHotkey?.GetValue("DisplayName");
                    hotkeyLv = (string)registrylocalmachineHotkey?.GetValue("DisplayVersion");
                }
            }
            //SDA
            if (sda != null)
            {
                if (File.Exists(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe") == true)
                {
                    // Unlike the section above, the whole ProductName is kept. Only the version is
                    // cut, to five characters from index 2, so ProductVersion needs at least seven
                    // characters.
                    sdaLn = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductName;
                    sdaLv = FileVersionInfo.GetVersionInfo(@"C:\Program Files\NORRANO\Smart Driver Agent\Smart Driver Agent.exe").ProductVersion.Substring(2, 5);
                }
            }
        }
    }
}
