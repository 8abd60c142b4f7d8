/*
 * Lays out the update form as three columns of category background panels (chipset, graphics,
 * audio, communication, device, other, and a closing osd panel), then places a button and a
 * companion control for each detected item. layout_left stacks the left-column panels from the
 * per-category count fields and picks each panel's background image from its count and from which
 * device fields are non-null. layout_middle and layout_right build matching columns at x = 255 and
 * x = 499, but they take every vertical position from the left-column panels, so layout_left must
 * run first. rightandMiddle walks function_check in order and gives each recognised entry the next
 * 36-pixel row.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
using WindowsInput;
using Microsoft.Win32;
namespace Smart_update
{
    public partial class Form1 : Form
    {
        #region layout
        /// <summary>
        /// Lays out the left column at x = 0, 246 pixels wide, with each category panel starting
        /// where the one above it ends. A panel's height is 38 pixels per item plus 1. For example,
        /// chipset_count = 3 gives a height of 115, so vga_bg starts at y = 115. If a count matches
        /// none of the listed cases, such as 0 or a value above the handled range, the size is
        /// still set but the BackgroundImage keeps whatever it had before.
        /// </summary>
        void layout_left()
        {
            #region chipset
            chipset_bg.Location = new Point(0, 0);
            // A count of 0 leaves a 1-pixel-high strip, so the panels below still move up to close
            // the gap.
            chipset_bg.Size = new Size(246, 38 * chipset_count + 1);
            if (chipset_count == 1)
            {
                chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg01;
            }
            else if (chipset_count == 2)
            {
                chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg.BackgroundImage = Properties.Resources.l_chipset_bg04;
            }
            #endregion
            #region graphics
            // This runs after the chipset panel has been sized, so its bottom edge is already
            // final; the same holds for each later category.
            vga_bg.Location = new Point(0, chipset_bg.Location.Y + chipset_bg.Size.Height);
            vga_bg.Size = new Size(246, 38 * vga_count + 1);
            if (vga_count == 1)
            {
                vga_bg.BackgroundImage = Properties.Resources.l_graphics_bg01;
            }
            else if (vga_count == 2)
            {
                vga_bg.BackgroundImage = Properties.Resources.l_graphics_bg02;
            }
            #endregion
            #region audio
            audio_bg.Location = new Point(0, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg.Size = new Size(246, 38 * audio_count + 1);
            // Audio uses one image whatever audio_count is, while the height still follows the
            // count.
            audio_bg.BackgroundImage = Properties.Resources.l_audio_bg01;
            #endregion
            #region communication
            communication_bg.Location = new Point(0, audio_bg.Location.Y + audio_bg.Size.Height);
            communication_bg.Size = new Size(246, 38 * communication_count + 1);
            // The only cases handled here are communication counts 2, 3 and 4; any other count
            // leaves the image unchanged.
            if (communication_count == 2)
            {
                communication_bg.BackgroundImage = Properties.Resources.l_wi_bt_bg02;
            }
            else if (communication_count == 3)
            {
                communication_bg.BackgroundImage = Properties.Resources.l_lan_wi_bt_bg03;
            }
            else if (communication_count == 4)
            {
                communication_bg.BackgroundImage = Properties.Resources.l_lan_wi_bt_3g_bg04;
            }
            #endregion
            #region device
            device_bg.Location = new Point(0, communication_bg.Location.Y + communication_bg.Size.Height);
            device_bg.Size = new Size(246, 38 * device_count + 1);
            // With a single device, touchpad takes precedence over cardreader. If only usb30 is
            // present, neither branch matches and the image stays as it was.
            if (device_count == 1)
            {
                if (touchpad != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg05;
                }
                else if (cardreader != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg01;
                }
            }
            else if (device_count == 2)
            {
                // Of the possible two-device pairs, only touchpad with cardreader and usb30 with
                // cardreader pick an image; any other pair keeps the previous one.
                if (touchpad != null && cardreader != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg04;
                }
                else if (usb30 != null && cardreader != null)
                {
                    device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg02;
                }
            }
            else if (device_count == 3)
            {
                device_bg.BackgroundImage = Properties.Resources.l_usb_card_pad_bg03;
            }
            #endregion
            #region other
            other_bg.Location = new Point(0, device_bg.Location.Y + device_bg.Size.Height);
            other_bg.Size = new Size(246, 38 * other_count + 1);
            // With one item, dlan wins over sda when both fields are non-null.
            if (other_count == 1)
            {
                if (dlan != null)
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg01;
                }
                else if(sda!=null)
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg00;
                }
            }
            if (other_count == 2)
            {
                // The first image is chosen when element 0 is "dlan" or element 1 is "sda". The
                // second is tried only when neither of those holds, and needs element 0 to be
                // "sda" or element 1 to be "dlan". Both tests index other_group[0] and [1], so the
                // list needs at least two elements whenever other_count is 2.
                if(other_group[0].ToString()=="dlan"||other_group[1].ToString()=="sda")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg021;
                }
                else if(other_group[0].ToString()=="sda"||other_group[1].ToString()=="dlan")
                {
                    other_bg.BackgroundImage = Properties.Resources.l_other_bg02;
                }
            }
            #endregion
            #region osd
            // The osd panel is only repositioned, never resized, so its height comes from wherever
            // it was set before. osd takes precedence over hotkey, and if both are null the image
            // is left untouched.
            osd_bg.Location = new Point(0, other_bg.Location.Y + other_bg.Size.Height);
            if (osd != null)
            {
                osd_bg.BackgroundImage = Properties.Resources.l_smart_manager_bg;
            }
            else if (hotkey != null)
            {
                osd_bg.BackgroundImage = Properties.Resources.l_smart_manager_bg01;
            }
            #endregion
        }
        /// <summary>
        /// Builds the middle column, 235 pixels wide, at x = chipset_bg.X + 255. Each panel's y
        /// comes from the left column's panel above it rather than from this column, so all three
        /// columns stay row-aligned only when layout_left has already run. Images depend only on
        /// the count: bg2_01 to bg2_04 for 1 to 4 rows.
        /// </summary>
        void layout_middle()
        {
            #region chipset
            chipset_bg2.Location = new Point(chipset_bg.Location.X + 255, 0);
            chipset_bg2.Size = new Size(235, 38 * chipset_count + 1);
            if (chipset_count == 1)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (chipset_count == 2)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg2.BackgroundImage = Properties.Resources.bg2_04;
            }
            #endregion
            #region graphics
            // The vertical position is taken from chipset_bg and not chipset_bg2; the two only
            // match because both use the same height formula.
            vga_bg2.Location = new Point(chipset_bg2.Location.X, chipset_bg.Location.Y + chipset_bg.Size.Height);
            vga_bg2.Size = new Size(235, 38 * vga_count +1);
            if (vga_count == 1)
            {
                vga_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (vga_count == 2)
            {
                vga_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            #endregion
            #region audio
            audio_bg2.Location = new Point(chipset_bg2.Location.X, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg2.Size = new Size(235, 38 * audio_count + 1);
            // Audio always gets the one-row image, even when audio_count is more than 1.
            audio_bg2.BackgroundImage = Properties.Resources.bg2_01;
            #endregion
            #region communication
            communication_bg2.Location = new Point(chipset_bg2.Location.X, audio_bg.Location.Y + audio_bg.Size.Height);
            communication_bg2.Size = new Size(235, 38 * communication_count + 1);
            if (communication_count == 2)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            else if (communication_count == 3)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_03;
            }
            else if (communication_count == 4)
            {
                communication_bg2.BackgroundImage = Properties.Resources.bg2_04;
            }
            #endregion
            #region device
            device_bg2.Location = new Point(chipset_bg2.Location.X, communication_bg.Location.Y + communication_bg.Size.Height);
            device_bg2.Size = new Size(235, 38 * device_count +1);
            if (device_count == 1)
            {
                device_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
           else if (device_count == 2)
            {
                device_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
            else if (device_count == 3)
            {
                device_bg2.BackgroundImage = Properties.Resources.bg2_03;
            }
            #endregion
            #region other
            // Counts other than 1 or 2 leave this panel's image unchanged.
            other_bg2.Location = new Point(chipset_bg2.Location.X, device_bg.Location.Y + device_bg.Size.Height);
            other_bg2.Size = new Size(235, 38 * other_count +1);
            if (other_count == 1)
            {
                other_bg2.BackgroundImage = Properties.Resources.bg2_01;
            }
            else if (other_count == 2)
            {
                other_bg2.BackgroundImage = Properties.Resources.bg2_02;
            }
           #endregion
            #region osd
            // The closing osd panel always gets bg2_05 and keeps its existing size.
            osd_bg2.Location = new Point(chipset_bg2.Location.X, other_bg.Location.Y + other_bg.Size.Height);
            osd_bg2.BackgroundImage = Properties.Resources.bg2_05;
            #endregion

        }
        /// <summary>
        /// Builds the right column like layout_middle, but at x = chipset_bg.X + 499 and with the
        /// bg3_* images. With the left column at x = 0, the columns sit at 0, 255 and 499, so the
        /// middle one (235 wide, ending at 490) leaves a 9-pixel gap before the right one.
        /// </summary>
        void layout_right()
        {
            #region chipset
            chipset_bg3.Location = new Point(chipset_bg.Location.X + 499, 0);
            chipset_bg3.Size = new Size(235, 38 * chipset_count +1);
            if (chipset_count == 1)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if(chipset_count == 2)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if (chipset_count == 3)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }
            else if (chipset_count == 4)
            {
                chipset_bg3.BackgroundImage = Properties.Resources.bg3_04;
            }
            #endregion
            #region graphics
            // As in the middle column, each y is read from the left-column panel above, so this
            // must run after layout_left.
            vga_bg3.Location = new Point(chipset_bg3.Location.X, chipset_bg.Location.Y + chipset_bg.Size.Height);
            vga_bg3.Size = new Size(235,38 *vga_count +1);
            if (vga_count == 1)
            {
                vga_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (vga_count == 2)
            {
                vga_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            #endregion
            #region audio
            audio_bg3.Location = new Point(chipset_bg3.Location.X, vga_bg.Location.Y + vga_bg.Size.Height);
            audio_bg3.Size = new Size(235,38 * audio_count +1);
            // Audio always gets the one-row image, whatever audio_count is.
            audio_bg3.BackgroundImage = Properties.Resources.bg3_01;
            #endregion
            #region communication
            communication_bg3.Location = new Point(chipset_bg3.Location.X, audio_bg.Location.Y + audio_bg.Size.Height);
            communication_bg3.Size = new Size(235, 38 * communication_count +1);
            if (communication_count == 2)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if (communication_count == 3)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }
            else if (communication_count == 4)
            {
                communication_bg3.BackgroundImage = Properties.Resources.bg3_04;
            }
           #endregion
            #region device
            device_bg3.Location = new Point(chipset_bg3.Location.X, communication_bg.Location.Y + communication_bg.Size.Height);
            device_bg3.Size = new Size(235, 38 * device_count +1);
            if (device_count == 1)
            {
                device_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if(device_count == 2)
            {
                device_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            else if(device_count == 3)
            {
                device_bg3.BackgroundImage = Properties.Resources.bg3_03;
            }
           #endregion
            #region other
            other_bg3.Location = new Point(chipset_bg3.Location.X, device_bg.Location.Y + device_bg.Size.Height);
            other_bg3.Size = new Size(235, 38 * other_count +1);
            if (other_count == 1)
            {
                other_bg3.BackgroundImage = Properties.Resources.bg3_01;
            }
            else if (other_count == 2)
            {
                other_bg3.BackgroundImage = Properties.Resources.bg3_02;
            }
            #endregion
            #region osd
            osd_bg3.Location = new Point(chipset_bg3.Location.X, other_bg.Location.Y + other_bg.Size.Height);
            // The osd panel always gets bg3_05 and is not resized.
            osd_bg3.BackgroundImage = Properties.Resources.bg3_05;
            #endregion

        }
        /// <summary>
        /// Places a button in the right column and its companion control in the middle column for
        /// each entry of function_check, in list order. j counts only recognised entries, so an
        /// unknown string takes no row and does not leave a gap.
        /// </summary>
        void rightandMiddle()
        {
            // j is the row index; row j starts at y = 3 + 36 * j.
            int j = 0;
            foreach(string item in function_check)
            {
                if (item == "chipset")
                {
                    // Buttons are left-aligned at x = 507 with their top edge at the row start.
                    // The companion control is centred on the point (376, row start + 17). Integer
                    // division truncates, so a width of 45 puts its left edge at 376 − 22 = 354.
                    // For j = 2 and a control 20 pixels high, the button's top is 75 and the
                    // control's top is 3 + 72 + 17 − 10 = 82.
                    btn_chipset.Location = new Point(507, 3 + j * 36);
                    chipsetold.Location = new Point(376 - chipsetold.Size.Width / 2, 3 + (j * 36) + 17 - chipsetold.Size.Height / 2);
                    j++;
                }
                else if (item == "intelrs")
                {
                    btn_intelrs.Location = new Point(507, 3 + j * 36);
                    intelrsold.Location = new Point(376 - intelrsold.Size.Width / 2, 3 + (j * 36) + 17 - intelrsold.Size.Height / 2);
                    j++;
                }
                else if (item == "intelme")
                {
                    btn_intelme.Location = new Point(507, 3 + j * 36);
                    intelmeold.Location = new Point(376 - intelmeold.Size.Width / 2, 3 + (j * 36) + 17 - intelmeold.Size.Height / 2);
                    j++;
                }
                else if (item == "intelrps")
                {
                    btn_intelrps.Location = new Point(507, 3 + j * 36);
                    intelrpsold.Location = new Point(376 - intelrpsold.Size.Width / 2, 3 + (j * 36) + 17 - intelrpsold.Size.Height / 2);
                    j++;
                }
                else if (item == "vga")
                {
                    btn_vga.Location = new Point(507, 3 + j * 36);
                    vgaold.Location = new Point(376 - vgaold.Size.Width / 2, 3 + (j * 36) + 17 - vgaold.Size.Height / 2);
                    j++;
                }
                else if (item == "nvga")
                {
                    btn_nvga.Location = new Point(507, 3 + j * 36);
                    nvgaold.Location = new Point(376 - nvgaold.Size.Width / 2, 3 + (j * 36) + 17 - nvgaold.Size.Height / 2);
                    j++;
                }
                else if (item == "audio")
                {
                    btn_audio.Location = new Point(507, 3 + j * 36);
                    audioold.Location = new Point(376 - audioold.Size.Width / 2, 3 + (j * 36) + 17 - audioold.Size.Height / 2);
                    j++;
                }
                else if (item == "lan")
                {
                    btn_lan.Location = new Point(507, 3 + j * 36);
                    lanold.Location = new Point(376 - lanold.Size.Width / 2, 3 + (j * 36) + 17 - lanold.Size.Height / 2);
                    j++;
                }
                else if (item == "wifi")
                {
                    btn_wifi.Location = new Point(507, 3 + j * 36);
                    wifiold.Location = new Point(376 - wifiold.Size.Width / 2, 3 + (j * 36) + 17 - wifiold.Size.Height / 2);
                    j++;
                }
                else if (item == "bt")
                {
                    btn_bt.Location = new Point(507, 3 + j * 36);
                    btold.Location = new Point(376 - btold.Size.Width / 2, 3 + (j * 36) + 17 - btold.Size.Height / 2);
                    j++;
                }
                else if (item == "three5g")
                {
                    btn_three5g.Location = new Point(507, 3 + j * 36);
                    three5gold.Location = new Point(376 - three5gold.Size.Width / 2, 3 + (j * 36) + 17 - three5gold.Size.Height / 2);
                    j++;
                }
                else if (item == "usb30")
                {
                    btn_usb30.Location = new Point(507, 3 + j * 36);
                    usb30old.Location = new Point(376 - usb30old.Size.Width / 2, 3 + (j * 36) + 17 - usb30old.Size.Height / 2);
                    j++;
                }
                else if (item == "cardreader")
                {
                    btn_cardreader.Location = new Point(507, 3 + j * 36);
                    cardreaderold.Location = new Point(376 - cardreaderold.Size.Width / 2, 3 + (j * 36) + 17 - cardreaderold.Size.Height / 2);
                    j++;
                }
                else if (item == "touchpad")
                {
                    btn_touchpad.Location = new Point(507, 3 + j * 36);
                    touchpadold.Location = new Point(376 - touchpadold.Size.Width / 2, 3 + (j * 36) + 17 - touchpadold.Size.Height / 2);
                    j++;
                }
                else if (item == "dlan")
                {
                    btn_dlan.Location = new Point(507, 3 + j * 36);
                    dlanold.Location = new Point(376 - dlanold.Size.Width / 2, 3 + (j * 36) + 17 - dlanold.Size.Height / 2);
                    j++;
                }
                else if (item == "sda")
                {
                    btn_sda.Location = new Point(507, 3 + j * 36);
                    sdaold.Location = new Point(376 - sdaold.Size.Width / 2, 3 + (j * 36) + 17 - sdaold.Size.Height / 2);
                    j++;
                }
                else if (item == "osd" || item == "hotkey")
                {
                    btn_osd.Location = new Point(507, 3 + j * 36);
                    osdold.Location = new Point(376 - osdold.Size.Width / 2, 3 + (j * 36) + 17 - osdold.Size.Height / 2);
                    j++;
                }
            }
        }

        #endregion
    }
}
