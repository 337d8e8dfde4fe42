/*
 * Drives the calculator's forms through an App host to check its limit rules: the errors written
 * to a panel's Sistema row and grid cell, the single flag verexcessos leaves for a loop, the
 * failed mark and reason on a Laco row, what deleting a device or an interface leaves behind, and
 * the message shown when a Config file is missing. Each test builds its own App inside a using
 * block, so no state carries from one test to the next. Expected messages come from a.Text by
 * number, and fields and handlers are reached by name through Get, Call and Raise.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Loop_Calculator.Tests
{
    /// <summary>The rules the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Each error is a newline-ended text, and a row's errors are joined in the order the
        /// checks write them, so the asserts compare whole strings or their ends.
        /// </summary>
        [Fact]
        public void The_limits_of_the_main_panel_are_reported_on_its_row()
        {
            using (App a = new App().Project())
            {
                DataGridView grid = a.Get<DataGridView>("sistemaDataGridView");
                string errors = null;
                // add reads the cell only after the item is in, so each assert sees the row as it
                // stands after that add.
                System.Action<string> add = item => { a.Add(item); errors = grid.Rows[0].Cells[2].ErrorText; };

                add("JR-2L PANEL");
                Assert.Equal("", errors);
                a.Click("btnrepeater");
                add("JR-REPEATER");
                // The same text must also be the column error of Sistema row 1, column 2, so the
                // grid cell and the data set are checked together.
                Assert.Equal(a.Text(208) + "\n", errors);
                Assert.Equal(a.Text(208) + "\n", a.Get<LoopDataSet>("loopDataSet").Sistema[1].GetColumnError(2));

                a.Click("btninterface");
                add("INT-NET2");
                Assert.Equal("", errors);
                add("INT-NET2");
                // The second INT-NET2 brings three errors at once, and they must appear in the
                // order 202, 207, 205.
                Assert.Equal(a.Text(202) + "\n" + a.Text(207) + "\n" + a.Text(205) + "\n", errors);

                a.Click("btnrepeater");
                // After four more repeaters, 201 comes first and the repeater error 208 stays
                // last, so only the two ends of the text are checked.
                for (int i = 0; i < 4; i++) add("JR-REPEATER");
                Assert.StartsWith(a.Text(201) + "\n", errors);
                Assert.EndsWith(a.Text(208) + "\n", errors);
            }
        }

        /// <summary>
        /// Each panel's channel and slot errors are its own: the main panel over its channels, or
        /// filling its DG or INT slots from the mixed slot, leaves a second panel's row alone, and
        /// that panel's own overflow of the same slots is still found.
        /// </summary>
        [Theory]
        [InlineData("INT-NET4 DG")]
        [InlineData("INT-NET2")]
        public void Each_panel_s_limits_are_reported_on_its_own_row(string card)
        {
            // One panel is added before the repeater and one after it, so the data set holds two
            // Sistema rows.
            using (App a = new App().Project("rdbjuno"))
            {
                a.Add("JU-8L PANEL");
                a.Click("btnrepeater");
                a.Add("JU-13L PANEL");
                DataGridView grid = a.Get<DataGridView>("sistemaDataGridView");
                // select makes a row current and then runs the cell-click handler a user's click
                // would run, which is how later adds reach that panel.
                System.Action<int> select = row =>
                {
                    grid.CurrentCell = grid[3, row];
                    a.Call("sistemaDataGridView_CellClick", grid, new DataGridViewCellEventArgs(3, row));
                };
                DataRow second = a.Get<LoopDataSet>("loopDataSet").Sistema[1];
                select(0);
                a.Click("btninterface");
                a.Add(card, 3);
                // The card went onto the main panel, yet the second row must hold only 208, so the
                // main panel's overflow stays off it.
                Assert.Equal(a.Text(208) + "\n", second.GetColumnError(2));

                select(1);
                a.Add(card, 4);
                // Contains is used because 208 is still on the row when the second panel's own 205
                // is added.
                Assert.Contains(a.Text(205) + "\n", second.GetColumnError(2));
            }
        }

        /// <summary>
        /// verexcessos, one case a branch: the devices of a loop (disendloop), its sounders
        /// (sirloop) and the VULCAN sounders without and with SB among them; the flag raised.
        /// </summary>
        [Theory]
        [InlineData(10, 5, 5, 0, -1)]
        [InlineData(126, 0, 0, 0, 3)]
        [InlineData(40, 33, 0, 0, 4)]
        [InlineData(70, 65, 0, 65, 4)]
        [InlineData(100, 97, 97, 0, 4)]
        [InlineData(150, 30, 0, 0, 3)]
        [InlineData(70, 65, 32, 1, 4)]
        [InlineData(190, 90, 90, 0, 3)]
        [InlineData(40, 33, 33, 0, 8)]
        [InlineData(130, 30, 30, 0, 2)]
        public void The_loop_rules_raise_one_flag(int devices, int sounders, int vulcan, int vulcanb, int flag)
        {
            // The test sets loop 0's counters directly, raises all four flags, then runs
            // verexcessos on loop 0. Only the expected flag may still be up afterwards, and -1
            // means all four must be down: with (10, 5, 5, 0, -1) every flag is cleared, and with
            // (126, 0, 0, 0, 3) only flag 3 remains.
            using (App a = new App())
            {
                a.Get<int[]>("disendloop")[0] = devices;
                a.Get<int[]>("sirloop")[0] = sounders;
                a.Get<int[]>("vulcan")[0] = vulcan;
                a.Get<int[]>("vulcanb")[0] = vulcanb;
                bool[] cond = a.Get<bool[]>("cond");
                // Raising the flags beforehand shows that verexcessos also clears a flag when its
                // rule holds, not only that it sets one.
                cond[2] = cond[3] = cond[4] = cond[8] = true;
                a.Call("verexcessos", 0);
                Assert.Equal(new[] { 2, 3, 4, 8 }.Where(i => i == flag), new[] { 2, 3, 4, 8 }.Where(i => cond[i]));
            }
        }

        [Fact]
        public void A_loop_over_its_limits_is_marked_failed_with_the_reason()
        {
            using (App a = new App())
            {
                a.Click("btnlacos");
                a.Click("btnmodule");
                a.Add("OUTPUT RELAY MODULE");
                DataGridView loop1 = a.Get<DataGridView>("laco1dataGridView");
                // Setting the first row's quantity cell to 125 and then adding once more pushes
                // the loop over its count.
                loop1[2, 0].Value = 125;
                a.Add("OUTPUT RELAY MODULE");
                Assert.Equal(a.Text(117), a.Get<TextBox>("txtcomentlaco").Text);
                Assert.Equal("--", a.Get<TextBox>("txtmissloop").Text);
                Assert.True(a.Get<PictureBox>("imgwrong").Visible);
                DataRow laco = a.Get<LoopDataSet>("loopDataSet").Laco.Rows[0];
                // Column 7 of the Laco row carries the failed mark, and column 10 carries the same
                // reason the text box shows.
                Assert.Equal(true, laco[7]);
                Assert.Equal(a.Text(117), laco[10]);

                // 111 x 4,5 mA + 3 mA in alarm is over the loop's 500 mA.
                loop1[2, 0].Value = 1;
                // The module row is put back to 1 so that only the detectors go over the limit,
                // and the reason must then be 120 alone, replacing 117.
                a.Click("btndetector");
                a.Add("GFE-AD-OPT");
                loop1[2, 1].Value = 110;
                a.Add("GFE-AD-OPT");
                Assert.Equal(a.Text(120), a.Get<TextBox>("txtcomentlaco").Text);
                Assert.Equal(a.Text(120), laco[10]);
            }
        }

        [Fact]
        public void Deleting_a_loop_s_last_device_takes_only_that_system_s_loop_settings()
        {
            using (App a = new App().Project())
            {
                // Two panels each get one loop with one device, so Laco holds two rows before the
                // delete.
                a.Add("JR-2L PANEL");
                a.Click("btnrepeater");
                a.Add("JR-4L PANEL");
                a.Tab(2);
                a.Add("GFE-AD-OPT");
                DataGridView systems = a.Get<DataGridView>("sistemaDataGridView1");
                systems.CurrentCell = systems[3, 1];
                a.Call("sistemaDataGridView1_CellClick", systems, new DataGridViewCellEventArgs(3, 1));
                a.Add("ZEOS-OPT");
                Assert.Equal(2, a.Get<LoopDataSet>("loopDataSet").Laco.Count);

                // The Yes reply is queued before the menu opens, so the confirmation box is
                // answered. The right click at (5, 30) on the loop grid picks the row the menu
                // works on.
                a.Reply(DialogResult.Yes);
                a.Raise("laco1dataGridView", "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 30, 0));
                a.Click("deleteToolStripMenuItem");
                Assert.Equal(a.Text(142) + "|" + a.Text(125) + " ZEOS-OPT ?", a.Boxes.Single());
                DataRow left = a.Get<LoopDataSet>("loopDataSet").Laco.Rows.Cast<DataRow>().Single();
                // The row left in Laco holds 1 and a short 1 in its first two columns, so it is
                // the first system's loop.
                Assert.Equal(new object[] { 1, (short)1 }, new[] { left[0], left[1] });
            }
        }

        [Fact]
        public void Deleting_an_interface_takes_the_main_interface_from_the_one_left()
        {
            using (App a = new App().Project("rdbjuno"))
            {
                a.Add("JU-8L PANEL");
                a.Click("btninterface");
                a.Add("INT-NET2");
                a.Add("J-NET-ADV 8");
                // The first interface added becomes mainterface.
                Assert.Equal("INT-NET2", a.Get<string>("mainterface"));

                DataGridView grid = a.Get<DataGridView>("sistemaInterfaceDataGridView");
                grid.CurrentCell = grid[2, 0];
                a.Reply(DialogResult.Yes);
                a.Raise("sistemaInterfaceDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Delete));
                // The Delete key removes row 0, and J-NET-ADV 8 moves up to it. mainterface is
                // cleared and intermain set false rather than passed to the card that is left.
                Assert.Equal("J-NET-ADV 8", grid[2, 0].Value);
                Assert.Equal("", a.Get<string>("mainterface"));
                Assert.False(a.Get<bool>("intermain"));
            }
        }

        [Fact]
        public void A_file_missing_from_Config_gives_message_29()
        {
            // Start.jpg is moved aside so that starting the App shows exactly one box.
            string picture = Path.Combine(App.Dir, "Config", "Start.jpg");
            File.Move(picture, picture + ".away");
            try
            {
                using (App a = new App())
                    Assert.Equal(a.Text(142) + "|" + a.Text(186), a.Boxes.Single());
            }
            finally
            {
                // The finally block moves the file back even when the assert fails, so later tests
                // still find it.
                File.Move(picture + ".away", picture);
            }
        }
    }
}
