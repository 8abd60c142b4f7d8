/*
 * Works out, for each driver kind, whether the version offered on its button differs from the
 * installed version, then shows the result on the form. compare reads each button's text and the
 * matching installed-version field and sets a per-kind flag. que_add puts the name of every kind
 * whose field is non-null into the shared function_check queue, in a fixed order. item_count sorts
 * those names into per-category counters and group lists. getstatus reads both the queue and the
 * flags to set label text and to hide or grey out buttons, so it must run after compare and
 * que_add. trans writes a small XML file to a fixed path, and delete_process removes executables
 * from the goal folder when a driver.xml file is there.
 */
using CustomControls;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml;
using Smart_update.Properties;
using WindowsFormsApplication1;
namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets one flag per driver kind, such as chipsetTF or vgaTF, by comparing the dotted
        /// version on the kind's button with the installed-version string in the matching Lv field.
        /// A true flag means the kind's button stays usable; getstatus greys out the button when
        /// the flag is false. The kinds are handled one after another in separate blocks. If a
        /// conversion throws, the later kinds in the method keep their old flag values.
        /// </summary>
        public void compare()
        {
            // A null chipset field means this kind is not offered at all, so its flag is forced to
            // false and no version is parsed.
            if (this.chipset != null)
            {
                // Both strings are split only when an installed version is known. A null installed
                // version means nothing is installed yet, and that case is handled below.
                if (this.chipsetLv != null)
                {
                    // The available version is taken from the button's visible Text, so the button
                    // must show a plain dotted number before compare runs. Convert.ToInt32 throws
                    // FormatException on an empty or non-numeric part, such as "1..2" or "v1.2",
                    // and the exception ends compare at this kind.
                    string[] availableParts = this.btn_chipset.Text.Split('.');
                    string[] installedParts = this.chipsetLv.Split('.');
                    // The loop only walks the available version's parts. If the installed version
                    // has fewer parts, the missing ones count as 0. If it has more parts, the
                    // extra ones are never looked at. Example: "1.2" against "1.2.5" ends equal at
                    // the last available part and gives false.
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        // When the installed version has run out of parts, the part is read as
                        // "0". For example, available "5.1.3" against installed "5.1" compares 3
                        // with 0 at index 2.
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        // A difference in either direction sets the flag to true, so the flag
                        // records "differs", not "is newer". For example, "10.1.2" against
                        // "10.1.1" stops at index 2 with 2 > 1 and gives true. "10.1.0" against
                        // "10.1.4" stops at index 2 with 0 < 4 and also gives true.
                        if (availablePart > installedPart)
                        {
                            this.chipsetTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.chipsetTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.chipsetTF = false;
                            break;
                        }
                    }
                }
                else if (this.chipsetLv == null)
                {
                    this.chipsetTF = true;
                }
            }
            else if (this.chipset == null)
            {
                this.chipsetTF = false;
            }
            // The graphics kind follows the same pattern as chipset: a missing offer gives false,
            // a missing installed version gives true, and otherwise a part-by-part comparison
            // decides.
            if (this.vga != null)
            {
                if (this.vgaLv != null)
                {
                    // The offered version comes from btn_vga's text, and the installed one from
                    // vgaLv.
                    string[] availableParts = this.btn_vga.Text.Split('.');
                    string[] installedParts = this.vgaLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.vgaTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.vgaTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.vgaTF = false;
                            break;
                        }
                    }
                }
                else if (this.vgaLv == null)
                {
                    this.vgaTF = true;
                }
            }
            else if (this.vga == null)
            {
                this.vgaTF = false;
            }
            // Audio uses the same three-way rule. Its installed version is also copied as-is into
            // the audioold label by getstatus.
            if (this.audio != null)
            {
                if (this.audioLv != null)
                {
                    string[] availableParts = this.btn_audio.Text.Split('.');
                    string[] installedParts = this.audioLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.audioTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.audioTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.audioTF = false;
                            break;
                        }
                    }
                }
                else if (this.audioLv == null)
                {
                    this.audioTF = true;
                }
            }
            else if (this.audio == null)
            {
                this.audioTF = false;
            }
            // LAN uses the same three-way rule, comparing btn_lan's text with lanLv.
            if (this.lan != null)
            {
                if (this.lanLv != null)
                {
                    string[] availableParts = this.btn_lan.Text.Split('.');
                    string[] installedParts = this.lanLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.lanTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.lanTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.lanTF = false;
                            break;
                        }
                    }
                }
                else if (this.lanLv == null)
                {
                    this.lanTF = true;
                }
            }
            else if (this.lan == null)
            {
                this.lanTF = false;
            }
            // Wi-Fi uses the same three-way rule, comparing btn_wifi's text with wifiLv.
            if (this.wifi != null)
            {
                if (this.wifiLv != null)
                {
                    string[] availableParts = this.btn_wifi.Text.Split('.');
                    string[] installedParts = this.wifiLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.wifiTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.wifiTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.wifiTF = false;
                            break;
                        }
                    }
                }
                else if (this.wifiLv == null)
                {
                    this.wifiTF = true;
                }
            }
            else if (this.wifi == null)
            {
                this.wifiTF = false;
            }
            // usb30 uses the same three-way rule, comparing btn_usb30's text with usb30Lv.
            if (this.usb30 != null)
            {
                if (this.usb30Lv != null)
                {
                    string[] availableParts = this.btn_usb30.Text.Split('.');
                    string[] installedParts = this.usb30Lv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.usb30TF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.usb30TF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.usb30TF = false;
                            break;
                        }
                    }
                }
                else if (this.usb30Lv == null)
                {
                    this.usb30TF = true;
                }
            }
            else if (this.usb30 == null)
            {
                this.usb30TF = false;
            }
            // The card-reader kind uses the same three-way rule, comparing btn_cardreader's text
            // with cardreaderLv.
            if (this.cardreader != null)
            {
                if (this.cardreaderLv != null)
                {
                    string[] availableParts = this.btn_cardreader.Text.Split('.');
                    string[] installedParts = this.cardreaderLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.cardreaderTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.cardreaderTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.cardreaderTF = false;
                            break;
                        }
                    }
                }
                else if (this.cardreaderLv == null)
                {
                    this.cardreaderTF = true;
                }
            }
            else if (this.cardreader == null)
            {
                this.cardreaderTF = false;
            }
            // osd uses the same three-way rule against btn_osd. The hotkey block below reads the
            // same button, so both kinds share one offered version.
            if (this.osd != null)
            {
                if (this.osdLv != null)
                {
                    string[] availableParts = this.btn_osd.Text.Split('.');
                    string[] installedParts = this.osdLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.osdTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.osdTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.osdTF = false;
                            break;
                        }
                    }
                }
                else if (this.osdLv == null)
                {
                    this.osdTF = true;
                }
            }
            else if (this.osd == null)
            {
                this.osdTF = false;
            }
            // hotkey differs from the other kinds in its null cases: they set the flag only when
            // modelLabel shows "P2742".
            if (this.hotkey != null)
            {
                if (this.hotkeyLv != null)
                {
                    // The offered version for hotkey is read from btn_osd, the button that
                    // getstatus also drives from the hotkey flag when hotkey is queued.
                    string[] availableParts = this.btn_osd.Text.Split('.');
                    string[] installedParts = this.hotkeyLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.hotkeyTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.hotkeyTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.hotkeyTF = false;
                            break;
                        }
                    }
                }
                else if (this.hotkeyLv == null && this.modelLabel.Text == "P2742")
                {
                    this.hotkeyTF = true;
                }
            }
            else if (this.hotkey == null && this.modelLabel.Text == "P2742")
            {
                this.hotkeyTF = false;
            }
            // intelrs uses the same three-way rule, comparing btn_intelrs's text with intelrsLv.
            if (this.intelrs != null)
            {
                if (this.intelrsLv != null)
                {
                    string[] availableParts = this.btn_intelrs.Text.Split('.');
                    string[] installedParts = this.intelrsLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.intelrsTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.intelrsTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.intelrsTF = false;
                            break;
                        }
                    }
                }
                else if (this.intelrsLv == null)
                {
                    this.intelrsTF = true;
                }
            }
            else if (this.intelrs == null)
            {
                this.intelrsTF = false;
            }
            // bt uses the same three-way rule, comparing btn_bt's text with btLv.
            if (this.bt != null)
            {
                if (this.btLv != null)
                {
                    string[] availableParts = this.btn_bt.Text.Split('.');
                    string[] installedParts = this.btLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.btTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.btTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.btTF = false;
                            break;
                        }
                    }
                }
                else if (this.btLv == null)
                {
                    this.btTF = true;
                }
            }
            else if (this.bt == null)
            {
                this.btTF = false;
            }
            // intelme uses the same three-way rule, comparing btn_intelme's text with intelmeLv.
            if (this.intelme != null)
            {
                if (this.intelmeLv != null)
                {
                    string[] availableParts = this.btn_intelme.Text.Split('.');
                    string[] installedParts = this.intelmeLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.intelmeTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.intelmeTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.intelmeTF = false;
                            break;
                        }
                    }
                }
                else if (this.intelmeLv == null)
                {
                    this.intelmeTF = true;
                }
            }
            else if (this.intelme == null)
            {
                this.intelmeTF = false;
            }
            // The touchpad kind uses the same three-way rule, comparing btn_touchpad's text with
            // touchpadLv.
            if (this.touchpad != null)
            {
                if (this.touchpadLv != null)
                {
                    string[] availableParts = this.btn_touchpad.Text.Split('.');
                    string[] installedParts = this.touchpadLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.touchpadTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.touchpadTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.touchpadTF = false;
                            break;
                        }
                    }
                }
                else if (this.touchpadLv == null)
                {
                    this.touchpadTF = true;
                }
            }
            else if (this.touchpad == null)
            {
                this.touchpadTF = false;
            }
            // three5g uses the same three-way rule, comparing btn_three5g's text with three5gLv.
            if (this.three5g != null)
            {
                if (this.three5gLv != null)
                {
                    string[] availableParts = this.btn_three5g.Text.Split('.');
                    string[] installedParts = this.three5gLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.three5gTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.three5gTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.three5gTF = false;
                            break;
                        }
                    }
                }
                else if (this.three5gLv == null)
                {
                    this.three5gTF = true;
                }
            }
            else if (this.three5g == null)
            {
                this.three5gTF = false;
            }
            // nvga uses the same three-way rule, comparing btn_nvga's text with nvgaLv. getstatus
            // later uses nvgaLv's length to choose the label spacing.
            if (this.nvga != null)
            {
                if (this.nvgaLv != null)
                {
                    string[] availableParts = this.btn_nvga.Text.Split('.');
                    string[] installedParts = this.nvgaLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.nvgaTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.nvgaTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.nvgaTF = false;
                            break;
                        }
                    }
                }
                else if (this.nvgaLv == null)
                {
                    this.nvgaTF = true;
                }
            }
            else if (this.nvga == null)
            {
                this.nvgaTF = false;
            }
            // intelrps uses the same three-way rule, comparing btn_intelrps's text with
            // intelrpsLv.
            if (this.intelrps != null)
            {
                if (this.intelrpsLv != null)
                {
                    string[] availableParts = this.btn_intelrps.Text.Split('.');
                    string[] installedParts = this.intelrpsLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.intelrpsTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.intelrpsTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.intelrpsTF = false;
                            break;
                        }
                    }
                }
                else if (this.intelrpsLv == null)
                {
                    this.intelrpsTF = true;
                }
            }
            else if (this.intelrps == null)
            {
                this.intelrpsTF = false;
            }
            // dlan uses the same three-way rule, comparing btn_dlan's text with dlanLv.
            if (this.dlan != null)
            {
                if (this.dlanLv != null)
                {
                    string[] availableParts = this.btn_dlan.Text.Split('.');
                    string[] installedParts = this.dlanLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.dlanTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.dlanTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.dlanTF = false;
                            break;
                        }
                    }
                }
                else if (this.dlanLv == null)
                {
                    this.dlanTF = true;
                }
            }
            else if (this.dlan == null)
            {
                this.dlanTF = false;
            }
            // sda is the last kind, so the early returns below only end the method, just as
            // falling through would.
            if (this.sda != null)
            {
                if (this.sdaLv != null)
                {
                    string[] availableParts = this.btn_sda.Text.Split('.');
                    string[] installedParts = this.sdaLv.Split('.');
                    for (int i = 0; i < availableParts.Length; i++)
                    {
                        int availablePart = Convert.ToInt32(availableParts[i]);
                        int installedPart = Convert.ToInt32(i < installedParts.Length ? installedParts[i] : "0");
                        if (availablePart > installedPart)
                        {
                            this.sdaTF = true;
                            break;
                        }
                        else if (availablePart < installedPart)
                        {
                            this.sdaTF = true;
                            break;
                        }
                        else if (i == availableParts.Length - 1 && availablePart == installedPart)
                        {
                            this.sdaTF = false;
                            break;
                        }
                    }
                    // Returning here skips the null test below, which could not match anyway
                    // because sdaLv was non-null on this path.
                    return;
                }
                // This is reached only when sdaLv is null, because the non-null path returned
                // above.
                if (this.sdaLv == null)
                {
                    this.sdaTF = true;
                    return;
                }
            }
            else if (this.sda == null)
            {
                this.sdaTF = false;
            }
        }
        /// <summary>
        /// Adds to function_check the name of every kind whose field is non-null. The order is
        /// chipset, intelrs, intelme, intelrps, vga, nvga, audio, lan, wifi, bt, three5g,
        /// cardreader, usb30, touchpad, osd, hotkey, dlan, sda, so at most 18 names are added. The
        /// queue is not cleared first, so a second call adds the same names again. getstatus and
        /// item_count both read this queue.
        /// </summary>
        public void que_add()
        {
            // The check is only whether the field is non-null. It does not look at the version
            // flag, so a kind whose flag is false is still queued and later shown greyed out
            // rather than hidden.
            if (this.chipset != null)
            {
                this.function_check.Enqueue("chipset");
            }
            if (this.intelrs != null)
            {
                this.function_check.Enqueue("intelrs");
            }
            if (this.intelme != null)
            {
                this.function_check.Enqueue("intelme");
            }
            if (this.intelrps != null)
            {
                this.function_check.Enqueue("intelrps");
            }
            if (this.vga != null)
            {
                this.function_check.Enqueue("vga");
            }
            if (this.nvga != null)
            {
                this.function_check.Enqueue("nvga");
            }
            if (this.audio != null)
            {
                this.function_check.Enqueue("audio");
            }
            if (this.lan != null)
            {
                this.function_check.Enqueue("lan");
            }
            if (this.wifi != null)
            {
                this.function_check.Enqueue("wifi");
            }
            if (this.bt != null)
            {
                this.function_check.Enqueue("bt");
            }
            if (this.three5g != null)
            {
                this.function_check.Enqueue("three5g");
            }
            if (this.cardreader != null)
            {
                this.function_check.Enqueue("cardreader");
            }
            if (this.usb30 != null)
            {
                this.function_check.Enqueue("usb30");
            }
            if (this.touchpad != null)
            {
                this.function_check.Enqueue("touchpad");
            }
            if (this.osd != null)
            {
                this.function_check.Enqueue("osd");
            }
            // hotkey is queued on its own name even though getstatus shows it through the osd
            // button and label.
            if (this.hotkey != null)
            {
                this.function_check.Enqueue("hotkey");
            }
            if (this.dlan != null)
            {
                this.function_check.Enqueue("dlan");
            }
            if (this.sda != null)
            {
                // sda is queued last. A kind left out of the queue has its button and label hidden
                // by getstatus.
                this.function_check.Enqueue("sda");
            }
        }
        /// <summary>
        /// Writes an indented XML document with a driver root and two child elements, downloadLINK
        /// and savePath, both holding the literal text "null". The path is fixed, and constructing
        /// the writer with a file path creates the file or overwrites an existing one.
        /// </summary>
        public void trans()
        {
            // A null encoding argument makes the writer use UTF-8.
            XmlTextWriter xmlTextWriter = new XmlTextWriter("C:\\Windows\\Temp\\driver.xml", null);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("driver");
            xmlTextWriter.WriteElementString("downloadLINK", "null");
            xmlTextWriter.WriteElementString("savePath", "null");
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            // Flush and Close must come last, so that the buffered output reaches the file and the
            // file handle is released for other readers.
            xmlTextWriter.Flush();
            xmlTextWriter.Close();
        }
        /// <summary>
        /// Deletes every .exe file directly inside the goal folder, but only when goal +
        /// "driver.xml" exists there. goal is joined by plain string concatenation, so it must end
        /// with a path separator. For example, "D:\\dl\\" gives "D:\\dl\\driver.xml", while
        /// "D:\\dl" would look for "D:\\dldriver.xml".
        /// </summary>
        public void delete_process()
        {
            if (File.Exists(this.goal + "driver.xml"))
            {
                // GetFiles with a pattern and no search option lists only the top-level folder,
                // not its subfolders. With a three-letter extension pattern, Windows matching also
                // accepts longer extensions that begin with "exe".
                string[] files = Directory.GetFiles(this.goal, "*.exe");
                if (files.Length > 0)
                {
                    // If File.Delete throws, for example on a file that is open or read-only, the
                    // loop stops and the remaining files are left in place.
                    foreach (string file in files)
                    {
                        File.Delete(file.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Walks function_check and, for each known name, increments a category counter and appends
        /// the name to that category's group list. The categories are: chipset (chipset, intelrs,
        /// intelme, intelrps); vga (vga, nvga); audio; communication (lan, wifi, bt, three5g);
        /// device (cardreader, usb30, touchpad); osd (osd, hotkey); and other (dlan, sda). Counters
        /// and lists are never reset here, so calling it twice doubles them. For example, a queue
        /// of chipset, vga, nvga adds 1 to chipset_count and 2 to vga_count.
        /// </summary>
        private void item_count()
        {
            // Each name matches at most one test, since the tests compare against distinct
            // literals. Names that match none are skipped without error.
            foreach (string current in this.function_check)
            {
                if (current == "chipset")
                {
                    this.chipset_count++;
                    this.chipset_group.Add("chipset");
                }
                if (current == "intelrs")
                {
                    this.chipset_count++;
                    this.chipset_group.Add("intelrs");
                }
                if (current == "intelme")
                {
                    this.chipset_count++;
                    this.chipset_group.Add("intelme");
                }
                if (current == "intelrps")
                {
                    this.chipset_count++;
                    this.chipset_group.Add("intelrps");
                }
                if (current == "vga")
                {
                    this.vga_count++;
                    this.vga_group.Add("vga");
                }
                if (current == "nvga")
                {
                    this.vga_count++;
                    this.vga_group.Add("nvga");
                }
                if (current == "audio")
                {
                    this.audio_count++;
                    this.audio_group.Add("audio");
                }
                if (current == "lan")
                {
                    this.communication_count++;
                    this.communication_group.Add("lan");
                }
                if (current == "wifi")
                {
                    this.communication_count++;
                    this.communication_group.Add("wifi");
                }
                if (current == "bt")
                {
                    this.communication_count++;
                    this.communication_group.Add("bt");
                }
                if (current == "three5g")
                {
                    this.communication_count++;
                    this.communication_group.Add("three5g");
                }
                if (current == "cardreader")
                {
                    this.device_count++;
                    this.device_group.Add("cardreader");
                }
                if (current == "usb30")
                {
                    this.device_count++;
                    this.device_group.Add("usb30");
                }
                if (current == "touchpad")
                {
                    this.device_count++;
                    this.device_group.Add("touchpad");
                }
                if (current == "osd")
                {
                    this.osd_count++;
                    this.osd_group.Add("osd");
                }
                if (current == "hotkey")
                {
                    this.osd_count++;
                    this.osd_group.Add("hotkey");
                }
                if (current == "dlan")
                {
                    this.other_count++;
                    this.other_group.Add("dlan");
                }
                if (current == "sda")
                {
                    this.other_count++;
                    this.other_group.Add("sda");
                }
            }
        }
        /// <summary>
        /// Updates the form from function_check and the flags set by compare. A queued kind gets
        /// its installed version written into its "old" label, and its button is greyed out and
        /// disabled when its flag is false. A kind that is not queued has both its button and its
        /// label hidden. Nothing here re-enables a button or makes a control visible again, so
        /// every change this method makes to a control stays in effect after a later call.
        /// </summary>
        private void getstatus()
        {
            // Contains walks the whole queue, so each test costs a linear scan over at most the 18
            // names que_add adds.
            if (this.function_check.Contains("chipset"))
            {
                if (this.chipsetLv != null)
                {
                    // The run of spaces pads the installed version into a column after the product
                    // name. A null version shows only the name, with no trailing spaces.
                    this.chipsetold.Text = "Intel Chipset               " + this.chipsetLv;
                }
                else if (this.chipsetLv == null)
                {
                    this.chipsetold.Text = "Intel Chipset";
                }
                // Greying out always follows the same steps: drop the background image, set gray
                // text, use the regular font, and disable the button. A new Font is built from the
                // current one, so any other font settings are kept.
                if (!this.chipsetTF)
                {
                    this.btn_chipset.BackgroundImage = null;
                    this.btn_chipset.ForeColor = Color.Gray;
                    this.btn_chipset.Font = new Font(this.btn_chipset.Font, FontStyle.Regular);
                    this.btn_chipset.Enabled = false;
                }
            }
            else
            {
                this.btn_chipset.Visible = false;
                this.chipsetold.Visible = false;
            }
            if (this.function_check.Contains("intelrs"))
            {
                if (this.intelrsLv != null)
                {
                    // The intelrs label follows the chipset pattern, with different padding spaces
                    // before the version.
                    this.intelrsold.Text = "Intel rapid storage  " + this.intelrsLv;
                }
                else if (this.intelrsLv == null)
                {
                    this.intelrsold.Text = "Intel rapid storage";
                }
                if (!this.intelrsTF)
                {
                    this.btn_intelrs.BackgroundImage = null;
                    this.btn_intelrs.ForeColor = Color.Gray;
                    this.btn_intelrs.Font = new Font(this.btn_intelrs.Font, FontStyle.Regular);
                    this.btn_intelrs.Enabled = false;
                }
            }
            else
            {
                this.btn_intelrs.Visible = false;
                this.intelrsold.Visible = false;
            }
            if (this.function_check.Contains("intelme"))
            {
                if (this.intelmeLv != null)
                {
                    // The intelme label uses a wider run of spaces than intelrs, so the version
                    // lines up in its label column.
                    this.intelmeold.Text = "Intel ME                      " + this.intelmeLv;
                }
                else if (this.intelmeLv == null)
                {
                    this.intelmeold.Text = "Intel ME";
                }
                if (!this.intelmeTF)
                {
                    this.btn_intelme.BackgroundImage = null;
                    this.btn_intelme.ForeColor = Color.Gray;
                    this.btn_intelme.Font = new Font(this.btn_intelme.Font, FontStyle.Regular);
                    this.btn_intelme.Enabled = false;
                }
            }
            else
            {
                this.btn_intelme.Visible = false;
                this.intelmeold.Visible = false;
            }
            if (this.function_check.Contains("intelrps"))
            {
                // intelrps shows the raw installed version with no product name. Setting a
                // WinForms Text to null gives an empty label.
                this.intelrpsold.Text = this.intelrpsLv;
                if (!this.intelrpsTF)
                {
                    this.btn_intelrps.BackgroundImage = null;
                    this.btn_intelrps.ForeColor = Color.Gray;
                    this.btn_intelrps.Font = new Font(this.btn_intelrps.Font, FontStyle.Regular);
                    this.btn_intelrps.Enabled = false;
                }
            }
            else
            {
                this.btn_intelrps.Visible = false;
                this.intelrpsold.Visible = false;
            }
            if (this.function_check.Contains("vga"))
            {
                if (this.vgaLv != null)
                {
                    // The vga label follows the chipset pattern: the product name followed by
                    // padding and the version, or just the name when no version is known.
                    this.vgaold.Text = "Intel Graphic          " + this.vgaLv;
                }
                else if (this.vgaLv == null)
                {
                    this.vgaold.Text = "Intel Graphic";
                }
                if (!this.vgaTF)
                {
                    this.btn_vga.BackgroundImage = null;
                    this.btn_vga.ForeColor = Color.Gray;
                    this.btn_vga.Font = new Font(this.btn_vga.Font, FontStyle.Regular);
                    this.btn_vga.Enabled = false;
                }
            }
            else
            {
                this.btn_vga.Visible = false;
                this.vgaold.Visible = false;
            }
            if (this.function_check.Contains("nvga"))
            {
                if (this.nvgaLv != null)
                {
                    if (nvgaLv.Length == 11)
                    {
                        this.nvgaold.Text = "NVIDIA Graphic       " + this.nvgaLv;
                    }
                    else if (nvgaLv.Length > 11)
                    {
                        this.nvgaold.Text = "NVIDIA Graphic    " + this.nvgaLv;
                    }
                }
                else if (this.nvgaLv == null)
                {
                    this.nvgaold.Text = "NVIDIA Graphic";
                }
                if (!this.nvgaTF)
                {
                    this.btn_nvga.BackgroundImage = null;
                    this.btn_nvga.ForeColor = Color.Gray;
                    this.btn_nvga.Font = new Font(this.btn_nvga.Font, FontStyle.Regular);
                    this.btn_nvga.Enabled = false;
                }

            }
            else
            {
                this.btn_nvga.Visible = false;
                this.nvgaold.Visible = false;
            }
            if (this.function_check.Contains("audio"))
            {
                // From audio onward, each label receives the raw installed-version string without
                // a product-name prefix.
                this.audioold.Text = this.audioLv;
                if (!this.audioTF)
                {
                    this.btn_audio.BackgroundImage = null; this.btn_audio.ForeColor = Color.Gray;
                    this.btn_audio.Font = new Font(this.btn_audio.Font, FontStyle.Regular);
                    this.btn_audio.Enabled = false;
                }
            }
            else
            {
                this.btn_audio.Visible = false;
                this.audioold.Visible = false;
            }
            if (this.function_check.Contains("lan"))
            {
                // The lan label gets lanLv as-is, and the button is greyed out when lanTF is
                // false.
                this.lanold.Text = this.lanLv;
                if (!this.lanTF)
                {
                    this.btn_lan.BackgroundImage = null;
                    this.btn_lan.ForeColor = Color.Gray;
                    this.btn_lan.Font = new Font(this.btn_lan.Font, FontStyle.Regular);
                    this.btn_lan.Enabled = false;
                }
            }
            else
            {
                this.btn_lan.Visible = false;
                this.lanold.Visible = false;
            }
            if (this.function_check.Contains("wifi"))
            {
                // The wifi label gets wifiLv as-is, and the button is greyed out when wifiTF is
                // false.
                this.wifiold.Text = this.wifiLv;
                if (!this.wifiTF)
                {
                    this.btn_wifi.BackgroundImage = null;
                    this.btn_wifi.ForeColor = Color.Gray;
                    this.btn_wifi.Font = new Font(this.btn_wifi.Font, FontStyle.Regular);
                    this.btn_wifi.Enabled = false;
                }
            }
            else
            {
                this.btn_wifi.Visible = false;
                this.wifiold.Visible = false;
            }
            if (this.function_check.Contains("bt"))
            {
                // The bt label gets btLv as-is, and the button is greyed out when btTF is false.
                this.btold.Text = this.btLv;
                if (!this.btTF)
                {
                    this.btn_bt.BackgroundImage = null;
                    this.btn_bt.ForeColor = Color.Gray;
                    this.btn_bt.Font = new Font(this.btn_bt.Font, FontStyle.Regular);
                    this.btn_bt.Enabled = false;
                }
            }
            else
            {
                this.btn_bt.Visible = false;
                this.btold.Visible = false;
            }
            if (this.function_check.Contains("three5g"))
            {
                // The three5g label gets three5gLv as-is, and the button is greyed out when
                // three5gTF is false.
                this.three5gold.Text = this.three5gLv;
                if (!this.three5gTF)
                {
                    this.btn_three5g.BackgroundImage = null;
                    this.btn_three5g.ForeColor = Color.Gray;
                    this.btn_three5g.Font = new Font(this.btn_three5g.Font, FontStyle.Regular);
                    this.btn_three5g.Enabled = false;
                }
            }
            else
            {
                this.btn_three5g.Visible = false;
                this.three5gold.Visible = false;
            }
            if (this.function_check.Contains("cardreader"))
            {
                // The cardreader label gets cardreaderLv as-is, and the button is greyed out when
                // cardreaderTF is false.
                this.cardreaderold.Text = this.cardreaderLv;
                if (!this.cardreaderTF)
                {
                    this.btn_cardreader.BackgroundImage = null;
                    this.btn_cardreader.ForeColor = Color.Gray;
                    this.btn_cardreader.Font = new Font(this.btn_cardreader.Font, FontStyle.Regular);
                    this.btn_cardreader.Enabled = false;
                }
            }
            else
            {
                this.btn_cardreader.Visible = false;
                this.cardreaderold.Visible = false;
            }
            if (this.function_check.Contains("usb30"))
            {
                // The usb30 label gets usb30Lv as-is, and the button is greyed out when usb30TF is
                // false.
                this.usb30old.Text = this.usb30Lv;
                if (!this.usb30TF)
                {
                    this.btn_usb30.BackgroundImage = null;
                    this.btn_usb30.ForeColor = Color.Gray;
                    this.btn_usb30.Font = new Font(this.btn_usb30.Font, FontStyle.Regular);
                    this.btn_usb30.Enabled = false; 
                }
            }
            else
            {
                this.btn_usb30.Visible = false;
                this.usb30old.Visible = false;
            }
            if (this.function_check.Contains("touchpad"))
            {
                // The touchpad label gets touchpadLv as-is, and the button is greyed out when
                // touchpadTF is false.
                this.touchpadold.Text = this.touchpadLv;
                if (!this.touchpadTF)
                {
                    this.btn_touchpad.BackgroundImage = null;
                    this.btn_touchpad.ForeColor = Color.Gray;
                    this.btn_touchpad.Font = new Font(this.btn_touchpad.Font, FontStyle.Regular);
                    this.btn_touchpad.Enabled = false;
                }
            }
            else
            {
                this.btn_touchpad.Visible = false;
                this.touchpadold.Visible = false;
            }
            // osd and hotkey share btn_osd and osdold, so the order of these two blocks matters.
            // If both are queued, hotkey runs second and overwrites the label text. A button
            // greyed out by either block stays greyed out.
            if (this.function_check.Contains("osd"))
            {
                this.osdold.Text = this.osdLv;
                if (!this.osdTF)
                {
                    this.btn_osd.BackgroundImage = null;
                    this.btn_osd.ForeColor = Color.Gray;
                    this.btn_osd.Font = new Font(this.btn_osd.Font, FontStyle.Regular);
                    this.btn_osd.Enabled = false;
                }
            }
            else
            {
                // On the "P2742" model, the osd controls are not hidden when osd is absent,
                // because the hotkey block below decides their visibility on that model.
                if (this.modelLabel.Text != "P2742")
                {
                    this.btn_osd.Visible = false;
                    this.osdold.Visible = false;
                }
            }
            if (this.function_check.Contains("hotkey"))
            {
                // hotkey writes its version into the osd label and greys out the osd button from
                // hotkeyTF, matching compare's use of btn_osd's text for hotkey.
                this.osdold.Text = this.hotkeyLv;
                if (!this.hotkeyTF)
                {
                    this.btn_osd.BackgroundImage = null;
                    this.btn_osd.ForeColor = Color.Gray;
                    this.btn_osd.Font = new Font(this.btn_osd.Font, FontStyle.Regular);
                    this.btn_osd.Enabled = false;
                }
            }
            else
            {
                // Only on the "P2742" model does a missing hotkey hide the shared osd controls. On
                // other models their visibility is left to the osd block above.
                if (this.modelLabel.Text == "P2742")
                {
                    this.btn_osd.Visible = false;
                    this.osdold.Visible = false;
                }
            }
            if (this.function_check.Contains("dlan"))
            {
                // The dlan label gets dlanLv as-is, and the button is greyed out when dlanTF is
                // false.
                this.dlanold.Text = this.dlanLv;
                if (!this.dlanTF)
                {
                    this.btn_dlan.BackgroundImage = null;
                    this.btn_dlan.ForeColor = Color.Gray;
                    this.btn_dlan.Font = new Font(this.btn_dlan.Font, FontStyle.Regular);
                    this.btn_dlan.Enabled = false;
                }
            }
            else
            {
                this.btn_dlan.Visible = false;
                this.dlanold.Visible = false;
            }
            // sda is the last kind handled, so the return after greying out only ends the method,
            // just as falling through would.
            if (this.function_check.Contains("sda"))
            {
                this.sdaold.Text = this.sdaLv;
                if (!this.sdaTF)
                {
                    this.btn_sda.BackgroundImage = null;
                    this.btn_sda.ForeColor = Color.Gray;
                    this.btn_sda.Font = new Font(this.btn_sda.Font, FontStyle.Regular);
                    this.btn_sda.Enabled = false;
                    return;
                }
            }
            else
            {
                this.btn_sda.Visible = false;
                this.sdaold.Visible = false;
            }
        }
    }
}
