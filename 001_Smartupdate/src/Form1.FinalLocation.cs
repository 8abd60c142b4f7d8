namespace Smart_update
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all input comes from form fields. It handles the
        /// categories one after another in a fixed order, and no category's placement depends on
        /// another's. Within a category, the Count picks a branch, and that branch tests each index
        /// against the known names. An entry with an unknown name moves nothing but still uses up
        /// its row, so later entries are not shifted up. For example, chipset_group = ["x",
        /// "intelme"] leaves row one empty and puts btn_intelme at chipset_bg3.Y + 41.
        /// </summary>
        private void finalLocation()
        {
            // An empty chipset list moves no chipset controls, so they keep whatever positions
            // they had before. If chipset_group itself is null, reading Count throws
            // NullReferenceException before any chipset control moves.
            if (this.chipset_group.Count != 0)
            {
                // With one entry, only index 0 is read. Whichever control it names lands in the
                // top row, and the other chipset buttons are left untouched.
                if (this.chipset_group.Count == 1)
                {
                    // Each element is turned into text with ToString and compared by C# string
                    // equality, which is ordinal and case-sensitive, so "Chipset" would not match.
                    // A null element throws NullReferenceException here. The else-if chain means
                    // at most one control moves per index.
                    if (this.chipset_group[0].ToString() == "chipset")
                    {
                        // The top row is 3 pixels below chipset_bg3's current top. For example,
                        // chipset_bg3 at Y 120 puts the button at (507, 123). Because the offset
                        // is relative, chipset_bg3 must already sit in its final place before this
                        // runs.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        // When chipsetLv is non-null, the label keeps its existing X and only its
                        // Y is recomputed, so any horizontal position set earlier is preserved.
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            // Reached exactly when chipsetLv is null. The label is then also
                            // pinned horizontally, 8 pixels right of chipset_bg2's left edge. For
                            // example, chipset_bg2 at X 30 gives label X 38, with the same
                            // vertical centring as the other branch.
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrs")
                    {
                        // Same top-row rule for the intelrs entry: X 507 and Y = chipset_bg3.Y +
                        // 3, in the same slot the chipset button would take if it were first.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        // intelrsLv chooses between keeping the label's current X (non-null) and
                        // snapping it to chipset_bg2.X + 8 (null), exactly as chipsetLv does for
                        // the chipset row.
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            // The intelrs label uses the shared chipset_bg2 as its horizontal
                            // anchor, not a background of its own, so every chipset-category label
                            // without an Lv object lines up in one column.
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelme")
                    {
                        // The intelme entry in the top row follows the same X 507 / bg3 + 3
                        // placement, and its label is centred against this new button Y.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        // intelmeLv decides only the label's horizontal position. Vertical
                        // centring is the same whether it is null or not.
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            // With intelmeLv null, intelmeold goes to chipset_bg2.X + 8. For
                            // example, an 18-pixel-high label next to a button at Y 123 ends at Y
                            // 123 + 17 − 9 = 131.
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrps")
                    {
                        // The intelrps entry has no Lv test in any branch, so its button and label
                        // are placed the same way whatever other state exists.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        // intelrpsold always keeps its current X; only its vertical centre is
                        // aligned with btn_intelrps.
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                }
                else if (this.chipset_group.Count == 2)
                {
                    // Row one of a two-entry list uses the same bg3 + 3 offset as a single-entry
                    // list, so adding a second entry never moves the first.
                    if (this.chipset_group[0].ToString() == "chipset")
                    {
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrs")
                    {
                        // For intelrs as the first of two entries, the placement is identical to
                        // the single-entry case above.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelme")
                    {
                        // The intelme top-row placement is unchanged by the list length. Only the
                        // number of rows handled grows with Count.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrps")
                    {
                        // intelrps in the top row again keeps its label's X and only re-centres it
                        // vertically.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                    // This chain is a new if, not part of the index 0 chain, so it always runs. If
                    // both entries name the same control, this later assignment wins and the
                    // control ends in row two, leaving row one visually empty. The label follows
                    // because it is recomputed from the button's new Y.
                    if (this.chipset_group[1].ToString() == "chipset")
                    {
                        // The second row is at bg3.Y + 41, which is 3 + 38. For example,
                        // chipset_bg3 at Y 120 places btn_chipset at (507, 161).
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        // The Lv null test is repeated for the second row, so the label's X rule
                        // does not depend on which row the control lands in.
                        if (this.chipsetLv != null)
                        {
                            // Centred against the second-row button: a button at Y 161 and a label
                            // of height 13 give 161 + 17 − 6 = 172.
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            // A null chipsetLv pins the label at chipset_bg2.X + 8 here too, so
                            // labels in every row share one left edge.
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelrs")
                    {
                        // intelrs in the second row: X 507 and Y = chipset_bg3.Y + 41.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            // The X snaps to chipset_bg2.X + 8 only when intelrsLv is null.
                            // Otherwise the label's previous X is kept.
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelme")
                    {
                        // intelme in the second row, 38 pixels below the top slot.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            // Same left-edge rule as the other chipset labels when intelmeLv is
                            // null.
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelrps")
                    {
                        // intelrps in the second row, placed unconditionally. Its label keeps its
                        // X.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                }
                else if (this.chipset_group.Count == 3)
                {
                    if (this.chipset_group[0].ToString() == "chipset")
                    {
                        // The top row of a three-entry list is again bg3 + 3, so rows keep fixed
                        // offsets whatever the list length.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        // For the chipset row, chipsetLv decides whether the label keeps its X or
                        // moves to the bg2 column, as in the other branches.
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrs")
                    {
                        // intelrs as first of three entries: same top-row placement as in the
                        // shorter lists.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelme")
                    {
                        // intelme as first of three entries keeps the top-row offset of 3.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrps")
                    {
                        // intelrps as first of three entries: button at bg3 + 3 and label
                        // re-centred with X unchanged.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                    // Index 1 of a three-entry list is handled exactly like index 1 of a two-entry
                    // list, at bg3 + 41.
                    if (this.chipset_group[1].ToString() == "chipset")
                    {
                        // Second row of three: for example, chipset_bg3 at Y 200 gives btn_chipset
                        // Y 241.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelrs")
                    {
                        // intelrs in the second of three rows.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelme")
                    {
                        // intelme in the second of three rows.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelrps")
                    {
                        // intelrps in the second of three rows, with no Lv test.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                    // The third chain reads index 2, which exists because this branch runs only
                    // when Count is 3.
                    if (this.chipset_group[2].ToString() == "chipset")
                    {
                        // The third row is bg3.Y + 79, which is 3 + 2 × 38. For example,
                        // chipset_bg3 at Y 120 gives Y 199, and a 13-pixel label next to it lands
                        // at 199 + 17 − 6 = 210.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[2].ToString() == "intelrs")
                    {
                        // intelrs in the third row, 76 pixels below the top slot.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[2].ToString() == "intelme")
                    {
                        // intelme in the third row at bg3 + 79.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[2].ToString() == "intelrps")
                    {
                        // intelrps in the third row. Its label again keeps X and is only centred
                        // vertically.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                }
                else if (this.chipset_group.Count == 4)
                {
                    // Index 0 of a four-entry list goes to the same top row as in every shorter
                    // list.
                    if (this.chipset_group[0].ToString() == "chipset")
                    {
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrs")
                    {
                        // intelrs in the top row of four.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelme")
                    {
                        // intelme in the top row of four.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[0].ToString() == "intelrps")
                    {
                        // intelrps in the top row of four.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 3);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                    // Index 1 of four: second row at bg3 + 41.
                    if (this.chipset_group[1].ToString() == "chipset")
                    {
                        // btn_chipset at the second row when it is listed second.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelrs")
                    {
                        // intelrs listed second of four.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelme")
                    {
                        // intelme listed second of four.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[1].ToString() == "intelrps")
                    {
                        // intelrps listed second of four, with no Lv test.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 41);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                    // Index 2 of four: third row at bg3 + 79.
                    if (this.chipset_group[2].ToString() == "chipset")
                    {
                        // btn_chipset in the third row when it is listed third.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[2].ToString() == "intelrs")
                    {
                        // intelrs listed third of four.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[2].ToString() == "intelme")
                    {
                        // intelme listed third of four.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[2].ToString() == "intelrps")
                    {
                        // intelrps listed third of four.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 79);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                    // Index 3 is only read here, where Count is 4, so the access stays in range.
                    if (this.chipset_group[3].ToString() == "chipset")
                    {
                        // The fourth row is bg3.Y + 117, which is 3 + 3 × 38. For example,
                        // chipset_bg3 at Y 120 gives Y 237, and a 14-pixel label then sits at 237
                        // + 17 − 7 = 247.
                        this.btn_chipset.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 117);
                        if (this.chipsetLv != null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipsetold.Location.X, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                        else if (this.chipsetLv == null)
                        {
                            this.chipsetold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_chipset.Location.Y + 17 - this.chipsetold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[3].ToString() == "intelrs")
                    {
                        // intelrs in the fourth row.
                        this.btn_intelrs.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 117);
                        if (this.intelrsLv != null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.intelrsold.Location.X, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                        else if (this.intelrsLv == null)
                        {
                            this.intelrsold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelrs.Location.Y + 17 - this.intelrsold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[3].ToString() == "intelme")
                    {
                        // intelme in the fourth row.
                        this.btn_intelme.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 117);
                        if (this.intelmeLv != null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.intelmeold.Location.X, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                        else if (this.intelmeLv == null)
                        {
                            this.intelmeold.Location = new global::System.Drawing.Point(this.chipset_bg2.Location.X + 8, this.btn_intelme.Location.Y + 17 - this.intelmeold.Size.Height / 2);
                        }
                    }
                    else if (this.chipset_group[3].ToString() == "intelrps")
                    {
                        // intelrps in the fourth row. Its label keeps its X.
                        this.btn_intelrps.Location = new global::System.Drawing.Point(507, this.chipset_bg3.Location.Y + 117);
                        this.intelrpsold.Location = new global::System.Drawing.Point(this.intelrpsold.Location.X, this.btn_intelrps.Location.Y + 17 - this.intelrpsold.Size.Height / 2);
                    }
                }
            }
            // The vga category knows two names, so only one or two entries are handled. A count of
            // three or more leaves btn_vga, btn_nvga and their labels where they were.
            if (this.vga_group.Count != 0)
            {
                if (this.vga_group.Count == 1)
                {
                    // Same ordinal string match as the chipset lists. An entry that is neither
                    // "vga" nor "nvga" moves nothing but still takes its row.
                    if (this.vga_group[0].ToString() == "vga")
                    {
                        // vga_bg3 is the vertical anchor for this category. For example, vga_bg3
                        // at Y 300 places btn_vga at (507, 303).
                        this.btn_vga.Location = new global::System.Drawing.Point(507, this.vga_bg3.Location.Y + 3);
                        // vgaLv plays the same role as chipsetLv: non-null keeps the label's X,
                        // null snaps it to the bg2 column.
                        if (this.vgaLv != null)
                        {
                            this.vgaold.Location = new global::System.Drawing.Point(this.vgaold.Location.X, this.btn_vga.Location.Y + 17 - this.vgaold.Size.Height / 2);
                        }
                        else if (this.vgaLv == null)
                        {
                            // The column for this category is vga_bg2.X + 8. A 13-pixel label next
                            // to a button at Y 303 lands at 303 + 17 − 6 = 314.
                            this.vgaold.Location = new global::System.Drawing.Point(this.vga_bg2.Location.X + 8, this.btn_vga.Location.Y + 17 - this.vgaold.Size.Height / 2);
                        }
                    }
                    else if (this.vga_group[0].ToString() == "nvga")
                    {
                        // nvga in the top row, placed like vga.
                        this.btn_nvga.Location = new global::System.Drawing.Point(507, this.vga_bg3.Location.Y + 3);
                        // nvgaLv decides only the horizontal rule for nvgaold.
                        if (this.nvgaLv != null)
                        {
                            this.nvgaold.Location = new global::System.Drawing.Point(this.nvgaold.Location.X, this.btn_nvga.Location.Y + 17 - this.nvgaold.Size.Height / 2);
                        }
                        else if (this.nvgaLv == null)
                        {
                            // Null nvgaLv pins nvgaold to vga_bg2.X + 8, the same column as
                            // vgaold.
                            this.nvgaold.Location = new global::System.Drawing.Point(this.vga_bg2.Location.X + 8, this.btn_nvga.Location.Y + 17 - this.nvgaold.Size.Height / 2);
                        }
                    }
                }
                else if (this.vga_group.Count == 2)
                {
                    // First of two vga entries goes to the top row.
                    if (this.vga_group[0].ToString() == "vga")
                    {
                        this.btn_vga.Location = new global::System.Drawing.Point(507, this.vga_bg3.Location.Y + 3);
                        if (this.vgaLv != null)
                        {
                            this.vgaold.Location = new global::System.Drawing.Point(this.vgaold.Location.X, this.btn_vga.Location.Y + 17 - this.vgaold.Size.Height / 2);
                        }
                        else if (this.vgaLv == null)
                        {
                            this.vgaold.Location = new global::System.Drawing.Point(this.vga_bg2.Location.X + 8, this.btn_vga.Location.Y + 17 - this.vgaold.Size.Height / 2);
                        }
                    }
                    else if (this.vga_group[0].ToString() == "nvga")
                    {
                        // nvga as the first of two entries.
                        this.btn_nvga.Location = new global::System.Drawing.Point(507, this.vga_bg3.Location.Y + 3);
                        if (this.nvgaLv != null)
                        {
                            this.nvgaold.Location = new global::System.Drawing.Point(this.nvgaold.Location.X, this.btn_nvga.Location.Y + 17 - this.nvgaold.Size.Height / 2);
                        }
                        else if (this.nvgaLv == null)
                        {
                            this.nvgaold.Location = new global::System.Drawing.Point(this.vga_bg2.Location.X + 8, this.btn_nvga.Location.Y + 17 - this.nvgaold.Size.Height / 2);
                        }
                    }
                    // A separate if, so it always runs. If both entries are "vga", btn_vga ends in
                    // the second row.
                    if (this.vga_group[1].ToString() == "vga")
                    {
                        // Second vga row: vga_bg3 at Y 300 gives Y 341.
                        this.btn_vga.Location = new global::System.Drawing.Point(507, this.vga_bg3.Location.Y + 41);
                        if (this.vgaLv != null)
                        {
                            this.vgaold.Location = new global::System.Drawing.Point(this.vgaold.Location.X, this.btn_vga.Location.Y + 17 - this.vgaold.Size.Height / 2);
                        }
                        else if (this.vgaLv == null)
                        {
                            this.vgaold.Location = new global::System.Drawing.Point(this.vga_bg2.Location.X + 8, this.btn_vga.Location.Y + 17 - this.vgaold.Size.Height / 2);
                        }
                    }
                    else if (this.vga_group[1].ToString() == "nvga")
                    {
                        // nvga in the second row. For example, vga_bg3 at Y 300 gives Y 341.
                        this.btn_nvga.Location = new global::System.Drawing.Point(507, this.vga_bg3.Location.Y + 41);
                        if (this.nvgaLv != null)
                        {
                            this.nvgaold.Location = new global::System.Drawing.Point(this.nvgaold.Location.X, this.btn_nvga.Location.Y + 17 - this.nvgaold.Size.Height / 2);
                        }
                        else if (this.nvgaLv == null)
                        {
                            // Same bg2-column rule for nvgaold in the second row.
                            this.nvgaold.Location = new global::System.Drawing.Point(this.vga_bg2.Location.X + 8, this.btn_nvga.Location.Y + 17 - this.nvgaold.Size.Height / 2);
                        }
                    }
                }
            }
            // The first test is implied by the second, so in effect this runs only when
            // audio_group has exactly one entry. The entry's text is never checked, so any single
            // entry moves btn_audio. Two or more entries leave it where it was.
            if (this.audio_group.Count != 0 && this.audio_group.Count == 1)
            {
                // The audio button always takes the top row of its category: audio_bg3.Y + 3.
                this.btn_audio.Location = new global::System.Drawing.Point(507, this.audio_bg3.Location.Y + 3);
                // There is no Lv test for audio, so audioold always keeps its X and is only
                // centred on btn_audio.
                this.audioold.Location = new global::System.Drawing.Point(this.audioold.Location.X, this.btn_audio.Location.Y + 17 - this.audioold.Size.Height / 2);
            }
            // The communication category knows four names and handles up to four rows. None of its
            // labels has an Lv test, so they always keep their X.
            if (this.communication_group.Count != 0)
            {
                if (this.communication_group.Count == 1)
                {
                    // An ordinal, case-sensitive match. Each index matches at most one of the four
                    // names.
                    if (this.communication_group[0].ToString() == "lan")
                    {
                        // Top communication row: communication_bg3.Y + 3 at X 507.
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        // lanold is centred on btn_lan's new Y, so the button must be placed
                        // first.
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "wifi")
                    {
                        // wifi in the top row.
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "bt")
                    {
                        // bt in the top row.
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "three5g")
                    {
                        // three5g in the top row. Its label follows the same centring formula.
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                }
                else if (this.communication_group.Count == 2)
                {
                    // First of two communication entries goes to the top row.
                    if (this.communication_group[0].ToString() == "lan")
                    {
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "wifi")
                    {
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "bt")
                    {
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "three5g")
                    {
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                    // A separate chain for index 1. A repeated name moves that control to the
                    // second row.
                    if (this.communication_group[1].ToString() == "lan")
                    {
                        // lan in the second row. For example, communication_bg3 at Y 500 gives Y
                        // 541, and a 13-pixel label sits at 552.
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "wifi")
                    {
                        // wifi in the second row.
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "bt")
                    {
                        // bt in the second row.
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "three5g")
                    {
                        // three5g in the second row.
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                }
                else if (this.communication_group.Count == 3)
                {
                    // Index 0 of three goes to the top row.
                    if (this.communication_group[0].ToString() == "lan")
                    {
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "wifi")
                    {
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "bt")
                    {
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "three5g")
                    {
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                    // Index 1 of three goes to the second row.
                    if (this.communication_group[1].ToString() == "lan")
                    {
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "wifi")
                    {
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "bt")
                    {
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "three5g")
                    {
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                    // Index 2 is read only when Count is 3 or more in this chain, so it is in
                    // range.
                    if (this.communication_group[2].ToString() == "lan")
                    {
                        // lan in the third row: communication_bg3 at Y 500 gives Y 579.
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[2].ToString() == "wifi")
                    {
                        // wifi in the third row.
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[2].ToString() == "bt")
                    {
                        // bt in the third row.
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[2].ToString() == "three5g")
                    {
                        // three5g in the third row.
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                }
                else if (this.communication_group.Count == 4)
                {
                    // Index 0 of four goes to the top row.
                    if (this.communication_group[0].ToString() == "lan")
                    {
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "wifi")
                    {
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "bt")
                    {
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[0].ToString() == "three5g")
                    {
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 3);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                    // Index 1 of four goes to the second row.
                    if (this.communication_group[1].ToString() == "lan")
                    {
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "wifi")
                    {
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "bt")
                    {
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[1].ToString() == "three5g")
                    {
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 41);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                    // Index 2 of four goes to the third row.
                    if (this.communication_group[2].ToString() == "lan")
                    {
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[2].ToString() == "wifi")
                    {
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[2].ToString() == "bt")
                    {
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[2].ToString() == "three5g")
                    {
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 79);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                    // Index 3 of four goes to the bottom row.
                    if (this.communication_group[3].ToString() == "lan")
                    {
                        // lan in the fourth row: communication_bg3 at Y 500 gives Y 617, and a
                        // 14-pixel label sits at 617 + 17 − 7 = 627.
                        this.btn_lan.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 117);
                        this.lanold.Location = new global::System.Drawing.Point(this.lanold.Location.X, this.btn_lan.Location.Y + 17 - this.lanold.Size.Height / 2);
                    }
                    else if (this.communication_group[3].ToString() == "wifi")
                    {
                        // wifi in the fourth row.
                        this.btn_wifi.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 117);
                        this.wifiold.Location = new global::System.Drawing.Point(this.wifiold.Location.X, this.btn_wifi.Location.Y + 17 - this.wifiold.Size.Height / 2);
                    }
                    else if (this.communication_group[3].ToString() == "bt")
                    {
                        // bt in the fourth row.
                        this.btn_bt.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 117);
                        this.btold.Location = new global::System.Drawing.Point(this.btold.Location.X, this.btn_bt.Location.Y + 17 - this.btold.Size.Height / 2);
                    }
                    else if (this.communication_group[3].ToString() == "three5g")
                    {
                        // three5g in the fourth row.
                        this.btn_three5g.Location = new global::System.Drawing.Point(507, this.communication_bg3.Location.Y + 117);
                        this.three5gold.Location = new global::System.Drawing.Point(this.three5gold.Location.X, this.btn_three5g.Location.Y + 17 - this.three5gold.Size.Height / 2);
                    }
                }
            }
            // The device category knows three names and handles up to three rows. A count of four
            // or more leaves its controls unmoved, and its labels always keep their X.
            if (this.device_group.Count != 0)
            {
                if (this.device_group.Count == 1)
                {
                    // The same ordinal match, against the three device names.
                    if (this.device_group[0].ToString() == "usb30")
                    {
                        // usb30 in the top row: device_bg3.Y + 3. For example, device_bg3 at Y 700
                        // gives Y 703.
                        this.btn_usb30.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.usb30old.Location = new global::System.Drawing.Point(this.usb30old.Location.X, this.btn_usb30.Location.Y + 17 - this.usb30old.Size.Height / 2);
                    }
                    else if (this.device_group[0].ToString() == "cardreader")
                    {
                        // cardreader in the top row.
                        this.btn_cardreader.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.cardreaderold.Location = new global::System.Drawing.Point(this.cardreaderold.Location.X, this.btn_cardreader.Location.Y + 17 - this.cardreaderold.Size.Height / 2);
                    }
                    else if (this.device_group[0].ToString() == "touchpad")
                    {
                        // touchpad in the top row.
                        this.btn_touchpad.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.touchpadold.Location = new global::System.Drawing.Point(this.touchpadold.Location.X, this.btn_touchpad.Location.Y + 17 - this.touchpadold.Size.Height / 2);
                    }
                }
                else if (this.device_group.Count == 2)
                {
                    // First of two device entries.
                    if (this.device_group[0].ToString() == "usb30")
                    {
                        this.btn_usb30.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.usb30old.Location = new global::System.Drawing.Point(this.usb30old.Location.X, this.btn_usb30.Location.Y + 17 - this.usb30old.Size.Height / 2);
                    }
                    else if (this.device_group[0].ToString() == "cardreader")
                    {
                        this.btn_cardreader.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.cardreaderold.Location = new global::System.Drawing.Point(this.cardreaderold.Location.X, this.btn_cardreader.Location.Y + 17 - this.cardreaderold.Size.Height / 2);
                    }
                    else if (this.device_group[0].ToString() == "touchpad")
                    {
                        this.btn_touchpad.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.touchpadold.Location = new global::System.Drawing.Point(this.touchpadold.Location.X, this.btn_touchpad.Location.Y + 17 - this.touchpadold.Size.Height / 2);
                    }
                    // A separate chain for index 1. Repeating a name moves that control down to
                    // row two.
                    if (this.device_group[1].ToString() == "usb30")
                    {
                        // usb30 in the second row: device_bg3 at Y 700 gives Y 741.
                        this.btn_usb30.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 41);
                        this.usb30old.Location = new global::System.Drawing.Point(this.usb30old.Location.X, this.btn_usb30.Location.Y + 17 - this.usb30old.Size.Height / 2);
                    }
                    else if (this.device_group[1].ToString() == "cardreader")
                    {
                        // cardreader in the second row.
                        this.btn_cardreader.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 41);
                        this.cardreaderold.Location = new global::System.Drawing.Point(this.cardreaderold.Location.X, this.btn_cardreader.Location.Y + 17 - this.cardreaderold.Size.Height / 2);
                    }
                    else if (this.device_group[1].ToString() == "touchpad")
                    {
                        // touchpad in the second row.
                        this.btn_touchpad.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 41);
                        this.touchpadold.Location = new global::System.Drawing.Point(this.touchpadold.Location.X, this.btn_touchpad.Location.Y + 17 - this.touchpadold.Size.Height / 2);
                    }
                }
                else if (this.device_group.Count == 3)
                {
                    // Index 0 of three goes to the top row.
                    if (this.device_group[0].ToString() == "usb30")
                    {
                        this.btn_usb30.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.usb30old.Location = new global::System.Drawing.Point(this.usb30old.Location.X, this.btn_usb30.Location.Y + 17 - this.usb30old.Size.Height / 2);
                    }
                    else if (this.device_group[0].ToString() == "cardreader")
                    {
                        this.btn_cardreader.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.cardreaderold.Location = new global::System.Drawing.Point(this.cardreaderold.Location.X, this.btn_cardreader.Location.Y + 17 - this.cardreaderold.Size.Height / 2);
                    }
                    else if (this.device_group[0].ToString() == "touchpad")
                    {
                        this.btn_touchpad.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 3);
                        this.touchpadold.Location = new global::System.Drawing.Point(this.touchpadold.Location.X, this.btn_touchpad.Location.Y + 17 - this.touchpadold.Size.Height / 2);
                    }
                    // Index 1 of three goes to the second row.
                    if (this.device_group[1].ToString() == "usb30")
                    {
                        this.btn_usb30.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 41);
                        this.usb30old.Location = new global::System.Drawing.Point(this.usb30old.Location.X, this.btn_usb30.Location.Y + 17 - this.usb30old.Size.Height / 2);
                    }
                    else if (this.device_group[1].ToString() == "cardreader")
                    {
                        this.btn_cardreader.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 41);
                        this.cardreaderold.Location = new global::System.Drawing.Point(this.cardreaderold.Location.X, this.btn_cardreader.Location.Y + 17 - this.cardreaderold.Size.Height / 2);
                    }
                    else if (this.device_group[1].ToString() == "touchpad")
                    {
                        this.btn_touchpad.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 41);
                        this.touchpadold.Location = new global::System.Drawing.Point(this.touchpadold.Location.X, this.btn_touchpad.Location.Y + 17 - this.touchpadold.Size.Height / 2);
                    }
                    // Index 2, the last row this category handles.
                    if (this.device_group[2].ToString() == "usb30")
                    {
                        // usb30 in the third row: device_bg3 at Y 700 gives Y 779.
                        this.btn_usb30.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 79);
                        this.usb30old.Location = new global::System.Drawing.Point(this.usb30old.Location.X, this.btn_usb30.Location.Y + 17 - this.usb30old.Size.Height / 2);
                    }
                    else if (this.device_group[2].ToString() == "cardreader")
                    {
                        // cardreader in the third row.
                        this.btn_cardreader.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 79);
                        this.cardreaderold.Location = new global::System.Drawing.Point(this.cardreaderold.Location.X, this.btn_cardreader.Location.Y + 17 - this.cardreaderold.Size.Height / 2);
                    }
                    else if (this.device_group[2].ToString() == "touchpad")
                    {
                        // touchpad in the third row.
                        this.btn_touchpad.Location = new global::System.Drawing.Point(507, this.device_bg3.Location.Y + 79);
                        this.touchpadold.Location = new global::System.Drawing.Point(this.touchpadold.Location.X, this.btn_touchpad.Location.Y + 17 - this.touchpadold.Size.Height / 2);
                    }
                }
            }
            // The other category knows two names and handles up to two rows. More entries leave
            // btn_dlan and btn_sda unmoved.
            if (this.other_group.Count != 0)
            {
                if (this.other_group.Count == 1)
                {
                    // Here the two names are tested with separate ifs, so both comparisons run. A
                    // single string cannot equal both, so at most one control still moves per
                    // index.
                    if (this.other_group[0].ToString() == "dlan")
                    {
                        // dlan in the top row: other_bg3.Y + 3.
                        this.btn_dlan.Location = new global::System.Drawing.Point(507, this.other_bg3.Location.Y + 3);
                        this.dlanold.Location = new global::System.Drawing.Point(this.dlanold.Location.X, this.btn_dlan.Location.Y + 17 - this.dlanold.Size.Height / 2);
                    }
                    // The ToString result is not reused, so it is called again for this second
                    // comparison.
                    if (this.other_group[0].ToString() == "sda")
                    {
                        // sda in the top row. Its label keeps its X.
                        this.btn_sda.Location = new global::System.Drawing.Point(507, this.other_bg3.Location.Y + 3);
                        this.sdaold.Location = new global::System.Drawing.Point(this.sdaold.Location.X, this.btn_sda.Location.Y + 17 - this.sdaold.Size.Height / 2);
                    }
                }
                else if (this.other_group.Count == 2)
                {
                    // First of two "other" entries.
                    if (this.other_group[0].ToString() == "dlan")
                    {
                        this.btn_dlan.Location = new global::System.Drawing.Point(507, this.other_bg3.Location.Y + 3);
                        this.dlanold.Location = new global::System.Drawing.Point(this.dlanold.Location.X, this.btn_dlan.Location.Y + 17 - this.dlanold.Size.Height / 2);
                    }
                    if (this.other_group[0].ToString() == "sda")
                    {
                        this.btn_sda.Location = new global::System.Drawing.Point(507, this.other_bg3.Location.Y + 3);
                        this.sdaold.Location = new global::System.Drawing.Point(this.sdaold.Location.X, this.btn_sda.Location.Y + 17 - this.sdaold.Size.Height / 2);
                    }
                    // Index 1 is tested independently of index 0. If both entries are "dlan",
                    // btn_dlan ends in row two.
                    if (this.other_group[1].ToString() == "dlan")
                    {
                        // dlan in the second row: other_bg3 at Y 900 gives Y 941.
                        this.btn_dlan.Location = new global::System.Drawing.Point(507, this.other_bg3.Location.Y + 41);
                        this.dlanold.Location = new global::System.Drawing.Point(this.dlanold.Location.X, this.btn_dlan.Location.Y + 17 - this.dlanold.Size.Height / 2);
                    }
                    if (this.other_group[1].ToString() == "sda")
                    {
                        // sda in the second row.
                        this.btn_sda.Location = new global::System.Drawing.Point(507, this.other_bg3.Location.Y + 41);
                        this.sdaold.Location = new global::System.Drawing.Point(this.sdaold.Location.X, this.btn_sda.Location.Y + 17 - this.sdaold.Size.Height / 2);
                    }
                }
            }
            // As with audio, this runs only for exactly one osd entry, and the entry's text is not
            // checked. Zero or several entries leave btn_osd where it was.
            if (this.osd_group.Count != 0 && this.osd_group.Count == 1)
            {
                // The osd button goes to its category's top row: osd_bg3.Y + 3.
                this.btn_osd.Location = new global::System.Drawing.Point(507, this.osd_bg3.Location.Y + 3);
                // osdold keeps its X and is centred 17 pixels below btn_osd's top. A 12-pixel
                // label next to a button at Y 1003 lands at 1003 + 17 − 6 = 1014.
                this.osdold.Location = new global::System.Drawing.Point(this.osdold.Location.X, this.btn_osd.Location.Y + 17 - this.osdold.Size.Height / 2);
            }
        }
    }
}
