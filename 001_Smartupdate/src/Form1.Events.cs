/*
 * Event handlers for a skinned driver-update window. Each driver button stores its download link
 * in final_link, and click_function writes that link and a local save path into driver.xml under
 * goal. It then hides the form by setting Opacity to 0, shows Form2 modally and launches the saved
 * file. The checkin timer then polls for a process named after that file; once it has appeared and
 * later gone, the form reruns its refresh sequence and the op timer fades the window back in.
 * Button clicks are ignored unless Opacity is exactly 1, and the dead timer closes the application
 * when its status download fails.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using System.Management;
using Microsoft.Win32;
using WindowsFormsApplication1;


namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends the rotation key chord through rotation_on before the opacity check, so that step
        /// runs even when the form is hidden or fading; the file cleanup and Close happen only when
        /// the form is fully opaque.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            rotation_on();
            if (this.Opacity == 1)
            {
                // Removes the temporary XML files kept in goal, including the one named after the
                // model shown in modelLabel; each delete is guarded by Exists, so a missing file
                // is simply skipped.
                if (System.IO.File.Exists(goal + "driver.xml"))
                { System.IO.File.Delete(goal + "driver.xml"); }
                if (System.IO.File.Exists(goal + modelLabel.Text + ".xml"))
                { System.IO.File.Delete(goal + modelLabel.Text + ".xml"); }
                if (System.IO.File.Exists(goal + "modelname.xml"))
                { System.IO.File.Delete(goal + "modelname.xml"); }
                if (System.IO.File.Exists(goal + "alive.xml"))
                { System.IO.File.Delete(goal + "alive.xml"); }
                this.Close();
            }
        }
        /// <summary>
        /// Pattern shared by the driver buttons: the button stays disabled while click_function
        /// runs, and click_function does not return until Form2 is closed, so a second click cannot
        /// start a parallel install.
        /// </summary>
        private void btn_chipset_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_chipset.Enabled = false;
                final_link = chipsetLink;
                this.click_function();
                // checkin starts only after the installer has been launched, so its first ticks
                // can look for that process.
                checkin.Enabled = true;
                btn_chipset.Enabled = true;
            }
        }
        private void btn_intelrs_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_intelrs.Enabled = false;
                final_link = intelrsLink;
                this.click_function();
                checkin.Enabled = true;
                btn_intelrs.Enabled = true;
            }
        }
        private void btn_intelme_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_intelme.Enabled = false;
                final_link = intelmeLink;
                this.click_function();
                checkin.Enabled = true;
                btn_intelme.Enabled = true;
            }
        }
        private void btn_intelrps_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_intelrps.Enabled = false;
                final_link = intelrpsLink;
                this.click_function();
                checkin.Enabled = true;
                btn_intelrps.Enabled = true;
            }
        }
        private void btn_vga_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_vga.Enabled = false;
                final_link = vgaLink;
                this.click_function();
                checkin.Enabled = true;
                btn_vga.Enabled = true;
            }
        }
        private void btn_nvga_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_nvga.Enabled = false;
                final_link = nvgaLink;
                this.click_function();
                checkin.Enabled = true;
                btn_nvga.Enabled = true;
            }
        }
        private void btn_audio_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_audio.Enabled = false;
                final_link = audioLink;
                this.click_function();
                checkin.Enabled = true;
                btn_audio.Enabled = true;
            }
        }
        private void btn_lan_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                // dead is stopped before a network driver install because its tick closes the
                // whole form whenever the status download fails, and a connection lost mid-install
                // would trigger that; checkin_Tick turns it back on afterwards.
                dead.Enabled = false;
                btn_lan.Enabled = false;
                final_link = lanLink;
                this.click_function();
                checkin.Enabled = true;
                btn_lan.Enabled = true;
            }
        }
        private void btn_wifi_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                // Same as the LAN button: dead is paused so a dropped connection during this
                // install does not close the form.
                dead.Enabled = false;
                btn_wifi.Enabled = false;
                final_link = wifiLink;
                this.click_function();
                checkin.Enabled = true;
                btn_wifi.Enabled = true;
            }
        }
        private void btn_bt_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_bt.Enabled = false;
                final_link = btLink;
                this.click_function();
                checkin.Enabled = true;
                btn_bt.Enabled = true;
            }
        }
        private void btn_three5g_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_three5g.Enabled = false;
                final_link = three5gLink;
                this.click_function();
                checkin.Enabled = true;
                btn_three5g.Enabled = true;
            }
        }
        private void btn_usb30_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_usb30.Enabled = false;
                final_link = usb30Link;
                this.click_function();
                checkin.Enabled = true;
                btn_usb30.Enabled = true;
            }
        }
        private void btn_cardreader_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_cardreader.Enabled = false;
                final_link = cardreaderLink;
                this.click_function();
                checkin.Enabled = true;
                btn_cardreader.Enabled = true;
            }
        }
        private void btn_touchpad_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_touchpad.Enabled = false;
                final_link = touchpadLink;
                this.click_function();
                checkin.Enabled = true;
                btn_touchpad.Enabled = true;
            }
        }
        private void btn_osd_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_osd.Enabled = false;
                // When osd is null the hotkey link is used instead, so this one button serves
                // either package.
                if (osd != null) { final_link = osdLink; }
                else { final_link = hotkeyLink; }
                this.click_function();
                checkin.Enabled = true;
                btn_osd.Enabled = true;
            }
        }
        private void btn_dlan_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                // dead is paused here for the same reason as on the LAN and Wi-Fi buttons.
                dead.Enabled = false;
                btn_dlan.Enabled = false;
                final_link = dlanLink;
                this.click_function();
                checkin.Enabled = true;
                btn_dlan.Enabled = true;
            }
        }
        private void btn_sda_Click(object sender, EventArgs e)
        {
            if (this.Opacity == 1)
            {
                btn_sda.Enabled = false;
                final_link = sdaLink;
                this.click_function();
                
                // The form closes right after the file is launched; unlike the other driver
                // buttons, no checkin polling or refresh follows.
                this.Close();
            }
        }


        private void customScrollbar1_Scroll(object sender, EventArgs e)
        {
            // AutoScrollPosition takes the positive offset to show, e.g. value 120 brings the
            // content that is 120 pixels down to the top of the panel; DoEvents lets the panel
            // repaint during a drag instead of after it.
            panel1.AutoScrollPosition = new Point(0, customScrollbar1.Value);
            customScrollbar1.Invalidate();
            Application.DoEvents();
        }
        /// <summary>
        /// The tray icon and the form are toggled in pairs: double-clicking the icon shows the form
        /// and hides the icon, while smaller_Click does the reverse, so one replaces the other.
        /// </summary>
        private void appICON_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            appICON.Visible = false;

        }
        private void smaller_Click(object sender, EventArgs e)
        {
            this.Hide();
            appICON.Visible = true;
        }
        /// <summary>
        /// The minimize and close buttons use three images: pressed on MouseDown, hover on
        /// MouseMove and idle on MouseLeave.
        /// </summary>
        private void smaller_MouseDown(object sender, MouseEventArgs e)
        {
            this.smaller.BackgroundImage = Smart_update.Properties.Resources.minimize_on;
        }
        private void smaller_MouseLeave(object sender, EventArgs e)
        {
            this.smaller.BackgroundImage = Smart_update.Properties.Resources.minimize_off;
        }
        private void smaller_MouseMove(object sender, MouseEventArgs e)
        {
            this.smaller.BackgroundImage = Smart_update.Properties.Resources.minimize_over;
        }
        private void close_MouseDown(object sender, MouseEventArgs e)
        {
            this.close.BackgroundImage = Smart_update.Properties.Resources.close_on;
        }
        private void close_MouseLeave(object sender, EventArgs e)
        {
            this.close.BackgroundImage = Smart_update.Properties.Resources.close_off;
        }
        private void close_MouseMove(object sender, MouseEventArgs e)
        {
            this.close.BackgroundImage = Smart_update.Properties.Resources.close_over;
        }
        /// <summary>
        /// The driver buttons use only two images: MouseMove and MouseDown both show the click
        /// image, so hover and press look the same, and MouseLeave restores the idle image; every
        /// driver button below repeats this trio.
        /// </summary>
        private void btn_chipset_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_chipset.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_chipset_MouseLeave(object sender, EventArgs e)
        {
            this.btn_chipset.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_chipset_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_chipset.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        private void btn_intelrs_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_intelrs.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_intelrs_MouseLeave(object sender, EventArgs e)
        {
            this.btn_intelrs.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_intelrs_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_intelrs.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_intelme_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_intelme.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_intelme_MouseLeave(object sender, EventArgs e)
        {
            this.btn_intelme.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_intelme_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_intelme.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_intelrps_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_intelrps.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_intelrps_MouseLeave(object sender, EventArgs e)
        {
            this.btn_intelrps.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_intelrps_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_intelrps.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_vga_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_vga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_vga_MouseLeave(object sender, EventArgs e)
        {
            this.btn_vga.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_vga_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_vga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_nvga_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_nvga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_nvga_MouseLeave(object sender, EventArgs e)
        {
            this.btn_nvga.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_nvga_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_nvga.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_audio_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_audio.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_audio_MouseLeave(object sender, EventArgs e)
        {
            this.btn_audio.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_audio_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_audio.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_lan_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_lan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_lan_MouseLeave(object sender, EventArgs e)
        {
            this.btn_lan.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_lan_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_lan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_wifi_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_wifi.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_wifi_MouseLeave(object sender, EventArgs e)
        {
            this.btn_wifi.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_wifi_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_wifi.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_bt_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_bt.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_bt_MouseLeave(object sender, EventArgs e)
        {
            this.btn_bt.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_bt_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_bt.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_three5g_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_three5g.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_three5g_MouseLeave(object sender, EventArgs e)
        {
            this.btn_three5g.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_three5g_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_three5g.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_cardreader_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_cardreader.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_cardreader_MouseLeave(object sender, EventArgs e)
        {
            this.btn_cardreader.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_cardreader_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_cardreader.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_usb30_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_usb30.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_usb30_MouseLeave(object sender, EventArgs e)
        {
            this.btn_usb30.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_usb30_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_usb30.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_touchpad_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_touchpad.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_touchpad_MouseLeave(object sender, EventArgs e)
        {
            this.btn_touchpad.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_touchpad_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_touchpad.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_osd_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_osd.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_osd_MouseLeave(object sender, EventArgs e)
        {
            this.btn_osd.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_osd_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_osd.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_dlan_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_dlan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_dlan_MouseLeave(object sender, EventArgs e)
        {
            this.btn_dlan.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_dlan_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_dlan.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_sda_MouseDown(object sender, MouseEventArgs e)
        {
            this.btn_sda.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }
        private void btn_sda_MouseLeave(object sender, EventArgs e)
        {
            this.btn_sda.BackgroundImage = Smart_update.Properties.Resources.update_icon_on;
        }
        private void btn_sda_MouseMove(object sender, MouseEventArgs e)
        {
            this.btn_sda.BackgroundImage = Smart_update.Properties.Resources.update_icon_click;
        }

        /// <summary>
        /// Runs one download-and-install step; the caller must set final_link first, and the
        /// saveName set here is what checkin_Tick later uses to find the installer process.
        /// </summary>
        private void click_function()
        {
            // The file name is the text after the last slash, e.g. a link ending in
            // /drivers/audio.exe gives saveName audio.exe and savePath goal plus audio.exe; with
            // no slash LastIndexOf returns -1 and the whole link becomes the name.
            index = final_link.LastIndexOf("/");
            saveName = final_link.Substring(index + 1);
            savePath = goal + saveName;

            // driver.xml must already exist under goal with a root element named driver; with
            // another root name SelectSingleNode returns null and reading ChildNodes throws.
            XmlDocument doc = new XmlDocument();
            doc.Load(goal + "driver.xml");
            XmlNode node = doc.SelectSingleNode("driver");
            XmlNodeList nlist = node.ChildNodes;
            // Only direct children named exactly downloadLINK and savePath are rewritten; other
            // children keep their text, and if either element is missing the file is saved without
            // it.
            foreach (XmlNode child in nlist)
            {
                if (child.Name == "downloadLINK")
                { child.InnerText = final_link; }
                if (child.Name == "savePath")
                { child.InnerText = savePath; }
            }

            // The file is saved before Form2 is shown, so the new link and path are on disk when
            // the dialog opens.
            doc.Save(goal + "driver.xml");
            // Opacity 0 hides the form and also blocks every driver button, since each acts only
            // at Opacity 1, until op_Tick fades it back in.
            this.Opacity = 0;
            Form2 form2 = new Form2();
            // ShowDialog blocks here until Form2 closes, and only then is the file at savePath
            // started; Process.Start throws if that file does not exist.
            form2.ShowDialog();
            System.Diagnostics.Process.Start(savePath);
        }
        /// <summary>
        /// Works as a two-state latch: checking_status turns true the first time a matching process
        /// is found, and the refresh runs on the first later tick that finds none, so ticks before
        /// the installer starts do not end the wait.
        /// </summary>
        private void checkin_Tick(object sender, EventArgs e)
        {
            Process[] pro;            
            // The process name is saveName minus its last four characters, e.g. audio.exe gives
            // audio; names of eight characters or fewer go straight to that plain rule without the
            // touchpad test.
            if(saveName.Length > 8)
            {
                // On model P2542 a touchpad package is tracked through a process named dpinst
                // instead of its own name, e.g. touchpad_setup.exe on that model waits for dpinst.
                if (saveName.Substring(0, 8) == "touchpad" && modelLabel.Text == "P2542")
                {
                    pro = Process.GetProcessesByName("dpinst");
                }
                else
                {
                    pro = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
                }
            }
            else
            {
                pro = Process.GetProcessesByName(saveName.Substring(0, saveName.Length - 4));
            }            
            if (pro.Length != 0)
            { checking_status = true; }
            // checkin is stopped first so later ticks cannot start the sequence again; the refresh
            // calls below then run in this fixed order.
            if (checking_status == true && pro.Length == 0)
            {
                checkin.Enabled = false;
                this.delete_process();
                this.initialization();
                this.fromXML();
                this.detect();
                this.compare();
                this.que_add();
                this.item_count();
                this.getstatus();
                this.rightandMiddle();
                this.finalLocation();

                // check_link is set and checking_status cleared so the next install starts from a
                // fresh latch; op then fades the form back in, which re-enables the buttons, and
                // dead resumes the connectivity check paused by the network buttons.
                check_link = true;
                checking_status = false;
                op.Enabled = true;
                dead.Enabled = true;
            }
        }
        /// <summary>
        /// Raises Opacity by 0.1 per tick from the 0 set in click_function; the check runs before
        /// the increment, so the timer stops on the first tick that already finds the form fully
        /// opaque.
        /// </summary>
        private void op_Tick(object sender, EventArgs e)
        {
            if(this.Opacity == 1)
            { op.Enabled = false; }
            this.Opacity = this.Opacity + 0.1;
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the label's text as the address in the browser executable named here, rather
            // than through the system's default handler.
            Process.Start("iexplore.exe", linkLabel1.Text);
        }
        /// <summary>
        /// Acts as a connectivity check: each tick downloads the status file to the temp folder,
        /// overwriting the previous copy, and any exception from creating the client or downloading
        /// is treated as no connection.
        /// </summary>
        private void dead_Tick(object sender, EventArgs e)
        {
            try
            {
                WebClient webClient = new WebClient();
                webClient.DownloadFile("http://driverupdate.vendor.example/record/alive.xml", @"C:\\Windows\\Temp\\alive.xml");
                webClient.Dispose();
            }
            catch 
            {
                // The timer is stopped before the message box because the box runs its own message
                // loop, during which further ticks could fire and stack more warnings.
                dead.Enabled = false;
                MessageBox.Show("Please check your internet connection first, then restart this application", "WARNING!!");
                // Closing here ends the session instead of retrying; the user has to start the
                // application again.
                this.Close();
            }
        }
        /// <summary>
        /// Reads Enable under the AutoRotation key and presses Win+O only when the value exists and
        /// is not 1; the chord toggles rather than sets, so the registry value decides whether a
        /// press is needed.
        /// </summary>
        private void rotation_on()
        {
            String thisRotationValue = null;

            // rKey first holds the root and is then replaced by the subkey; OpenSubKey returns
            // null when the key is absent, which the null-conditional calls below turn into no
            // value and no key press.
            Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.LocalMachine;
            rKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\AutoRotation");

            thisRotationValue = rKey?.GetValue("Enable")?.ToString();
            if (thisRotationValue != null && thisRotationValue != "1")

                WindowsInput.InputSimulator.SimulateModifiedKeyStroke(WindowsInput.VirtualKeyCode.LWIN, WindowsInput.VirtualKeyCode.VK_O);
            rKey?.Close();
        }
        /// <summary>
        /// Mirror of rotation_on with the opposite target: a value of 1 sends one Win+O, while a
        /// value of 0 or a missing key or value sends nothing.
        /// </summary>
        private void rotation_off()
        {
            String thisRotationValue = null;

            Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.LocalMachine;
            rKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\AutoRotation");

            thisRotationValue = rKey?.GetValue("Enable")?.ToString();
            if (thisRotationValue != null && thisRotationValue != "0")

                WindowsInput.InputSimulator.SimulateModifiedKeyStroke(WindowsInput.VirtualKeyCode.LWIN, WindowsInput.VirtualKeyCode.VK_O);
            rKey?.Close();
        }
        private void screen_rotate()
        {
            // portrait screen: turn it back to landscape with the graphics driver's hot key
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            // Only the primary screen is checked; e.g. bounds of 1080 by 1920 send Ctrl+Alt+Up
            // once, while 1920 by 1080 or a square screen send nothing.
            if (screen.Height > screen.Width)
                WindowsInput.InputSimulator.SimulateModifiedKeyStroke(new[] { WindowsInput.VirtualKeyCode.CONTROL, WindowsInput.VirtualKeyCode.MENU }, WindowsInput.VirtualKeyCode.UP);
        }
        /// <summary>
        /// Standard form disposal: components is disposed only when called with disposing true, and
        /// base.Dispose then runs in either case to release the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
