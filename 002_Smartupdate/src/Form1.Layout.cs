/*
 * Sizes, positions and skins the per-category background panels of a three-column form, then
 * places each feature's button and companion control on a row grid. layout_left stacks the
 * chipset, graphics, audio, communication, device, other and osd panels down x=0, each starting
 * where the one above ends. layout_middle and layout_right build matching columns at x offsets 255
 * and 499, but read their vertical positions from the left panels, so layout_left must run before
 * them. rightandMiddle walks function_check in order and gives each recognized entry the next
 * 36-pixel row.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Timers;

namespace Smart_update
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the left column. Each panel's top edge is the previous panel's Location.Y plus
        /// Size.Height, so the panels must be set in this order. The item counts and the device
        /// fields (touchpad, cardreader, usb30, dlan, sda, osd, hotkey) are form state that must be
        /// filled in before this runs.
        /// </summary>
        private void layout_left()
        {
            //chipset
            chipset_bg.Location = new System.Drawing.Point(0, 0);
            // Height is 38 per item plus 1. For example, a chipset_count of 2 gives 77, so the
            // graphics panel below starts at y=77. A count of 0 leaves a 1-pixel strip.
            chipset_bg.Size = new System.Drawing.Size(246, 38 * chipset_count + 1);

            // Only counts 1 to 4 pick a background. Any other count skips every branch and leaves
            // BackgroundImage as it already was, and the same holds for each category chain below.
            if (chipset_count == 1)
            {
                chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg01;
            }
            else if (chipset_count == 2)
            {
                chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_chipset_bg04;
            }

            //graphics
            vga_bg.Location = new System.Drawing.Point(0, chipset_bg.Location.Y + chipset_bg.Size.Height);
            // With chipset_count 2 and vga_count 1, this panel sits at y=77, is 39 tall and ends
            // at 116, where the audio panel begins.
            vga_bg.Size = new System.Drawing.Size(246, 38 * vga_count + 1);

            // Only one or two graphics entries have a skin here; other counts keep the previous
            // image.
            if (vga_count == 1)
            {
                vga_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_graphics_bg01;
            }
            else if (vga_count == 2)
            {
                vga_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_graphics_bg02;
            }

            //audio
            audio_bg.Location = new System.Drawing.Point(0, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg.Size = new System.Drawing.Size(246, 38 * audio_count + 1);
            // Audio always uses the single-row image, even when audio_count is not 1, while its
            // height still follows the count.
            audio_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_audio_bg01;


            //communication
            communication_bg.Location = new System.Drawing.Point(0, audio_bg.Location.Y + audio_bg.Size.Height);
            // The communication panel starts at the bottom edge of the audio panel and grows by 38
            // per entry.
            communication_bg.Size = new System.Drawing.Size(246, 38 * communication_count + 1);

            // No branch exists for a count of 1, so a single communication entry keeps its prior
            // background image.
            if (communication_count == 2)
            {
                communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_wi_bt_bg02;
            }
            else if (communication_count == 3)
            {
                communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_wi_bt_bg03;
            }
            else if (communication_count == 4)
            {
                communication_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_lan_wi_bt_3g_bg04;
            }

            //device
            device_bg.Location = new System.Drawing.Point(0, communication_bg.Location.Y + communication_bg.Size.Height);
            // Device height follows device_count, but the image branches below only cover counts 1
            // to 3.
            device_bg.Size = new System.Drawing.Size(246, 38 * device_count + 1);

            // For one device the image depends on which field is set. touchpad wins over
            // cardreader when both are non-null, and if both are null nothing is assigned. A lone
            // usb30 has no branch.
            if (device_count == 1)
            {
                if (touchpad != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg05;
                }
                else if (cardreader != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg01;
                }
            }
            else if (device_count == 2)
            {
                // Two devices choose by pair: touchpad plus cardreader is tested first, then usb30
                // plus cardreader. Any other pair, such as touchpad plus usb30, leaves the image
                // unchanged.
                if (touchpad != null && cardreader != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg04;
                }
                else if (usb30 != null && cardreader != null)
                {
                    device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg02;
                }
            }
            else if (device_count == 3)
            {
                // Three devices use one image without checking which device fields are set.
                device_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_usb_card_pad_bg03;
            }

            //other
            other_bg.Location = new System.Drawing.Point(0, device_bg.Location.Y + device_bg.Size.Height);
            // The other panel is stacked under the device panel by the same 38-per-item rule.
            other_bg.Size = new System.Drawing.Size(246, 38 * other_count + 1);

            if (other_count == 1)
            {
                // dlan is tested before sda, so if both are non-null the dlan image is used.
                if (dlan != null)
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg01;
                }
                else if (sda != null)
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg00;
                }
            }
            // This is a separate if rather than an else-if, but the two conditions still exclude
            // each other, since other_count cannot be both 1 and 2.
            if (other_count == 2)
            {
                // The order of entries in other_group decides the image: dlan first or sda second
                // selects bg021, while sda first or dlan second selects bg02. Because the first
                // test uses OR, a group whose first entry is dlan never reaches the second test.
                // other_group needs at least two elements here or the indexing throws.
                if (other_group[0].ToString() == "dlan" || other_group[1].ToString() == "sda")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg021;
                }
                else if (other_group[0].ToString() == "sda" || other_group[1].ToString() == "dlan")
                {
                    other_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_other_bg02;
                }
            }

            //osd
            osd_bg.Location = new System.Drawing.Point(0, other_bg.Location.Y + other_bg.Size.Height);

            // The osd panel is positioned but not resized, so it keeps whatever size it already
            // has. osd is preferred over hotkey, and with both null the image is left unchanged.
            if (osd != null)
            {
                osd_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_smart_manager_bg;
            }
            else if (hotkey != null)
            {
                osd_bg.BackgroundImage = global::Smart_update.Properties.Resources.l_smart_manager_bg01;
            }

        }

        /// <summary>
        /// Builds the 235-wide middle column at the left panel's X plus 255, leaving a 9-pixel gap
        /// after the 246-wide left column. Vertical positions come from the left-column panels
        /// rather than the middle ones, so layout_left has to run first for both columns to share
        /// identical row edges.
        /// </summary>
        private void layout_middle()
        {
            chipset_bg2.Location = new System.Drawing.Point(chipset_bg.Location.X + 255, 0);
            // Heights match the left column, 38 per item plus 1, so the middle panels line up row
            // for row.
            chipset_bg2.Size = new System.Drawing.Size(235, 38 * chipset_count + 1);

            if (chipset_count == 1)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (chipset_count == 2)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_04;
            }


            // Reads chipset_bg's bottom edge rather than chipset_bg2's; both start at y=0 with
            // heights from the same count, so the values agree.
            vga_bg2.Location = new System.Drawing.Point(chipset_bg2.Location.X, chipset_bg.Location.Y + chipset_bg.Size.Height);
            vga_bg2.Size = new System.Drawing.Size(235, 38 * vga_count + 1);

            if (vga_count == 1)
            {
                // Graphics reuses the same generic row images as chipset, chosen only by count.
                vga_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (vga_count == 2)
            {
                vga_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }

            // As in the left column, audio always gets the single-row image regardless of
            // audio_count.
            audio_bg2.Location = new System.Drawing.Point(chipset_bg2.Location.X, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg2.Size = new System.Drawing.Size(235, 38 * audio_count + 1);
            audio_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;


            communication_bg2.Location = new System.Drawing.Point(chipset_bg2.Location.X, audio_bg.Location.Y + audio_bg.Size.Height);
            communication_bg2.Size = new System.Drawing.Size(235, 38 * communication_count + 1);

            // A single communication entry has no image branch here either.
            if (communication_count == 2)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            else if (communication_count == 3)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_03;
            }
            else if (communication_count == 4)
            {
                communication_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_04;
            }


            device_bg2.Location = new System.Drawing.Point(chipset_bg2.Location.X, communication_bg.Location.Y + communication_bg.Size.Height);
            device_bg2.Size = new System.Drawing.Size(235, 38 * device_count + 1);

            // Device images here depend only on the count, not on which device fields are set.
            if (device_count == 1)
            {
                device_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (device_count == 2)
            {
                device_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }
            else if (device_count == 3)
            {
                device_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_03;
            }

            other_bg2.Location = new System.Drawing.Point(chipset_bg2.Location.X, device_bg.Location.Y + device_bg.Size.Height);
            other_bg2.Size = new System.Drawing.Size(235, 38 * other_count + 1);

            if (other_count == 1)
            {
                other_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_01;
            }
            else if (other_count == 2)
            {
                other_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_02;
            }

            // Positioned but not resized, and given bg2_05 unconditionally, whatever osd and
            // hotkey hold.
            osd_bg2.Location = new System.Drawing.Point(chipset_bg2.Location.X, other_bg.Location.Y + other_bg.Size.Height);
            osd_bg2.BackgroundImage = global::Smart_update.Properties.Resources.bg2_05;
        }

        /// <summary>
        /// Builds the right column the same way as the middle one, at X plus 499. The middle column
        /// ends at 255+235=490, leaving another 9-pixel gap, so the right column spans 499 to 734.
        /// Row tops again come from the left-column panels.
        /// </summary>
        private void layout_right()
        {
            chipset_bg3.Location = new System.Drawing.Point(chipset_bg.Location.X + 499, 0);
            chipset_bg3.Size = new System.Drawing.Size(235, 38 * chipset_count + 1);

            if (chipset_count == 1)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (chipset_count == 2)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_04;
            }


            vga_bg3.Location = new System.Drawing.Point(chipset_bg3.Location.X, chipset_bg.Location.Y + chipset_bg.Size.Height);
            vga_bg3.Size = new System.Drawing.Size(235, 38 * vga_count + 1);

            if (vga_count == 1)
            {
                vga_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (vga_count == 2)
            {
                vga_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }

            audio_bg3.Location = new System.Drawing.Point(chipset_bg3.Location.X, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg3.Size = new System.Drawing.Size(235, 38 * audio_count + 1);
            // Audio again gets the one-row image for any count.
            audio_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;


            communication_bg3.Location = new System.Drawing.Point(chipset_bg3.Location.X, audio_bg.Location.Y + audio_bg.Size.Height);
            communication_bg3.Size = new System.Drawing.Size(235, 38 * communication_count + 1);

            if (communication_count == 2)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            else if (communication_count == 3)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_03;
            }
            else if (communication_count == 4)
            {
                communication_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_04;
            }


            device_bg3.Location = new System.Drawing.Point(chipset_bg3.Location.X, communication_bg.Location.Y + communication_bg.Size.Height);
            device_bg3.Size = new System.Drawing.Size(235, 38 * device_count + 1);

            if (device_count == 1)
            {
                device_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (device_count == 2)
            {
                device_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }
            else if (device_count == 3)
            {
                device_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_03;
            }

            other_bg3.Location = new System.Drawing.Point(chipset_bg3.Location.X, device_bg.Location.Y + device_bg.Size.Height);
            other_bg3.Size = new System.Drawing.Size(235, 38 * other_count + 1);

            if (other_count == 1)
            {
                other_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_01;
            }
            else if (other_count == 2)
            {
                other_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_02;
            }

            // Placed under the other panel and given bg3_05 unconditionally. Its size is left as
            // it was.
            osd_bg3.Location = new System.Drawing.Point(chipset_bg3.Location.X, other_bg.Location.Y + other_bg.Size.Height);
            osd_bg3.BackgroundImage = global::Smart_update.Properties.Resources.bg3_05;
        }

        /// <summary>
        /// Places one button and one companion control for each recognized entry of function_check,
        /// in list order, on rows 36 pixels apart. Buttons go at x=507. Each companion control is
        /// centered horizontally on x=376 and vertically on the row's middle, at row top plus 17.
        /// Strings that match no branch do not use up a row.
        /// </summary>
        private void rightandMiddle()
        {
            // gg is the next free row index and advances only when an entry matches a branch.
            int gg = 0;
            // The iteration order of function_check sets the row order, so reordering the list
            // moves the controls. A duplicate entry moves the same controls again to a later row
            // and leaves the earlier row empty.
            foreach (string gg2 in function_check)
            {
                if (gg2 == "chipset")
                {
                    // Row top is 3 + gg*36, so row 0 is at y=3, row 1 at 39 and row 2 at 75.
                    btn_chipset.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    // Centering uses integer halves. For a 60x20 control at gg=2, x = 376-30 = 346
                    // and y = 3+72+17-10 = 82, so its middle lands at (376, 92).
                    chipsetold.Location = new System.Drawing.Point(376 - (chipsetold.Size.Width / 2), 3 + gg * 36 + 17 - (chipsetold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "intelrs")
                {
                    btn_intelrs.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    intelrsold.Location = new System.Drawing.Point(376 - (intelrsold.Size.Width / 2), 3 + gg * 36 + 17 - (intelrsold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "intelme")
                {
                    btn_intelme.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    intelmeold.Location = new System.Drawing.Point(376 - (intelmeold.Size.Width / 2), 3 + gg * 36 + 17 - (intelmeold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "intelrps")
                {
                    btn_intelrps.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    intelrpsold.Location = new System.Drawing.Point(376 - (intelrpsold.Size.Width / 2), 3 + gg * 36 + 17 - (intelrpsold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "vga")
                {
                    btn_vga.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    vgaold.Location = new System.Drawing.Point(376 - (vgaold.Size.Width / 2), 3 + gg * 36 + 17 - (vgaold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "nvga")
                {
                    btn_nvga.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    nvgaold.Location = new System.Drawing.Point(376 - (nvgaold.Size.Width / 2), 3 + gg * 36 + 17 - (nvgaold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "audio")
                {
                    btn_audio.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    audioold.Location = new System.Drawing.Point(376 - (audioold.Size.Width / 2), 3 + gg * 36 + 17 - (audioold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "lan")
                {
                    btn_lan.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    lanold.Location = new System.Drawing.Point(376 - (lanold.Size.Width / 2), 3 + gg * 36 + 17 - (lanold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "wifi")
                {
                    btn_wifi.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    wifiold.Location = new System.Drawing.Point(376 - (wifiold.Size.Width / 2), 3 + gg * 36 + 17 - (wifiold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "bt")
                {
                    btn_bt.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    btold.Location = new System.Drawing.Point(376 - (btold.Size.Width / 2), 3 + gg * 36 + 17 - (btold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "three5g")
                {
                    btn_three5g.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    three5gold.Location = new System.Drawing.Point(376 - (three5gold.Size.Width / 2), 3 + gg * 36 + 17 - (three5gold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "usb30")
                {
                    btn_usb30.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    usb30old.Location = new System.Drawing.Point(376 - (usb30old.Size.Width / 2), 3 + gg * 36 + 17 - (usb30old.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "cardreader")
                {
                    btn_cardreader.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    cardreaderold.Location = new System.Drawing.Point(376 - (cardreaderold.Size.Width / 2), 3 + gg * 36 + 17 - (cardreaderold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "touchpad")
                {
                    btn_touchpad.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    touchpadold.Location = new System.Drawing.Point(376 - (touchpadold.Size.Width / 2), 3 + gg * 36 + 17 - (touchpadold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "dlan")
                {
                    btn_dlan.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    dlanold.Location = new System.Drawing.Point(376 - (dlanold.Size.Width / 2), 3 + gg * 36 + 17 - (dlanold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "sda")
                {
                    btn_sda.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    sdaold.Location = new System.Drawing.Point(376 - (sdaold.Size.Width / 2), 3 + gg * 36 + 17 - (sdaold.Size.Height / 2));
                    gg++;
                }
                else if (gg2 == "osd" || gg2 == "hotkey")
                {
                    // osd and hotkey share one button and one companion control. If both appear in
                    // function_check, the pair is placed twice and ends up on the later row, while
                    // both rows are counted.
                    btn_osd.Location = new System.Drawing.Point(507, 3 + (gg * 36));
                    osdold.Location = new System.Drawing.Point(376 - (osdold.Size.Width / 2), 3 + gg * 36 + 17 - (osdold.Size.Height / 2));
                    gg++;
                }
            }
        }
    }
}
