/*
 * Drive the main form as a user would, through the App helper: each test builds an App, clicks
 * controls by name, reads fields and controls with Get, queues answers to dialogs with Reply, and
 * checks the data set tables, text boxes and the Boxes record of shown dialogs. Expected messages
 * are built from a.Text(n), so the assertions follow the loaded text table and not fixed wording.
 * Tests that create a second App after the first is disposed check what the program keeps between
 * runs, from a saved file, a command line or kept data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Loop_Calculator.Tests
{
    /// <summary>One test a job the program offers, run as a user runs it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Returns the entries the equipment list currently offers, which change with the catalogue
        /// button last clicked.
        /// </summary>
        static string[] Items(App a)
        {
            return a.Get<ListBox>("lstequipment").Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// DataTable.Select() with no filter returns the current rows and leaves out deleted ones,
        /// so a removed entry disappears from these arrays.
        /// </summary>
        static DataRow[] Rows(App a, string table)
        {
            return a.Get<LoopDataSet>("loopDataSet").Tables[table].Select();
        }

        static string Box(App a, string name)
        {
            return a.Get<Control>(name).Text;
        }

        [Fact]
        public void Start_shows_the_texts_of_Config_the_title_and_the_catalogue()
        {
            using (App a = new App())
            {
                Assert.Equal("Loop Calculator", a.Form.Text);
                Assert.Equal("System calculation", Box(a, "btnsystem"));
                Assert.Equal("Language", a.Get<ToolStripMenuItem>("langToolStripMenuItem1").Text);
                Assert.True(a.Get<ToolStripMenuItem>("englishToolStripMenuItem1").Checked);
                Assert.True(a.Get<Panel>("pnlstart").Visible);
                Assert.False(a.Get<TabControl>("tabulador").Visible);
                // The device table has 21 families, and the first one's name is in English here;
                // the language test expects the same cell translated.
                Assert.Equal(21, Rows(a, "Dispositivos").Length);
                Assert.Equal("Detectors", Rows(a, "Dispositivos")[0][1]);
                // A plain start shows no dialog.
                Assert.Empty(a.Boxes);
            }
        }

        [Fact]
        public void A_new_project_offers_the_panel_family_and_its_catalogue()
        {
            using (App a = new App())
            {
                a.Click("btnsystem");
                TabControl tabs = a.Get<TabControl>("tabulador");
                Assert.Equal(1, tabs.TabCount);
                Assert.Equal("New project: Loop Calculator", a.Form.Text);
                // Save stays unavailable until a panel family is chosen.
                Assert.False(a.Get<ToolStripMenuItem>("saveToolStripMenuItem1").Available);

                a.Click("rdbjuno");
                // Choosing the second family stores 2 in central, adds a tab and hides the family
                // choice.
                Assert.Equal(2, a.Get<int>("central"));
                Assert.Equal(2, tabs.TabCount);
                Assert.False(a.Get<RadioButton>("rdbjuno").Visible);
                Assert.True(a.Get<ToolStripMenuItem>("saveToolStripMenuItem1").Available);
                // altera marks unsaved changes: false right after the family is chosen, true as
                // soon as the reference text is edited.
                Assert.False(a.Get<bool>("altera"));
                a.Get<TextBox>("refTextBox").Text = "P-17";
                Assert.True(a.Get<bool>("altera"));

                a.Tab(1);
                Assert.Equal(new[] { "JU-8L PANEL", "JU-13L PANEL" }, Items(a));
                // Tab 1 lists this family's two panels, and the box shows 180 for them.
                Assert.Equal("180", Box(a, "txtiquisdispo"));
            }
        }

        [Fact]
        public void The_system_tab_takes_panel_repeater_interface_sounders_and_accessories()
        {
            using (App a = new App().Project())
            {
                // The panel removed, Return on a repeater: message 0, and the panel goes in again.
                a.Add("JR-2L PANEL");
                // The Yes is queued before the Delete key so that it answers the delete
                // confirmation.
                a.Reply(DialogResult.Yes);
                a.Raise("sistemaDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Delete));
                a.Click("btnrepeater");
                a.Get<ListBox>("lstequipment").SelectedItem = "JR-REPEATER";
                a.Raise("lstequipment", "OnKeyDown", new KeyEventArgs(Keys.Return));
                // With the panel removed, Return on a repeater is refused with texts 142 and 145,
                // and the tab count falls back to 2.
                Assert.Equal(a.Text(142) + "|" + a.Text(145), a.Boxes.Last());
                Assert.Equal(2, a.Get<TabControl>("tabulador").TabCount);
                a.Boxes.Clear();
                a.Click("btnpainel");

                a.Add("JR-2L PANEL");
                a.Add("JR-2L PANEL");
                // A second main panel is refused with text 183 and only one dialog, so the loop
                // total stays at the first panel's 02.
                Assert.Equal(a.Text(142) + "|" + a.Text(183), a.Boxes.Single());
                Assert.Equal("02", Box(a, "lbltotalacos"));
                Assert.Equal(3, a.Get<TabControl>("tabulador").TabCount);

                a.Click("btnrepeater");
                a.Add("JR-REPEATER");
                a.Add("JR-4L PANEL");
                // The repeater adds no loops and the four-loop panel adds 4: 2 + 0 + 4 gives 06.
                Assert.Equal("06", Box(a, "lbltotalacos"));
                DataRow[] sistema = Rows(a, "Sistema");
                // Rows are numbered 1, 2, 3 in the order they were added; column 7 is 0 for the
                // repeater and 24 for the panel added after it.
                Assert.Equal(new object[] { 1, 2, 3 }, sistema.Select(r => r[0]).Cast<object>());
                Assert.Equal(new object[] { 0f, 24f }, new[] { sistema[1][7], sistema[2][7] });

                a.Click("btninterface");
                // The count argument puts 2 in column 1 of the interface row, and mainterface
                // keeps the chosen name.
                a.Add("INT-NET2", 2);
                Assert.Equal((short)2, Rows(a, "SistemaInterface").Single()[1]);
                Assert.Equal("INT-NET2", a.Get<string>("mainterface"));

                a.Click("btnsirene");
                a.Add("CS-250 HORN", 2);
                Assert.Equal(500f, Rows(a, "Sirenes").Single()[4]);
                // Column 11 of the main panel row stays false with two sounders and turns true
                // with a third, when the error text 121 also appears next to the sounder label.
                Assert.Equal(false, sistema[0][11]);
                a.Add("CS-250 HORN");
                Assert.Equal(true, sistema[0][11]);
                Assert.Equal(a.Text(121), a.Get<ErrorProvider>("errorProvider1").GetError(a.Get<Label>("lblsireneconv")));

                a.Click("btnacessories");
                Assert.Equal(new[] { "J-NET-IP", "J-NET-MPX-REL (8Z)", "MPX-LED (16Z)" }, Items(a));
                a.Add("MPX-LED (16Z)");
                Assert.Equal("MPX-LED (16Z)", Rows(a, "Acessorios").Single()[2]);

                // A power supply takes no accessory and no sounder.
                a.Click("btnrepeater");
                a.Add("JR-PSU 3A");
                DataGridView grid = a.Get<DataGridView>("sistemaDataGridView");
                grid.CurrentCell = grid[3, 3];
                // Setting CurrentCell does not raise the click handler, so it is called by hand to
                // make the power supply on row 3 the selected row.
                a.Call("sistemaDataGridView_CellClick", grid, new DataGridViewCellEventArgs(3, 3));
                a.Boxes.Clear();
                a.Click("btnacessories");
                a.Add("MPX-LED (16Z)");
                a.Click("btnsirene");
                a.Add("CS-15 SOUNDER");
                // The accessory and the sounder are both refused on the power supply, each with
                // texts 142 and 148, and the accessory table keeps its single row.
                Assert.Equal(new[] { a.Text(142) + "|" + a.Text(148), a.Text(142) + "|" + a.Text(148) }, a.Boxes);
                Assert.Single(Rows(a, "Acessorios"));

                // Removing: the power supply, then the main panel's sounders.
                a.Reply(DialogResult.Yes);
                // Delete removes the selected power supply, leaving three rows.
                a.Raise("sistemaDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Equal(3, Rows(a, "Sistema").Length);
                grid.CurrentCell = grid[3, 0];
                a.Call("sistemaDataGridView_CellClick", grid, new DataGridViewCellEventArgs(3, 0));
                a.Reply(DialogResult.Yes);
                // Selecting the main panel first makes Delete on the sounder grid remove its
                // sounders, which also clears the sounder error.
                a.Raise("sirenesDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Empty(Rows(a, "Sirenes"));
                Assert.Equal("", a.Get<ErrorProvider>("errorProvider1").GetError(a.Get<Label>("lblsireneconv")));
                a.Reply(DialogResult.Yes);
                // The right button press at (5, 30) lands on the accessory row and opens the menu
                // whose delete item removes it.
                a.Raise("acessoriosDataGridView", "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 30, 0));
                a.Click("deleteToolStripMenuItem");
                Assert.Empty(Rows(a, "Acessorios"));
            }
        }

        [Fact]
        public void System_values_keep_their_limits_and_choose_the_battery()
        {
            using (App a = new App().Project())
            {
                a.Add("JR-2L PANEL");
                DataGridView grid = a.Get<DataGridView>("sistemaDataGridView");
                // Return recalculates the battery; with the default values the need is 4,5.
                a.Raise("sistemaDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("4,5", Box(a, "txtbatneed"));

                grid[6, 0].Value = 900f;
                grid[7, 0].Value = 100f;
                grid[8, 0].Value = 90f;
                DataRow main = Rows(a, "Sistema")[0];
                // Values over their limits are cut back: 900 to 500, 100 to 72 and 90 to 60, with
                // one dialog naming text 163 and the 500 mA maximum.
                Assert.Equal(new object[] { 500f, 72f, 60f }, new[] { main[6], main[7], main[8] });
                Assert.Equal(a.Text(163) + "|IAux. Out max = 500mA", a.Boxes.Single());

                a.Raise("sistemaDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Return));
                // (110 + 500) mA for 72 h and (240 + 500) mA for 1 h, with 20 % margin: 53,6 Ah.
                Assert.Equal("53,59", Box(a, "txtbattotal"));
                // The chosen battery, 55, is above the total, goes into column 9 of the main row,
                // and brings the error texts 137 and 138 next to the total.
                Assert.Equal("55", Box(a, "txtbatneed"));
                Assert.Equal(55f, main[9]);
                Assert.Equal(a.Text(137) + " " + a.Text(138), a.Get<ErrorProvider>("errorProvider2").GetError(a.Get<Label>("lbltotal")));

                grid[6, 0].Value = 0f;
                a.Raise("sistemaDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Return));
                // With no auxiliary current, 110 mA for 72 h plus 240 mA for 1 h is 8,16 Ah, and
                // 9,79 Ah with the margin; the choice drops to 12 and the error clears.
                Assert.Equal("12", Box(a, "txtbatneed"));
                Assert.Equal("", a.Get<ErrorProvider>("errorProvider2").GetError(a.Get<Label>("lbltotal")));

                // A repeater, two sounders and two accessories count once each in the totals.
                a.Click("btnrepeater");
                a.Add("JR-REPEATER");
                a.Click("btnsirene");
                a.Add("CS-15 SOUNDER", 2);
                a.Click("btnacessories");
                a.Add("MPX-LED (16Z)");
                // Column 1 of the accessory row is its quantity, set to 2.
                a.Get<DataGridView>("acessoriosDataGridView")[1, 0].Value = 2;
                a.Raise("sistemaDataGridView", "OnKeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "190", "445" }, new[] { Box(a, "txtquistotal"), Box(a, "txtalarmtotal") });
            }
        }

        /// <summary>A Junior project with its main panel, on the loop tab.</summary>
        static App LoopTab()
        {
            // Tab 2 is the loop tab added once the main panel is in.
            App a = new App().Project();
            a.Add("JR-2L PANEL");
            a.Tab(2);
            return a;
        }

        [Fact]
        public void Devices_on_a_loop_give_addresses_groups_currents_and_cable_length()
        {
            using (App a = LoopTab())
            {
                // A two-loop panel gives two loop tabs.
                Assert.Equal(2, a.Get<TabControl>("tabLacos").TabCount);
                Assert.Contains("GFE-AD-ISO-OPT", Items(a));
                a.Add("GFE-AD-OPT", 3);
                a.Add("GFE-AD-ISO-OPT");
                a.Click("btnmodule");
                a.Add("CZM 4 ZONES");
                a.Click("btnsounder");
                a.Add("VULCAN-R SB");

                // The four detectors all count in group 1, and the module and the sounder in
                // groups 3 and 4.
                Assert.Equal(new[] { "4", "0", "1", "1" }, new[] { "txtgrupo1", "txtgrupo2", "txtgrupo3", "txtgrupo4" }.Select(n => Box(a, n)));
                // Six entries take 8 addresses, so one entry takes more than one; 8 used plus 117
                // free make 125.
                Assert.Equal(new[] { "6", "8", "117" }, new[] { "txttotins", "txtdisloop", "txtmissloop" }.Select(n => Box(a, n)));
                Assert.Equal(new[] { "2,6", "33,8" }, new[] { "txtquisloop", "txtalarmloop" }.Select(n => Box(a, n)));
                DataRow laco = Rows(a, "Laco").Single();
                // The stored currents are floats, so they are rounded to two places before being
                // compared with the shown 2,6 and 33,8.
                Assert.Equal(new object[] { 2.6f, 33.8f }, new[] { Math.Round((float)laco[8], 2), Math.Round((float)laco[9], 2) }.Cast<object>().Select(Convert.ToSingle).Cast<object>());
                Assert.Equal("2000", Box(a, "lblcomp"));
                Assert.True(a.Get<PictureBox>("imgright").Visible);

                a.Get<ComboBox>("cmbseccao").SelectedItem = "0,5";
                // The chosen section goes into columns 2 and 3 of the loop row: 0,5 with 400.
                Assert.Equal(new object[] { 0.5f, (short)400 }, new[] { laco[2], laco[3] });
                a.Get<RadioButton>("rdButtom2").Checked = true;
                // The second radio button switches the section list and its selection to 13, which
                // stores 13 and 2000 and sets seccao to 80.
                Assert.Equal("13", a.Get<ComboBox>("cmbseccao").SelectedItem);
                Assert.Equal(new object[] { 13f, (short)2000 }, new[] { laco[2], laco[3] });
                Assert.Equal(80, a.Get<int>("seccao"));

                // 33 sounders are one too many for a loop.
                a.Get<DataGridView>("laco1dataGridView")[2, 3].Value = 32;
                a.Add("VULCAN-R SB");
                Assert.Equal(a.Text(155), Box(a, "txtcomentlaco"));
            }
        }

        [Fact]
        public void A_loop_is_copied_pasted_and_cleaned()
        {
            using (App a = LoopTab())
            {
                a.Add("GFE-AD-OPT", 2);
                a.Get<ComboBox>("cmbseccao").SelectedItem = "1,5";
                a.Click("btncopy");
                a.Get<TabControl>("tabLacos").SelectedIndex = 1;
                // The tab change is processed before pasting so that the paste goes to loop 2.
                App.Pump();
                a.Click("btnpaste");
                DataRow[] lacos = Rows(a, "Lacos");
                // After the paste both loops hold the two detectors, and both loop rows have
                // section 1,5.
                Assert.Equal(new object[] { (short)1, (short)2 }, lacos.Select(r => r[1]));
                Assert.All(lacos, r => Assert.Equal((short)2, r[2]));
                Assert.Equal(new object[] { 1.5f, 1.5f }, Rows(a, "Laco").Select(r => r[2]));
                Assert.Equal("2", Box(a, "txttotins"));

                a.Click("btnpaste");
                // Pasting again onto the loop that now has content is refused with texts 142 and
                // 158.
                Assert.Equal(a.Text(142) + "|" + a.Text(158), a.Boxes.Single());

                a.Reply(DialogResult.Yes);
                a.Click("btnclean");
                // After Yes to the clean question only loop 1 remains, and the shown total is 0.
                Assert.Equal((short)1, Rows(a, "Lacos").Single()[1]);
                Assert.Equal((short)1, Rows(a, "Laco").Single()[1]);
                Assert.Equal("0", Box(a, "txttotins"));
            }
        }

        [Fact]
        public void A_saved_project_opens_again_from_the_menu_and_the_command_line()
        {
            // The file name has a space, which the command-line case below relies on.
            string file = Path.Combine(App.Dir, "saved project.lcl");
            string[] sistema, lacos, laco;
            using (App a = LoopTab())
            {
                a.Add("GFE-AD-OPT", 2);
                a.Get<ComboBox>("cmbseccao").SelectedItem = "1,5";
                a.Get<TextBox>("refTextBox").Text = "REF-9";
                a.Get<TextBox>("obsTextBox").Text = "first\r\nsecond";
                a.Get<SaveFileDialog>("saveFileDialog1").FileName = file;
                a.Click("saveToolStripMenuItem1");
                Assert.False(a.Get<bool>("altera"));
                Assert.Equal("saved project: Loop Calculator", a.Form.Text);
                sistema = Rows(a, "Sistema").Select(r => string.Join(";", r.ItemArray)).ToArray();
                // Only the first seven columns of each loop row are compared.
                lacos = Rows(a, "Lacos").Select(r => string.Join(";", r.ItemArray.Take(7))).ToArray();
                laco = Rows(a, "Laco").Select(r => string.Join(";", r.ItemArray)).ToArray();
            }
            // The same checks run on a project reopened from the command line and one reopened
            // from the menu.
            Action<App> same = b =>
            {
                Assert.Equal(sistema, Rows(b, "Sistema").Select(r => string.Join(";", r.ItemArray)));
                Assert.Equal(lacos, Rows(b, "Lacos").Select(r => string.Join(";", r.ItemArray.Take(7))));
                Assert.Equal(laco, Rows(b, "Laco").Select(r => string.Join(";", r.ItemArray)));
                Assert.Equal("REF-9", Box(b, "refTextBox"));
                Assert.Equal(new[] { "first", "second" }, b.Get<TextBox>("obsTextBox").Lines);
                // The saved project was made with the first family, so central is 1 and the family
                // choice stays hidden.
                Assert.Equal(1, b.Get<int>("central"));
                Assert.Equal(3, b.Get<TabControl>("tabulador").TabCount);
                Assert.False(b.Get<RadioButton>("rdbjunior").Visible);
                b.Tab(2);
                Assert.Equal(new[] { "2", "2" }, new[] { "txttotins", "txtdisloop" }.Select(n => Box(b, n)));
                // Column 4 of the loop grid holds the device name.
                Assert.Equal("GFE-AD-OPT", b.Get<DataGridView>("laco1dataGridView")[4, 0].Value);
                Assert.False(b.Get<bool>("altera"));
            };
            // A path with a space comes as two arguments.
            using (App b = new App(file.Split(' ')))
                same(b);
            using (App c = new App())
            {
                c.Click("btnsystem");
                // The queued action fills the open dialog's empty combo box of exactly the
                // ComboBox type, not a derived one, with the path and presses its accept button.
                c.Reply((Action<Form>)(f =>
                {
                    f.Controls.OfType<ComboBox>().First(x => x.GetType() == typeof(ComboBox) && x.Text == "").Text = file;
                    f.AcceptButton.PerformClick();
                }));
                c.Click("openToolStripMenuItem1");
                same(c);
            }
        }

        [Fact]
        public void The_report_describes_the_project_and_adds_the_budget_when_it_is_on()
        {
            string doc = Path.Combine(App.Dir, "Report.doc"), file = Path.Combine(App.Dir, "report.lcl");
            string[] figures;
            using (App a = LoopTab())
            {
                a.Add("GFE-AD-OPT", 2);
                a.Get<TextBox>("refTextBox").Text = "REF-9";
                // The Cancel answers the one dialog the preview brings up.
                a.Reply(DialogResult.Cancel);
                a.Click("printPreviewToolStripMenuItem1");
                string report = File.ReadAllText(doc);
                Assert.Contains("LOOP CALCULATION REPORT", report);
                Assert.Contains("Reference           REF-9", report);
                // With the panel and two detectors, the battery capacity comes out at 3,33.
                Assert.Contains("Battery capacity (Ah):             3,33", report);
                Assert.Contains("2              Detectors           GFE-AD-OPT", report);
                Assert.DoesNotContain("Budget", report);
                Assert.Single(a.Boxes);
                // Keeps the report lines that start with text 63 or text 72 and a colon, to
                // compare them after reopening.
                figures = report.Split('\n').Where(l => l.StartsWith(a.Text(63) + ":") || l.StartsWith(a.Text(72) + ":")).ToArray();
                a.Get<SaveFileDialog>("saveFileDialog1").FileName = file;
                a.Click("saveToolStripMenuItem1");

                a.Click("budgetToolStripMenuItem");
                a.Reply(DialogResult.Cancel);
                a.Click("printPreviewToolStripMenuItem1");
                report = File.ReadAllText(doc);
                Assert.Contains("* Budget *", report);
                Assert.Contains("JR-2L PANEL               1 X   890,00         890,00", report);
                Assert.Contains("GFE-AD-OPT                2 X    28,50          57,00", report);
                Assert.Contains("GFE-DETECTOR BASE         2 X     6,50          13,00", report);
                // 890 for the panel, 2 times 28,50 is 57 for the detectors and 2 times 6,50 is 13
                // for their bases: 960 in all.
                Assert.Contains("Grand total          960,00   EUR", report);
            }
            // A report made right after opening has the figures the System tab works out.
            using (App b = new App(new[] { file }))
            {
                b.Reply(DialogResult.Cancel);
                b.Click("printPreviewToolStripMenuItem1");
                // Where keeps the new report's line order, so the same figure lines must come out
                // in the same order.
                Assert.Equal(figures, File.ReadAllText(doc).Split('\n').Where(figures.Contains));
                Assert.Single(b.Boxes);
                // Making the report does not mark the reopened project as changed.
                Assert.False(b.Get<bool>("altera"));
            }
        }

        [Fact]
        public void An_edited_price_and_currency_are_in_the_next_budget_and_after_a_restart()
        {
            using (App a = new App().Project())
            {
                a.Add("JR-2L PANEL");
                a.Reply(DialogResult.Cancel);
                // The first opening is answered with Cancel; the second, below, sets the first
                // panel's price to 1000 and the currency to USD, then presses OK.
                a.Click("editPriceToolStripMenuItem");
                Assert.Equal("EUR", a.Get<string>("currency"));
                a.Reply((Action<Form>)(f =>
                {
                    ((DataGridView)f.Controls.Find("painelDataGridView", true)[0])[1, 0].Value = 1000m;
                    f.Controls.Find("txtmoeda", true)[0].Text = "USD";
                    ((Button)f.Controls.Find("btnok", true)[0]).PerformClick();
                }));
                a.Click("editPriceToolStripMenuItem");
                // Each opening of the price editor is recorded as its title with no message text.
                Assert.Equal(new[] { "Edit prices|", "Edit prices|" }, a.Boxes);
                Assert.Equal("USD", a.Get<string>("currency"));
                a.Click("budgetToolStripMenuItem");
                a.Reply(DialogResult.Cancel);
                a.Click("printPreviewToolStripMenuItem1");
                // The only entry is the panel, so the grand total is its new price of 1000 in the
                // new currency.
                Assert.Contains("Grand total         1000,00   USD", File.ReadAllText(Path.Combine(App.Dir, "Report.doc")));
            }
            // keepData starts a new App over the data the first one left, so the currency and
            // price must come back from storage.
            using (App b = new App(keepData: true))
            {
                Assert.Equal("USD", b.Get<string>("currency"));
                b.Reply((Action<Form>)(f =>
                {
                    // The queued action records the first panel's shown price and closes the
                    // editor.
                    b.Boxes.Add(((DataGridView)f.Controls.Find("painelDataGridView", true)[0])[1, 0].FormattedValue.ToString());
                    f.Close();
                }));
                b.Project();
                b.Click("editPriceToolStripMenuItem");
                Assert.Equal("1000", b.Boxes.Last());
            }
        }

        [Fact]
        public void A_language_change_is_kept_after_a_restart()
        {
            using (App a = new App())
            {
                a.Click("italianoToolStripMenuItem");
                // Choosing Italian translates the device names in the data set as well as the
                // controls.
                Assert.Equal("Rivelatori", Rows(a, "Dispositivos")[0][1]);
                a.Click("portugueseToolStripMenuItem1");
                Assert.Equal("Cálculo de sistema", Box(a, "btnsystem"));
                Assert.Equal("Detectores", Rows(a, "Dispositivos")[0][1]);
                Assert.True(a.Get<ToolStripMenuItem>("portugueseToolStripMenuItem1").Checked);
                Assert.False(a.Get<ToolStripMenuItem>("italianoToolStripMenuItem").Checked);
            }
            using (App b = new App(keepData: true))
            {
                // Portuguese is stored as language 0, the column index the text lookups then use.
                Assert.Equal(0, b.Get<int>("lang"));
                Assert.Equal("Cálculo de sistema", Box(b, "btnsystem"));
                Assert.True(b.Get<ToolStripMenuItem>("portugueseToolStripMenuItem1").Checked);
            }
        }

        [Fact]
        public void The_loop_only_calculation_works_without_a_project()
        {
            using (App a = new App())
            {
                a.Click("btnlacos");
                Assert.Equal(1, a.Get<TabControl>("tabulador").TabCount);
                // Without a project there is only one tab, with 13 loop tabs.
                Assert.Equal(13, a.Get<TabControl>("tabLacos").TabCount);
                Assert.Contains("ZEOS-OPT", Items(a));
                a.Get<TabControl>("tabLacos").SelectedIndex = 4;
                App.Pump();
                a.Add("ZEOS-OPT", 2);
                // The fifth loop tab, at index 4, stores its devices under loop 5.
                Assert.Equal((short)5, Rows(a, "Lacos").Single()[1]);
                // Two entries use 2 addresses, and 2 plus 123 free make 125, the same sum as in
                // the loop test.
                Assert.Equal(new[] { "2", "2", "123", "0,4", "8" }, new[] { "txttotins", "txtdisloop", "txtmissloop", "txtquisloop", "txtalarmloop" }.Select(n => Box(a, n)));

                a.Click("btnmenu");
                Assert.True(a.Get<Panel>("pnlstart").Visible);
                Assert.True(a.Get<Button>("btnsystem").Visible);
                // Going back to the start empties the loop table and asks nothing, as there is no
                // project to save.
                Assert.Empty(Rows(a, "Lacos"));
                Assert.Empty(a.Boxes);
            }
        }

        [Fact]
        public void Unsaved_changes_are_asked_about_on_New_Home_and_Exit()
        {
            using (App a = new App().Project())
            {
                string question = a.Text(142) + "|" + a.Text(143);
                a.Get<TextBox>("refTextBox").Text = "X";
                a.Reply(DialogResult.Cancel);
                // Cancel on the unsaved-changes question leaves the project open with its two
                // tabs.
                a.Click("newToolStripMenuItem1");
                Assert.Equal(new[] { question }, a.Boxes);
                Assert.Equal(2, a.Get<TabControl>("tabulador").TabCount);

                a.Get<TextBox>("refTextBox").Text = "Y";
                a.Reply(DialogResult.Yes, DialogResult.OK);
                a.Click("exitToolStripMenuItem1");
                // Yes to save on Exit is answered with texts 142 and 145, as when no panel is
                // present, and the form stays open.
                Assert.Equal(new[] { question, question, a.Text(142) + "|" + a.Text(145) }, a.Boxes);
                Assert.True(a.Form.Visible);

                // Save first, then the Save dialog dismissed: nothing is opened, nothing closes.
                a.Tab(1);
                a.Add("JR-2L PANEL");
                a.Reply(DialogResult.Yes, DialogResult.Cancel);
                a.Click("openToolStripMenuItem1");
                // With a panel in, Yes to save and then Cancel on the save dialog adds two
                // dialogs, making 5, and nothing is opened.
                Assert.Equal(5, a.Boxes.Count);
                a.Reply(DialogResult.Yes, DialogResult.Cancel);
                a.Form.Close();
                App.Pump();
                // Closing the form does the same: two more dialogs, the form stays visible and the
                // changes are still unsaved.
                Assert.Equal(7, a.Boxes.Count);
                Assert.True(a.Form.Visible);
                Assert.True(a.Get<bool>("altera"));

                a.Reply(DialogResult.No);
                // No discards the changes; the start panel returns with no workspace and no family
                // selected.
                a.Click("btnmenu");
                Assert.Equal(8, a.Boxes.Count);
                Assert.True(a.Get<Panel>("pnlstart").Visible);
                Assert.False(a.Get<bool>("workspace"));
                Assert.False(a.Get<RadioButton>("rdbjunior").Checked);
            }
        }

        [Fact]
        public void The_cable_calculator_and_the_about_box_show_their_results()
        {
            using (App a = LoopTab())
            {
                string result = null;
                a.Reply((Action<Form>)(f =>
                {
                    f.Controls.Find("cmbseccao", true)[0].Text = "1,5";
                    ((NumericUpDown)f.Controls.Find("numcomprimento", true)[0]).Value = 1000;
                    result = f.Controls.Find("lblres", true)[0].Text;
                    f.Close();
                }));
                LinkLabel link = a.Get<LinkLabel>("linkLabel1");
                a.Raise("linkLabel1", "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
                Assert.Equal("Cable calculator|", a.Boxes.Single());
                // Section 1,5 with a length of 1000 gives 11,47 in the cable calculator.
                Assert.Equal("11,47", result);

                a.Reply((Action<Form>)(f =>
                {
                    result = f.Controls.Find("labelProductName", true)[0].Text + " " + f.Controls.Find("labelVersion", true)[0].Text;
                    f.Close();
                }));
                a.Click("aboutToolStripMenuItem1");
                Assert.Equal("About|", a.Boxes[1]);
                // The about box shows the product name and the assembly version of the Main form's
                // assembly.
                Assert.Equal("Loop Calculator Version " + typeof(Main).Assembly.GetName().Version, result);
            }
        }
    }
}
