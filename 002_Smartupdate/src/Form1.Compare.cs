/*
 * Decides, for each of eighteen driver categories, whether a button's dotted version text differs
 * from a matching Lv string, then turns those results into the state of the form's buttons and
 * labels. que_add puts the name of every non-null category field into the function_check queue, in
 * a fixed order. compare sets one TF flag per category. getstatus reads both the queue and the
 * flags to fill, grey out or hide each button and its "old" label, so que_add and compare must run
 * before it. item_count sorts the queued names into group lists and counters, while trans and
 * delete_process write a placeholder driver.xml and delete .exe files.
 */
using System;
using System.Windows.Forms;

namespace Smart_update {
	public partial class Form1 : Form {
		/// <summary>
		/// Assigns every category's TF flag from three cases. A null category field gives false. A
		/// present category with a null Lv gives true. Otherwise the flag is true when the button's
		/// version and the Lv version differ in either direction, and false when they match over
		/// the button's segments. Categories run one after another, and each one's dotted segments
		/// are parsed as integers. An empty or non-numeric segment throws FormatException, and a
		/// segment above int.MaxValue throws OverflowException. Either exception leaves the flags
		/// of every later category with whatever values they held before the call.
		/// </summary>
		public void compare()
        {
            //chipset
            if (chipset != null)
            {
                // A present chipset category with a null chipsetLv skips the comparison and falls
                // to the branch that sets chipsetTF to true.
                if (chipsetLv != null)
                {
                    // Only as many dot-separated segments as the button text has are compared. A
                    // segment that the Lv value lacks counts as 0.
                    // Extra segments in the Lv value are ignored, so "1.2" against "1.2.3" counts
                    // as equal.
                    string[] sC = btn_chipset.Text.Split('.');
                    string[] sL = chipsetLv.Split('.');
                    // The loop always ends through one of its three breaks. A mismatch breaks
                    // early, and on the last button segment a == b must hold once both tests above
                    // fail. So chipsetTF is assigned on every path through this block, because
                    // Split always returns at least one element.
                    for (int i = 0; i < sC.Length; i++)
                    {
                        // Segments compare as numbers, not as text: "10" against "9" gives 10 > 9,
                        // and "01" against "1" gives 1 == 1. int parsing also accepts surrounding
                        // spaces and a leading sign, so " 2" reads as 2.
                        int a = Convert.ToInt32(sC[i]);
                        // A missing Lv segment is read as "0". For button "2.0.1" against Lv
                        // "2.0", i = 2 compares 1 with 0 and sets the flag true.
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        // Both directions set the same value, so the flag records only that the
                        // versions differ, not which one is larger. For button "1.5" against Lv
                        // "1.7", i = 1 finds 5 < 7 and sets true.
                        if (a > b)
                        {
                            chipsetTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            chipsetTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            chipsetTF = false;
                            break;
                        }
                    }
                }
                else if (chipsetLv == null)
                {
                    // A true flag leaves the button as it is in getstatus, which greys out only
                    // buttons whose flag is false.
                    chipsetTF = true;
                }

            }
            else if (chipset == null)
            {
                // que_add leaves a null category out of function_check, so getstatus hides this
                // category's controls and never reads this false.
                chipsetTF = false;
            }
            //vga
            if (vga != null)
            {
                // Same rule as chipset, reading btn_vga. For btn_vga "21.20" against vgaLv
                // "21.20.1", only two segments are compared, both match, and vgaTF becomes false.
                if (vgaLv != null)
                {
                    string[] sC = btn_vga.Text.Split('.');
                    string[] sL = vgaLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            vgaTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            vgaTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            vgaTF = false;
                            break;
                        }
                    }

                }
                else if (vgaLv == null)
                {
                    // A present vga category with no vgaLv string keeps btn_vga enabled.
                    vgaTF = true;
                }


            }
            else if (vga == null)
            {
                vgaTF = false;
            }
            //audio
            if (audio != null)
            {
                // Same comparison against btn_audio. For btn_audio "6.0.1" against audioLv
                // "6.0.10", i = 2 compares 1 with 10 and sets audioTF true.
                if (audioLv != null)
                {
                    string[] sC = btn_audio.Text.Split('.');
                    string[] sL = audioLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            audioTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            audioTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            audioTF = false;
                            break;
                        }
                    }
                }
                else if (audioLv == null)
                {
                    audioTF = true;
                }
            }
            else if (audio == null)
            {
                audioTF = false;
            }
            //lan
            if (lan != null)
            {
                // Same comparison against btn_lan. A button text such as "1..2" splits into an
                // empty middle segment, and parsing it throws before lanTF is assigned.
                if (lanLv != null)
                {
                    string[] sC = btn_lan.Text.Split('.');
                    string[] sL = lanLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            lanTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            lanTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            lanTF = false;
                            break;
                        }
                    }
                }
                else if (lanLv == null)
                {
                    lanTF = true;
                }
            }
            else if (lan == null)
            {
                lanTF = false;
            }
            //wifi
            if (wifi != null)
            {
                // Same comparison against btn_wifi. For btn_wifi "15" against wifiLv "15.5", the
                // single segment matches at the last index and wifiTF becomes false.
                if (wifiLv != null)
                {
                    string[] sC = btn_wifi.Text.Split('.');
                    string[] sL = wifiLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            wifiTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            wifiTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            wifiTF = false;
                            break;
                        }
                    }
                }
                else if (wifiLv == null)
                {
                    wifiTF = true;
                }
            }
            else if (wifi == null)
            {
                wifiTF = false;
            }
            //usb30
            if (usb30 != null)
            {
                // Same comparison against btn_usb30. A segment larger than int.MaxValue in either
                // string throws OverflowException here and stops the rest of the method.
                if (usb30Lv != null)
                {
                    string[] sC = btn_usb30.Text.Split('.');
                    string[] sL = usb30Lv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            usb30TF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            usb30TF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            usb30TF = false;
                            break;
                        }
                    }
                }
                else if (usb30Lv == null)
                {
                    usb30TF = true;
                }
            }
            else if (usb30 == null)
            {
                usb30TF = false;
            }
            //cardreader
            if (cardreader != null)
            {
                // Same comparison against btn_cardreader. For btn_cardreader "10.0" against
                // cardreaderLv "9.9", i = 0 finds 10 > 9 and sets cardreaderTF true.
                if (cardreaderLv != null)
                {
                    string[] sC = btn_cardreader.Text.Split('.');
                    string[] sL = cardreaderLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            cardreaderTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            cardreaderTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            cardreaderTF = false;
                            break;
                        }
                    }
                }
                else if (cardreaderLv == null)
                {
                    cardreaderTF = true;
                }

            }
            else if (cardreader == null)
            {
                cardreaderTF = false;
            }
            //osd
            if (osd != null)
            {
                // Same comparison against btn_osd. For btn_osd "1.0.0" against osdLv "1", the
                // missing segments read as 0 and osdTF becomes false at i = 2.
                if (osdLv != null)
                {
                    string[] sC = btn_osd.Text.Split('.');
                    string[] sL = osdLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            osdTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            osdTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            osdTF = false;
                            break;
                        }
                    }
                }
                else if (osdLv == null)
                {
                    osdTF = true;
                }

            }
            else if (osd == null)
            {
                osdTF = false;
            }
            //hotkey
            if (hotkey != null)
            {
                // A non-null hotkeyLv is compared on every model. getstatus shows hotkey through
                // btn_osd and osdold, and this block likewise takes its button segments from
                // btn_osd.Text.
                if (hotkeyLv != null)
                {
                    string[] sC = btn_osd.Text.Split('.');
                    string[] sL = hotkeyLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            hotkeyTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            hotkeyTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            hotkeyTF = false;
                            break;
                        }
                    }
                }
                else if (hotkeyLv == null && modelLabel.Text == "P2742")
                {
                    // With a null hotkeyLv, hotkeyTF is set only when modelLabel reads "P2742". On
                    // any other model the flag keeps the value it had before this call.
                    hotkeyTF = true;
                }
            }
            else if (hotkey == null && modelLabel.Text == "P2742")
            {
                // When hotkey is null and the model is not "P2742", neither branch runs and
                // hotkeyTF is left unchanged.
                hotkeyTF = false;
            }
            //intelrs
            if (intelrs != null)
            {
                // Same comparison against btn_intelrs. For btn_intelrs "12.8" against intelrsLv
                // "12.08", both parse to the same numbers and intelrsTF becomes false.
                if (intelrsLv != null)
                {
                    string[] sC = btn_intelrs.Text.Split('.');
                    string[] sL = intelrsLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            intelrsTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            intelrsTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            intelrsTF = false;
                            break;
                        }
                    }
                }
                else if (intelrsLv == null)
                {
                    intelrsTF = true;
                }
            }
            else if (intelrs == null)
            {
                intelrsTF = false;
            }
            //bt
            if (bt != null)
            {
                // Same comparison against btn_bt. The equal case is reached only at the button's
                // last segment, so a longer btLv never makes the result true by its extra segments
                // alone.
                if (btLv != null)
                {
                    string[] sC = btn_bt.Text.Split('.');
                    string[] sL = btLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            btTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            btTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            btTF = false;
                            break;
                        }
                    }
                }
                else if (btLv == null)
                {
                    btTF = true;
                }
            }
            else if (bt == null)
            {
                btTF = false;
            }
            //intelme
            if (intelme != null)
            {
                if (intelmeLv != null)
                {
                    string[] sC = btn_intelme.Text.Split('.');
                    string[] sL = intelmeLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            intelmeTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            intelmeTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            intelmeTF = false;
                            break;
                        }
                    }
                }
                else if (intelmeLv == null)
                {
                    intelmeTF = true;
                }
            }
            else if (intelme == null)
            {
                intelmeTF = false;
            }
            //touchpad
            if (touchpad != null)
            {
                // Same comparison against btn_touchpad. A leading "-" is accepted by the parse, so
                // "-1" compares below "0" and gives true.
                if (touchpadLv != null)
                {
                    string[] sC = btn_touchpad.Text.Split('.');
                    string[] sL = touchpadLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            touchpadTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            touchpadTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            touchpadTF = false;
                            break;
                        }
                    }
                }
                else if (touchpadLv == null)
                {
                    touchpadTF = true;
                }
            }
            else if (touchpad == null)
            {
                touchpadTF = false;
            }
            //three5g
            if (three5g != null)
            {
                // Same comparison against btn_three5g. For btn_three5g "2.3" against three5gLv
                // "2.2", i = 1 finds 3 > 2 and sets three5gTF true.
                if (three5gLv != null)
                {
                    string[] sC = btn_three5g.Text.Split('.');
                    string[] sL = three5gLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            three5gTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            three5gTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            three5gTF = false;
                            break;
                        }
                    }
                }
                else if (three5gLv == null)
                {
                    three5gTF = true;
                }
            }
            else if (three5g == null)
            {
                three5gTF = false;
            }
            //nvga
            if (nvga != null)
            {
                // Same comparison against btn_nvga. The nvgaLv string is also measured by length
                // in getstatus to choose the label spacing.
                if (nvgaLv != null)
                {
                    string[] sC = btn_nvga.Text.Split('.');
                    string[] sL = nvgaLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            nvgaTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            nvgaTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            nvgaTF = false;
                            break;
                        }
                    }
                }
                else if (nvgaLv == null)
                {
                    nvgaTF = true;
                }
            }
            else if (nvga == null)
            {
                nvgaTF = false;
            }
            //intelrps
            if (intelrps != null)
            {
                // Same comparison against btn_intelrps. getstatus shows intelrpsLv in the label
                // without a name prefix.
                if (intelrpsLv != null)
                {
                    string[] sC = btn_intelrps.Text.Split('.');
                    string[] sL = intelrpsLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            intelrpsTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            intelrpsTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            intelrpsTF = false;
                            break;
                        }
                    }
                }
                else if (intelrpsLv == null)
                {
                    intelrpsTF = true;
                }
            }
            else if (intelrps == null)
            {
                intelrpsTF = false;
            }
            //dlan
            if (dlan != null)
            {
                // Same comparison against btn_dlan. For btn_dlan "4" against dlanLv "5", the
                // single segment gives 4 < 5 and dlanTF becomes true.
                if (dlanLv != null)
                {
                    string[] sC = btn_dlan.Text.Split('.');
                    string[] sL = dlanLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            dlanTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            dlanTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            dlanTF = false;
                            break;
                        }
                    }
                }
                else if (dlanLv == null)
                {
                    dlanTF = true;
                }
            }
            else if (dlan == null)
            {
                dlanTF = false;
            }
            //sda
            if (sda != null)
            {
                // Same comparison against btn_sda. This is the last category, so an exception in
                // any earlier block leaves sdaTF untouched.
                if (sdaLv != null)
                {
                    string[] sC = btn_sda.Text.Split('.');
                    string[] sL = sdaLv.Split('.');
                    for (int i = 0; i < sC.Length; i++)
                    {
                        int a = Convert.ToInt32(sC[i]);
                        int b = Convert.ToInt32(i < sL.Length ? sL[i] : "0");
                        if (a > b)
                        {
                            sdaTF = true;
                            break;
                        }
                        else if (a < b)
                        {
                            sdaTF = true;
                            break;
                        }
                        else if (i == sC.Length - 1 && a == b)
                        {
                            sdaTF = false;
                            break;
                        }
                    }
                }
                else if (sdaLv == null)
                {
                    sdaTF = true;
                }
            }
            else if (sda == null)
            {
                sdaTF = false;
            }
        }
		/// <summary>
		/// Enqueues each non-null category name in a fixed order: chipset, intelrs, intelme,
		/// intelrps, vga, nvga, audio, lan, wifi, bt, three5g, cardreader, usb30, touchpad, osd,
		/// hotkey, dlan, sda. The queue is never cleared here, so a second call appends every
		/// present name again. getstatus tests membership with Contains, while item_count walks the
		/// queue and counts each entry, repeats included.
		/// </summary>
		public void que_add() {
            if (chipset != null)
            { function_check.Enqueue("chipset"); }
            if (intelrs != null)
            { function_check.Enqueue("intelrs"); }
            if (intelme != null)
            { function_check.Enqueue("intelme"); }
            if (intelrps != null)
            { function_check.Enqueue("intelrps"); }
            if (vga != null)
            { function_check.Enqueue("vga"); }
            if (nvga != null)
            { function_check.Enqueue("nvga"); }
            if (audio != null)
            { function_check.Enqueue("audio"); }
            if (lan != null)
            { function_check.Enqueue("lan"); }
            if (wifi != null)
            { function_check.Enqueue("wifi"); }
            if (bt != null)
            { function_check.Enqueue("bt"); }
            if (three5g != null)
            { function_check.Enqueue("three5g"); }
            if (cardreader != null)
            { function_check.Enqueue("cardreader"); }
            if (usb30 != null)
            { function_check.Enqueue("usb30"); }
            if (touchpad != null)
            { function_check.Enqueue("touchpad"); }
            if (osd != null)
            { function_check.Enqueue("osd"); }
            if (hotkey != null)
            { function_check.Enqueue("hotkey"); }
            if (dlan != null)
            { function_check.Enqueue("dlan"); }
            if (sda != null)
            { function_check.Enqueue("sda"); }
        }
		/// <summary>
		/// Writes a fixed XML file made of a driver root element with downloadLINK and savePath
		/// children. Creating XmlTextWriter on a file path replaces any file already there, and the
		/// null encoding lets the writer use its default encoding.
		/// </summary>
		public void trans() {
            System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter("C:\\Windows\\Temp\\driver.xml", null);
            writer.Formatting = System.Xml.Formatting.Indented;

            writer.WriteStartDocument();
            writer.WriteStartElement("driver");

            // Both children hold the four-character text "null", not an empty element, so a reader
            // gets that literal string back.
            writer.WriteElementString("downloadLINK", "null");
            writer.WriteElementString("savePath", "null");
            // WriteEndElement closes the driver element before the document is ended. Flush and
            // Close then push the text to disk and release the file so other code can open it.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();

        }
		/// <summary>
		/// Deletes every .exe file directly inside goal, but only when goal + "driver.xml" exists.
		/// Subdirectories are not searched.
		/// </summary>
		public void delete_process() {
            // The file name is appended with no separator, so goal must already end with one, or
            // the check looks at a sibling path.
            if (System.IO.File.Exists(goal + "driver.xml"))
            {
                string[] fileList = System.IO.Directory.GetFiles(goal, "*.exe");
                if (fileList.Length > 0)
                {
                    foreach (string file in fileList)
                    {
                        // A file that is in use or read-only makes File.Delete throw, which ends
                        // the loop and leaves the remaining files in place.
                        System.IO.File.Delete(file.ToString());
                    }
                }
            }
        }
		/// <summary>
		/// Walks function_check without dequeuing it and adds each known name to one of seven
		/// groups. The groups are chipset (chipset, intelrs, intelme, intelrps), vga (vga, nvga),
		/// audio, communication (lan, wifi, bt, three5g), device (cardreader, usb30, touchpad), osd
		/// (osd, hotkey) and other (dlan, sda). Each group's counter rises by one per name added to
		/// its list, so the two stay equal if both start equal. Nothing is reset, so a second call
		/// doubles both. Unknown names are skipped, and the lists follow the queue order set by
		/// que_add.
		/// </summary>
		private void item_count() {
            foreach (string s in function_check) {
                // The tests are not chained with else, but the names are distinct, so each queue
                // entry matches at most one branch.
                if (s == "chipset")
                {
                    this.chipset_count += 1;
                    this.chipset_group.Add("chipset");
                }
                if (s == "intelrs")
                {
                    this.chipset_count += 1;
                    this.chipset_group.Add("intelrs");
                }
                if (s == "intelme") {
                    this.chipset_count += 1;
                    this.chipset_group.Add("intelme");
                }
                if (s == "intelrps")
                {
                    this.chipset_count += 1;
                    this.chipset_group.Add("intelrps");
                }
                if (s == "vga")
                {
                    this.vga_count += 1;
                    this.vga_group.Add("vga");
                }
                if (s == "nvga") {
                    this.vga_count += 1;
                    this.vga_group.Add("nvga");
                }
                if (s == "audio")
                {
                    this.audio_count += 1;
                    this.audio_group.Add("audio");
                }
                if (s == "lan")
                {
                    this.communication_count += 1;
                    this.communication_group.Add("lan");
                }
                if (s == "wifi") {
                    this.communication_count += 1;
                    this.communication_group.Add("wifi");
                }
                if (s == "bt") {
                    this.communication_count += 1;
                    this.communication_group.Add("bt");
                }
                if (s == "three5g") {
                    this.communication_count += 1;
                    this.communication_group.Add("three5g");
                }
                if (s == "cardreader")
                {
                    this.device_count += 1;
                    this.device_group.Add("cardreader");
                }
                if (s == "usb30") {
                    this.device_count += 1;
                    this.device_group.Add("usb30");
                }
                if (s == "touchpad") {
                    this.device_count += 1;
                    this.device_group.Add("touchpad");
                }
                if (s == "osd")
                {
                    this.osd_count += 1;
                    this.osd_group.Add("osd");
                }
                if (s == "hotkey") {
                    this.osd_count += 1;
                    this.osd_group.Add("hotkey");
                }
                if (s == "dlan")
                {
                    this.other_count += 1;
                    this.other_group.Add("dlan");
                }
                if (s == "sda") {
                    this.other_count += 1;
                    this.other_group.Add("sda");
                }
            }
            
        }
		/// <summary>
		/// Sets each category's label text and button state from the queue and the TF flags. A
		/// category missing from function_check has its button and label hidden. A present one gets
		/// its label filled, and its button is greyed, stripped of its background image and
		/// disabled when the flag is false. A true flag leaves the button untouched, so a button
		/// disabled by an earlier call is never re-enabled here. osd and hotkey share btn_osd and
		/// osdold, and modelLabel decides which of the two controls them.
		/// </summary>
		private void getstatus() {
            if (function_check.Contains("chipset"))
            {
                if (chipsetLv != null)
                {
                    // The label joins a fixed name, a run of spaces and chipsetLv. A null
                    // chipsetLv shows only the name.
                    chipsetold.Text = "Intel Chipset" + "                   " + chipsetLv;
                }
                else if (chipsetLv == null)
                {
                    chipsetold.Text = "Intel Chipset";
                }

                // Only queued categories reach here, and those have non-null fields, so a false
                // flag comes from a version match in compare.
                if (chipsetTF == false)
                {
                    btn_chipset.BackgroundImage = null;
                    btn_chipset.ForeColor = System.Drawing.Color.Gray;
                    // Building a Font from an existing font and a style keeps its family and size
                    // and changes only the style to Regular.
                    btn_chipset.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_chipset.Enabled = false;
                }
            }
            else
            {
                // Not being in the queue means the chipset field was null when que_add ran.
                btn_chipset.Visible = false;
                chipsetold.Visible = false;
            }
            if (function_check.Contains("intelrs"))
            {
                if (intelrsLv != null)
                {
                    intelrsold.Text = "Intel rapid storage" + "        " + intelrsLv;
                }
                else if (intelrsLv == null)
                {
                    intelrsold.Text = "Intel rapid storage";
                }

                if (intelrsTF == false)
                {
                    btn_intelrs.BackgroundImage = null;
                    btn_intelrs.ForeColor = System.Drawing.Color.Gray;
                    // The font is copied from btn_chipset, not from btn_intelrs. Most later
                    // buttons do the same, so their size and family follow btn_chipset.
                    btn_intelrs.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_intelrs.Enabled = false;
                }
            }
            else
            {
                btn_intelrs.Visible = false;
                intelrsold.Visible = false;
            }
            if (function_check.Contains("intelme"))
            {
                if (intelmeLv != null)
                {
                    intelmeold.Text = "Intel ME" + "                         " + intelmeLv;
                }
                else if (intelmeLv == null)
                {
                    intelmeold.Text = "Intel ME";
                }

                if (intelmeTF == false)
                {
                    btn_intelme.BackgroundImage = null;
                    btn_intelme.ForeColor = System.Drawing.Color.Gray;
                    btn_intelme.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_intelme.Enabled = false;
                }
            }
            else
            {
                btn_intelme.Visible = false;
                intelmeold.Visible = false;
            }
            if (function_check.Contains("intelrps"))
            {
                // intelrpsLv goes into the label as it is. Setting a Windows Forms Text property
                // to null shows an empty string.
                intelrpsold.Text = intelrpsLv;
                if (intelrpsTF == false)
                {
                    btn_intelrps.BackgroundImage = null;
                    btn_intelrps.ForeColor = System.Drawing.Color.Gray;
                    btn_intelrps.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_intelrps.Enabled = false;
                }
            }
            else
            {
                btn_intelrps.Visible = false;
                intelrpsold.Visible = false;
            }
            if (function_check.Contains("vga"))
            {
                if (vgaLv != null)
                {
                    vgaold.Text = "Intel Graphic" + "               " + vgaLv;
                }
                else if (vgaLv == null)
                {
                    vgaold.Text = "Intel Graphic";
                }
                if (vgaTF == false)
                {
                    btn_vga.BackgroundImage = null;
                    btn_vga.ForeColor = System.Drawing.Color.Gray;
                    // btn_vga takes its font from btn_chipset, like the other buttons.
                    btn_vga.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_vga.Enabled = false;
                }
            }
            else
            {
                btn_vga.Visible = false;
                vgaold.Visible = false;
            }
            if (function_check.Contains("nvga"))
            {
                if (nvgaLv != null)
                {
                    // The spacing depends on the string's length: exactly 11 characters gets a
                    // longer run of spaces, and anything longer gets a shorter run. A non-null
                    // nvgaLv shorter than 11 matches neither test, so nvgaold keeps its previous
                    // text.
                    if (nvgaLv.Length == 11)
                    {
                        nvgaold.Text = "NVIDIA Graphic" + "            " + nvgaLv;
                    }
                    else if (nvgaLv.Length > 11)
                    {
                        nvgaold.Text = "NVIDIA Graphic" + "          " + nvgaLv;
                    }

                }
                else if (nvgaLv == null)
                {
                    nvgaold.Text = "NVIDIA Graphic";
                }

                if (nvgaTF == false)
                {
                    btn_nvga.BackgroundImage = null;
                    btn_nvga.ForeColor = System.Drawing.Color.Gray;
                    btn_nvga.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_nvga.Enabled = false;
                }

            }
            else
            {
                btn_nvga.Visible = false;
                nvgaold.Visible = false;
            }
            if (function_check.Contains("audio"))
            {
                // From audio through touchpad, each label shows only its Lv string with no name
                // prefix, and a null Lv shows empty.
                audioold.Text = audioLv;
                if (audioTF == false)
                {
                    btn_audio.BackgroundImage = null;
                    btn_audio.ForeColor = System.Drawing.Color.Gray;
                    btn_audio.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_audio.Enabled = false;
                }
            }
            else
            {
                btn_audio.Visible = false;
                audioold.Visible = false;
            }
            if (function_check.Contains("lan"))
            {
                // lanold shows only lanLv, and btn_lan copies btn_chipset's font.
                lanold.Text = lanLv;
                if (lanTF == false)
                {
                    btn_lan.BackgroundImage = null;
                    btn_lan.ForeColor = System.Drawing.Color.Gray;
                    btn_lan.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_lan.Enabled = false;
                }
            }
            else
            {
                btn_lan.Visible = false;
                lanold.Visible = false;
            }
            if (function_check.Contains("wifi"))
            {
                // wifiold shows only wifiLv, and btn_wifi copies btn_chipset's font.
                wifiold.Text = wifiLv;
                if (wifiTF == false)
                {
                    btn_wifi.BackgroundImage = null;
                    btn_wifi.ForeColor = System.Drawing.Color.Gray;
                    btn_wifi.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_wifi.Enabled = false;
                }
            }
            else
            {
                btn_wifi.Visible = false;
                wifiold.Visible = false;
            }
            if (function_check.Contains("bt"))
            {
                // btold shows only btLv, and btn_bt copies btn_chipset's font.
                btold.Text = btLv;
                if (btTF == false)
                {
                    btn_bt.BackgroundImage = null;
                    btn_bt.ForeColor = System.Drawing.Color.Gray;
                    btn_bt.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_bt.Enabled = false;
                }
            }
            else
            {
                btn_bt.Visible = false;
                btold.Visible = false;
            }
            if (function_check.Contains("three5g"))
            {
                // three5gold shows only three5gLv, and btn_three5g copies btn_chipset's font.
                three5gold.Text = three5gLv;
                if (three5gTF == false)
                {
                    btn_three5g.BackgroundImage = null;
                    btn_three5g.ForeColor = System.Drawing.Color.Gray;
                    btn_three5g.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_three5g.Enabled = false;
                }
            }
            else
            {
                btn_three5g.Visible = false;
                three5gold.Visible = false;
            }
            if (function_check.Contains("cardreader"))
            {
                // cardreaderold shows only cardreaderLv, and btn_cardreader copies btn_chipset's
                // font.
                cardreaderold.Text = cardreaderLv;
                if (cardreaderTF == false)
                {
                    btn_cardreader.BackgroundImage = null;
                    btn_cardreader.ForeColor = System.Drawing.Color.Gray;
                    btn_cardreader.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_cardreader.Enabled = false;
                }
            }
            else
            {
                btn_cardreader.Visible = false;
                cardreaderold.Visible = false;
            }
            if (function_check.Contains("usb30"))
            {
                // usb30old shows only usb30Lv, and btn_usb30 copies btn_chipset's font.
                usb30old.Text = usb30Lv;
                if (usb30TF == false)
                {
                    btn_usb30.BackgroundImage = null;
                    btn_usb30.ForeColor = System.Drawing.Color.Gray;
                    btn_usb30.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_usb30.Enabled = false;
                }
            }
            else
            {
                btn_usb30.Visible = false;
                usb30old.Visible = false;
            }
            if (function_check.Contains("touchpad"))
            {
                // touchpadold shows only touchpadLv, and btn_touchpad copies btn_chipset's font.
                touchpadold.Text = touchpadLv;
                if (touchpadTF == false)
                {
                    btn_touchpad.BackgroundImage = null;
                    btn_touchpad.ForeColor = System.Drawing.Color.Gray;
                    btn_touchpad.Font = new System.Drawing.Font(btn_chipset.Font, System.Drawing.FontStyle.Regular);
                    btn_touchpad.Enabled = false;
                }
            }
            else
            {
                btn_touchpad.Visible = false;
                touchpadold.Visible = false;
            }
            if (function_check.Contains("osd"))
            {
                // From here on, each button copies its own font instead of btn_chipset's.
                osdold.Text = osdLv;
                if (osdTF == false)
                {
                    btn_osd.BackgroundImage = null;
                    btn_osd.ForeColor = System.Drawing.Color.Gray;
                    btn_osd.Font = new System.Drawing.Font(btn_osd.Font, System.Drawing.FontStyle.Regular);
                    btn_osd.Enabled = false;
                }

            }
            else if (modelLabel.Text != "P2742")
            {
                // On model "P2742" a missing osd does not hide these controls, because the hotkey
                // block below decides their visibility on that model.
                btn_osd.Visible = false;
                osdold.Visible = false;
            }
            if (function_check.Contains("hotkey"))
            {
                // hotkey writes into osdold and btn_osd. This block runs after the osd block, so
                // when both names are queued, hotkeyLv replaces the osd text, and a false hotkeyTF
                // greys the button even if osdTF was true.
                osdold.Text = hotkeyLv;
                if (hotkeyTF == false)
                {
                    btn_osd.BackgroundImage = null;
                    btn_osd.ForeColor = System.Drawing.Color.Gray;
                    btn_osd.Font = new System.Drawing.Font(btn_osd.Font, System.Drawing.FontStyle.Regular);
                    btn_osd.Enabled = false;
                }

            }
            else if (modelLabel.Text == "P2742")
            {
                // On "P2742" with no hotkey queued, the shared controls are hidden even if the osd
                // block just filled them.
                btn_osd.Visible = false;
                osdold.Visible = false;
            }
            if (function_check.Contains("dlan"))
            {
                // dlanold shows only dlanLv, and an empty label results when dlanLv is null.
                dlanold.Text = dlanLv;
                if (dlanTF == false)
                {
                    btn_dlan.BackgroundImage = null;
                    btn_dlan.ForeColor = System.Drawing.Color.Gray;
                    btn_dlan.Font = new System.Drawing.Font(btn_dlan.Font, System.Drawing.FontStyle.Regular);
                    btn_dlan.Enabled = false;
                }
            }
            else
            {
                btn_dlan.Visible = false;
                dlanold.Visible = false;
            }
            if (function_check.Contains("sda"))
            {
                // sdaold shows only sdaLv, and btn_sda copies its own font when greyed.
                sdaold.Text = sdaLv;
                if (sdaTF == false)
                {
                    btn_sda.BackgroundImage = null;
                    btn_sda.ForeColor = System.Drawing.Color.Gray;
                    btn_sda.Font = new System.Drawing.Font(btn_sda.Font, System.Drawing.FontStyle.Regular);
                    btn_sda.Enabled = false;
                }
            }
            else
            {
                btn_sda.Visible = false;
                sdaold.Visible = false;
            }
        }
	}
}
