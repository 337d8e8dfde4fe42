/*
 * Handles the main form's language, help and About menu items, and saves and loads a project as a
 * plain text file with one value per line. Each language handler stores its index in the Lang
 * table and writes it to the database through the table adapter. It then swaps the window title
 * prefix, retranslates the form with traduzirvisual, reselects tabs and rewrites the grid error
 * texts in the new language. escrever writes three header lines, the settings fields, the project
 * text fields and then six tables, each preceded by its row count. ler reads the same sequence
 * back, refills the Interface and Painel tables from the database according to the loaded
 * settings, and rebuilds the visible tab pages, so any field added to one method must be added to
 * the other at the same position with a matching conversion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


namespace Loop_Calculator
{
	public partial class Main:Form
	{
		
		/// <summary>
		/// Switches the interface to language index 0. The same index is stored in the Lang table,
		/// passed to textos and traduzirvisual, and shown by which menu item is checked; nothing
		/// happens when index 0 is already active.
		/// </summary>
		private void portugueseToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 0) {
                // Exactly one of the eight language items is left checked, so the menu behaves as
                // a radio group.
                portugueseToolStripMenuItem1.Checked = true;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                // valor keeps the tab index the user was on while the selection is moved away and
                // back below.
                int valor;

                // Row 0, column 0 of the Lang table holds the language index. EndEdit commits the
                // pending edit on the binding source before the adapter's Update writes the
                // changed row, so the choice is there on the next run.
                loopDataSet.Lang.Rows[0][0] = 0;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                // The title is rewritten only while it still starts with text 108 in the old
                // language. textos is called with lang before lang changes, which is why this
                // check comes ahead of the assignment below; a title set to a project name by
                // escrever or ler does not match and is left alone.
                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 0) + ": " + titulo;
                }

                // lang changes only after the title check and before traduzirvisual, which must
                // receive the new index.
                lang = 0;

                traduzirvisual(lang);

                // Moving the selection away and back makes the tab control raise its
                // selection-change events again, so code that runs on a tab change runs in the new
                // language. With tab 2 selected the sequence is 0 then 2, ending where the user
                // was.
                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    // With a single tab the same away-and-back is attempted with index 1 and then
                    // 0, ending on tab 0.
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                // Error texts are refreshed only while the second page of tabulador is showing; an
                // empty Sistema binding source leaves the grid untouched.
                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        // The grid indexer takes the column first, so this reads column 3 of row
                        // 0; when that value is empty the whole row gets SYSTEM_DATA_ERROR in the
                        // new language.
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        // Every column-3 cell that already carries an error text has it replaced
                        // by text 171 in the new language, so existing marks are retranslated and
                        // no new ones are added; cells without an error stay clear.
                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, with index 1 stored, checked and used for the
		/// translation.
		/// </summary>
		private void englishToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 1) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = true;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                int valor;

                // Index 1 goes into the Lang row and is saved before anything else is updated.
                loopDataSet.Lang.Rows[0][0] = 1;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                // The title check still uses the old lang; only afterwards does lang become 1.
                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 1) + ": " + titulo;
                }

                lang = 1;

                traduzirvisual(lang);

                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, this time for index 2.
		/// </summary>
		private void germanToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 2) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = true;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                int valor;

                loopDataSet.Lang.Rows[0][0] = 2;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                if (workspace) {
                    // Prefix compared in the previous language, replaced with text 108 for index
                    // 2.
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 2) + ": " + titulo;
                }

                lang = 2;

                traduzirvisual(lang);

                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, for index 3.
		/// </summary>
		private void norskToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 3) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = true;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                int valor;

                loopDataSet.Lang.Rows[0][0] = 3;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 3) + ": " + titulo;
                }

                lang = 3;

                traduzirvisual(lang);

                // The tab reselection again forces the selection-change events so tab content
                // follows the new language.
                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, for index 4.
		/// </summary>
		private void suomiToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 4) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = true;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                int valor;

                loopDataSet.Lang.Rows[0][0] = 4;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 4) + ": " + titulo;
                }

                lang = 4;

                traduzirvisual(lang);

                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                // Grid error texts are retranslated only when the second tab is active and the
                // Sistema source has rows.
                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, for index 5.
		/// </summary>
		private void svenskaToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 5) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = true;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = false;

                int valor;

                // Index 5 is written to the Lang row and then saved through the table adapter.
                loopDataSet.Lang.Rows[0][0] = 5;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 5) + ": " + titulo;
                }

                lang = 5;

                traduzirvisual(lang);

                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, for index 6.
		/// </summary>
		private void spanishlToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 6) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = true;
                italianoToolStripMenuItem.Checked = false;

                int valor;

                loopDataSet.Lang.Rows[0][0] = 6;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 6) + ": " + titulo;
                }

                // lang becomes 6 only after the title has been checked against the previous
                // language.
                lang = 6;

                traduzirvisual(lang);

                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Same sequence as the index 0 handler, for index 7.
		/// </summary>
		private void italianoToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			if (lang != 7) {
                portugueseToolStripMenuItem1.Checked = false;
                englishToolStripMenuItem1.Checked = false;
                germanToolStripMenuItem.Checked = false;
                norskToolStripMenuItem.Checked = false;
                suomiToolStripMenuItem.Checked = false;
                svenskaToolStripMenuItem.Checked = false;
                spanishlToolStripMenuItem.Checked = false;
                italianoToolStripMenuItem.Checked = true;

                int valor;

                // Index 7 is written to the Lang row and saved.
                loopDataSet.Lang.Rows[0][0] = 7;

                langBindingSource.EndEdit();
                langTableAdapter.Update(this.loopDataSet.Lang);

                if (workspace) {
                    if (Text.StartsWith(textos(108, lang)))
                        Text = textos(108, 7) + ": " + titulo;
                }

                lang = 7;

                traduzirvisual(lang);

                if (tabLacos.TabCount > 1) {
                    if (tabLacos.SelectedIndex == 0) {
                        tabLacos.SelectedIndex = 1;
                        tabLacos.SelectedIndex = 0;
                    } else if (tabLacos.SelectedIndex > 0) {
                        valor = tabLacos.SelectedIndex;
                        tabLacos.SelectedIndex = 0;
                        tabLacos.SelectedIndex = valor;
                    }
                } else if (tabLacos.TabCount == 1) {
                    tabLacos.SelectedIndex = 1;
                    tabLacos.SelectedIndex = 0;
                }

                if (workspace && tabulador.SelectedIndex == 1) {
                    if (sistemaBindingSource.Count == 0) {

                    } else {
                        if (sistemaDataGridView[3, 0].Value.ToString() == "")
                            sistemaDataGridView.Rows[0].ErrorText = textos(Textos.SYSTEM_DATA_ERROR, lang);

                        for (int i = 0; i < sistemaBindingSource.Count; i++) {
                            if (sistemaDataGridView[3, i].ErrorText != "")
                                sistemaDataGridView[3, i].ErrorText = textos(171, lang);
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Opens the help file whose name is text 126 in the current language, taken from the
		/// Config folder under the application's startup directory, so each language can point to
		/// its own file.
		/// </summary>
		private void contentsToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			try {
                helpProcess.StartInfo.FileName = Application.StartupPath + "\\Config\\" + textos(126, lang);
                helpProcess.Start();
            } catch {
                // Any failure to start the process, such as a missing file, shows message 30
                // instead of letting the exception escape the click handler.
                message(30);
            }
		}
		
		private void aboutToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			// The About dialog receives texts 104, 105 and 106 in the current language together
			// with titulo; ShowDialog blocks until it is closed.
			AboutBox1 acercade = new AboutBox1(textos(104, lang), titulo, textos(105, lang), textos(106, lang));
			acercade.ShowDialog();
		}


        /// <summary>
        /// Writes the project to the path in saveFileDialog1, one value per line, in exactly the
        /// order ler reads it back.
        /// </summary>
        private void escrever()
        {
            Assembly assembly = this.GetType().Assembly;

            // A StreamWriter opened on a path replaces any existing content of that file.
            SW = new StreamWriter(saveFileDialog1.FileName);

            // Copying the path into openFileDialog1 lets SafeFileName give the bare file name, and
            // leaves both dialogs on the same file.
            openFileDialog1.FileName = saveFileDialog1.FileName;

            string caminho = openFileDialog1.SafeFileName;
            int lenght = caminho.Length;
            // The last four characters of the file name are dropped for the title; "project1.abc"
            // gives "project1: " followed by titulo.
            Text = caminho.Remove(lenght - 4, 4) + ": " + titulo;

            // Three header lines (titulo, full path, assembly version); ler reads and discards
            // them.
            SW.WriteLine(titulo);
            SW.WriteLine(saveFileDialog1.FileName);
            SW.WriteLine(assembly.GetName().Version);

            // Settings in the order central, numlacostotal, mainpanel, panelmain, mainterface,
            // intermain; ler parses them back as Int16, Int32, string, Boolean, string and
            // Boolean.
            SW.WriteLine(central);

            SW.WriteLine(numlacostotal);
            SW.WriteLine(mainpanel);
            SW.WriteLine(panelmain);
            SW.WriteLine(mainterface);
            SW.WriteLine(intermain);

            // Project text fields; the date is saved as the picker's displayed text.
            SW.WriteLine(refTextBox.Text);
            SW.WriteLine(nomeTextBox.Text);
            SW.WriteLine(dataDateTimePicker.Text);
            SW.WriteLine(localTextBox.Text);
            SW.WriteLine(autorTextBox.Text);
            SW.WriteLine(instTextBox.Text);

            // The line count goes first because the notes text may span several lines: three lines
            // of notes give "3" and then those three lines. With no notes the count is 0 and
            // WriteLine still writes one empty line, which ler consumes.
            SW.WriteLine(obsTextBox.Lines.Length);
            SW.WriteLine(obsTextBox.Text);


            // Each table follows one pattern: remember the binding source's filter, remove it so
            // Count covers every row, write that count, write each DataTable row field by field,
            // then restore the filter. With the filter in place the count could be lower than the
            // number of rows written, and ler would then read row fields as the next count.
            filtro = sistemaBindingSource.Filter;
            sistemaBindingSource.RemoveFilter();

            SW.WriteLine(sistemaBindingSource.Count);
            if (sistemaBindingSource.Count > 0) {

                // Fourteen fields per Sistema row, columns 0 to 13 in order.
                foreach (DataRow registo in loopDataSet.Sistema.Rows) {
                    SW.WriteLine(registo[0]);
                    SW.WriteLine(registo[1]);
                    SW.WriteLine(registo[2]);
                    SW.WriteLine(registo[3]);
                    SW.WriteLine(registo[4]);
                    SW.WriteLine(registo[5]);
                    SW.WriteLine(registo[6]);
                    SW.WriteLine(registo[7]);
                    SW.WriteLine(registo[8]);
                    SW.WriteLine(registo[9]);
                    SW.WriteLine(registo[10]);
                    SW.WriteLine(registo[11]);
                    SW.WriteLine(registo[12]);
                    SW.WriteLine(registo[13]);
                }
            }
            sistemaBindingSource.Filter = filtro;
            filtro = sistemaInterfaceBindingSource.Filter;
            sistemaInterfaceBindingSource.RemoveFilter();

            SW.WriteLine(sistemaInterfaceBindingSource.Count);
            if (sistemaInterfaceBindingSource.Count > 0) {

                // SistemaInterface columns are written in the order 0, 2, 3, 1, 4; ler assigns
                // them in that same order, so the two must stay aligned.
                foreach (DataRow registo in loopDataSet.SistemaInterface.Rows) {
                    SW.WriteLine(registo[0]);
                    SW.WriteLine(registo[2]);
                    SW.WriteLine(registo[3]);
                    SW.WriteLine(registo[1]);
                    SW.WriteLine(registo[4]);
                }
            }
            sistemaInterfaceBindingSource.Filter = filtro;
            filtro = sirenesBindingSource.Filter;
            sirenesBindingSource.RemoveFilter();

            SW.WriteLine(sirenesBindingSource.Count);
            if (sirenesBindingSource.Count > 0) {

                // Five fields per Sirenes row, columns 0 to 4.
                foreach (DataRow registo in loopDataSet.Sirenes.Rows) {
                    SW.WriteLine(registo[0]);
                    SW.WriteLine(registo[1]);
                    SW.WriteLine(registo[2]);
                    SW.WriteLine(registo[3]);
                    SW.WriteLine(registo[4]);
                }
            }
            sirenesBindingSource.Filter = filtro;
            filtro = acessoriosBindingSource.Filter;
            acessoriosBindingSource.RemoveFilter();

            SW.WriteLine(acessoriosBindingSource.Count);
            if (acessoriosBindingSource.Count > 0) {

                // Six fields per Acessorios row, columns 0 to 5.
                foreach (DataRow registo in loopDataSet.Acessorios.Rows) {
                    SW.WriteLine(registo[0]);
                    SW.WriteLine(registo[1]);
                    SW.WriteLine(registo[2]);
                    SW.WriteLine(registo[3]);
                    SW.WriteLine(registo[4]);
                    SW.WriteLine(registo[5]);
                }
            }
            acessoriosBindingSource.Filter = filtro;
            filtro = lacosBindingSource.Filter;
            lacosBindingSource.RemoveFilter();

            SW.WriteLine(lacosBindingSource.Count);
            if (lacosBindingSource.Count > 0) {

                // Only columns 0 to 6 of each Lacos row are written; column 7 is left out and ler
                // fills it with Properties.Resources.Null.
                foreach (DataRow registo in loopDataSet.Lacos.Rows) {
                    SW.WriteLine(registo[0]);
                    SW.WriteLine(registo[1]);
                    SW.WriteLine(registo[2]);
                    SW.WriteLine(registo[3]);
                    SW.WriteLine(registo[4]);
                    SW.WriteLine(registo[5]);
                    SW.WriteLine(registo[6]);
                }
            }
            lacosBindingSource.Filter = filtro;
            filtro = lacoBindingSource.Filter;
            lacoBindingSource.RemoveFilter();

            SW.WriteLine(lacoBindingSource.Count);
            if (lacoBindingSource.Count > 0) {

                // Eleven fields per Laco row, columns 0 to 10.
                foreach (DataRow registo in loopDataSet.Laco.Rows) {
                    SW.WriteLine(registo[0]);
                    SW.WriteLine(registo[1]);
                    SW.WriteLine(registo[2]);
                    SW.WriteLine(registo[3]);
                    SW.WriteLine(registo[4]);
                    SW.WriteLine(registo[5]);
                    SW.WriteLine(registo[6]);
                    SW.WriteLine(registo[7]);
                    SW.WriteLine(registo[8]);
                    SW.WriteLine(registo[9]);
                    SW.WriteLine(registo[10]);
                }
            }
            lacoBindingSource.Filter = filtro;

            // Closing flushes the buffered writer; altera is cleared only after the whole file has
            // been written.
            SW.Close();

            altera = false;
        }

        /// <summary>
        /// Loads a project from openFileDialog1 in the order escrever writes it. It first clears
        /// tabulador's pages and calls iniciarsistema(true), then rebuilds the tab pages to match
        /// the loaded settings.
        /// </summary>
        private void ler()
        {
            tabulador.TabPages.Clear();
            iniciarsistema(true);

            SR = new StreamReader(openFileDialog1.FileName);

            // Pointing saveFileDialog1 at the loaded file makes a later save write back to the
            // same file.
            saveFileDialog1.FileName = openFileDialog1.FileName;

            int numero;

            string caminho = openFileDialog1.SafeFileName;
            int lenght = caminho.Length;
            // Same title rule as in escrever: the file name minus its last four characters, then
            // titulo.
            Text = caminho.Remove(lenght - 4, 4) + ": " + titulo;

            // Title, path and version from the header are read and discarded.
            SR.ReadLine();
            SR.ReadLine();
            SR.ReadLine();

            // central 1 clears rdbjuno and 2 sets it; any other value leaves the radio button
            // unchanged. central also picks the database queries below and, when 0, limits the
            // tabs to the first page.
            central = Convert.ToInt16(SR.ReadLine());
            if (central == 1) {
                rdbjuno.Checked = false;
            } else if (central == 2) {
                rdbjuno.Checked = true;
            }

            numlacostotal = Convert.ToInt32(SR.ReadLine());
            // Counts below ten get a leading zero, so 7 shows as "07" and 12 as "12".
            if (numlacostotal < 10)
                lbltotalacos.Text = "0" + numlacostotal.ToString();
            else
                lbltotalacos.Text = numlacostotal.ToString();
            mainpanel = SR.ReadLine();
            panelmain = Convert.ToBoolean(SR.ReadLine());
            mainterface = SR.ReadLine();
            intermain = Convert.ToBoolean(SR.ReadLine());

            // Interface and Painel come from the database, not the file. central picks the
            // Interface query, and central with panelmain picks one of four Painel queries, each
            // followed by colocarpainel; for central outside 1 and 2 neither table is refilled.
            if (central == 1) {
                interfaceTableAdapter.FillByInt(loopDataSet.Interface);
            } else if (central == 2) {
                interfaceTableAdapter.FillByINTADV(loopDataSet.Interface);
            }
            if (panelmain && central == 1) {
                painelTableAdapter.FillByJuniorRep(this.loopDataSet.Painel);
                colocarpainel();
            } else if (panelmain && central == 2) {
                painelTableAdapter.FillByJunoRep(this.loopDataSet.Painel);
                colocarpainel();
            } else if (!panelmain && central == 1) {
                painelTableAdapter.FillByJuniorMain(this.loopDataSet.Painel);
                colocarpainel();
            } else if (!panelmain && central == 2) {
                painelTableAdapter.FillByJunoMain(this.loopDataSet.Painel);
                colocarpainel();
            }


            // Text fields in the order escrever wrote them; the date is restored through the
            // picker's Text property.
            refTextBox.Text = SR.ReadLine();
            nomeTextBox.Text = SR.ReadLine();
            dataDateTimePicker.Text = SR.ReadLine();
            localTextBox.Text = SR.ReadLine();
            autorTextBox.Text = SR.ReadLine();
            instTextBox.Text = SR.ReadLine();

            // The notes count says how many lines to read next. A count of 0 still has its single
            // empty line, which is read and dropped so the next count lands on the right line.
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero == 0) {
                SR.ReadLine();
            } else if (numero != 0) {
                string[] observacoes = new string[numero];

                for (int i = 0; i < numero; i++)
                    observacoes[i] = SR.ReadLine();

                obsTextBox.Lines = observacoes;
            }

            // Each table block starts with a row count parsed as Int16, so a count above 32767
            // throws OverflowException. Numbers were written with ToString and are read with
            // Convert, both under the current culture, so saving and loading need the same decimal
            // separator.
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero > 0) {
                for (int i = 0; i < numero; i++) {
                    DataRow row = loopDataSet.Sistema.NewRow();

                    row[0] = Convert.ToInt32(SR.ReadLine()); //idsistema
                    row[1] = Convert.ToInt32(SR.ReadLine()); //ordem
                    row[2] = Convert.ToInt16(SR.ReadLine()); //numlacos
                    row[3] = SR.ReadLine(); //painel
                    row[4] = Convert.ToSingle(SR.ReadLine()); //iquis
                    row[5] = Convert.ToSingle(SR.ReadLine()); //ialarm
                    row[6] = Convert.ToSingle(SR.ReadLine()); //iaux
                    row[7] = Convert.ToSingle(SR.ReadLine()); //tempomanut
                    row[8] = Convert.ToSingle(SR.ReadLine()); //tempoalarme
                    row[9] = Convert.ToSingle(SR.ReadLine()); //bateria
                    row[10] = Convert.ToBoolean(SR.ReadLine()); //falha
                    row[11] = Convert.ToBoolean(SR.ReadLine()); //falhasirenes
                    row[12] = Convert.ToBoolean(SR.ReadLine()); //falhaoutra
                    row[13] = Convert.ToSingle(SR.ReadLine()); //idpainel

                    loopDataSet.Sistema.Rows.Add(row);
                }
                // siscol0linha is the idsistema of the first loaded Sistema row, and insiscol is
                // one more than that of the last row. For rows with ids 1, 2 and 5 that gives 1
                // and 6; with no Sistema rows both are 0.
                siscol0linha = Convert.ToInt32(loopDataSet.Sistema.Rows[0].ItemArray.GetValue(0));
                insiscol = Convert.ToInt32(loopDataSet.Sistema.Rows[numero - 1].ItemArray.GetValue(0));
                insiscol++;

            } else {
                insiscol = siscol0linha = 0;
            }
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero > 0) {
                for (int i = 0; i < numero; i++) {
                    DataRow row = loopDataSet.SistemaInterface.NewRow();

                    // Fields are assigned in the order 0, 2, 3, 1, 4 because escrever writes them
                    // in that order.
                    row[0] = Convert.ToInt32(SR.ReadLine()); //idsistema
                    row[2] = SR.ReadLine(); //interface
                    row[3] = Convert.ToSingle(SR.ReadLine()); //corrente
                    row[1] = Convert.ToSingle(SR.ReadLine()); //quantidade
                    row[4] = Convert.ToSingle(SR.ReadLine()); //idinterface

                    loopDataSet.SistemaInterface.Rows.Add(row);
                }
                // The child grid opens filtered to the first system; with siscol0linha 1 the
                // filter is "idsistema=1". A table with no rows in the file keeps its current
                // filter.
                sistemaInterfaceBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
            }
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero > 0) {
                for (int i = 0; i < numero; i++) {
                    DataRow row = loopDataSet.Sirenes.NewRow();

                    row[0] = Convert.ToInt32(SR.ReadLine()); //idsistema
                    row[1] = Convert.ToInt16(SR.ReadLine()); //quantidade
                    row[2] = SR.ReadLine(); //modelo
                    row[3] = Convert.ToSingle(SR.ReadLine()); //iquis
                    row[4] = Convert.ToSingle(SR.ReadLine()); //ialarm

                    loopDataSet.Sirenes.Rows.Add(row);
                }
                // Sirenes is filtered to the first system in the same way.
                sirenesBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
            }
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero > 0) {
                for (int i = 0; i < numero; i++) {
                    DataRow row = loopDataSet.Acessorios.NewRow();

                    row[0] = Convert.ToInt32(SR.ReadLine()); //idsistema
                    row[1] = Convert.ToInt16(SR.ReadLine()); //quantidade
                    row[2] = SR.ReadLine(); //modelo
                    row[3] = Convert.ToSingle(SR.ReadLine()); //iquis
                    row[4] = Convert.ToSingle(SR.ReadLine()); //ialarm
                    row[5] = Convert.ToSingle(SR.ReadLine()); //iddispositivo

                    loopDataSet.Acessorios.Rows.Add(row);
                }
                // Acessorios is filtered to the first system in the same way.
                acessoriosBindingSource.Filter = "idsistema=" + siscol0linha.ToString();
            }
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero > 0) {
                for (int i = 0; i < numero; i++) {
                    DataRow row = loopDataSet.Lacos.NewRow();

                    row[0] = Convert.ToInt32(SR.ReadLine()); //idsistema
                    row[1] = Convert.ToInt16(SR.ReadLine()); //Numero do Loop
                    row[2] = Convert.ToInt16(SR.ReadLine()); //quantidade
                    row[3] = SR.ReadLine(); //grupo
                    row[4] = SR.ReadLine(); //dispositivo
                    row[5] = Convert.ToSingle(SR.ReadLine()); //iquis
                    row[6] = Convert.ToSingle(SR.ReadLine()); //ialarm
                    // Column 7 is not in the file, so every loaded Lacos row gets
                    // Properties.Resources.Null.
                    row[7] = Properties.Resources.Null; //imagem

                    loopDataSet.Lacos.Rows.Add(row);
                }
            }
            // Laco rows are added with no filter set here.
            numero = Convert.ToInt16(SR.ReadLine());
            if (numero > 0) {
                for (int i = 0; i < numero; i++) {
                    DataRow row = loopDataSet.Laco.NewRow();

                    row[0] = Convert.ToInt32(SR.ReadLine()); //idsistema
                    row[1] = Convert.ToInt16(SR.ReadLine()); //numlaco
                    row[2] = Convert.ToSingle(SR.ReadLine()); //seccao
                    row[3] = Convert.ToInt16(SR.ReadLine()); //comprimento
                    row[4] = Convert.ToInt16(SR.ReadLine()); //tap
                    row[5] = Convert.ToBoolean(SR.ReadLine()); //Teste de chão
                    row[6] = Convert.ToBoolean(SR.ReadLine()); //Teste de curto
                    row[7] = Convert.ToBoolean(SR.ReadLine()); //falha
                    row[8] = Convert.ToSingle(SR.ReadLine()); //iquis
                    row[9] = Convert.ToSingle(SR.ReadLine()); //ialarm
                    row[10] = SR.ReadLine(); //observacoes

                    loopDataSet.Laco.Rows.Add(row);
                }
            }

            SR.Close();
            // Only the first Laco row decides the section choice, because of the break. Its column
            // 2 below 3 selects rdButtom1 with seccao 79, above 3 selects rdButtom2 with seccao
            // 80, and exactly 3 changes neither. The block runs only when lacosBindingSource has
            // rows, and does nothing if the Laco table is empty.
            if (lacosBindingSource.Count > 0) {
                foreach (DataRow registo in loopDataSet.Laco.Rows) {

                    if (Convert.ToSingle(registo[2]) < 3) {
                        rdButtom1.Checked = true;
                        seccao = 79;
                    } else if (Convert.ToSingle(registo[2]) > 3) {
                        rdButtom2.Checked = true;
                        seccao = 80;
                    }
                    break;
                }
            }

            // central 0 shows only tabPage1. Otherwise tabPage2 is added as well, and tabPage3 too
            // when there is at least one Sistema row and panelmain is true.
            if (central == 0)
                tabulador.TabPages.Add(tabPage1);
            else if (sistemaBindingSource.Count == 0 || (sistemaBindingSource.Count > 0 && !panelmain))
                tabulador.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2 });
            else if (sistemaBindingSource.Count > 0 && panelmain)
                tabulador.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3 });

            // The first page is selected whatever pages were added.
            tabulador.SelectedIndex = 0;

            // The limits and the battery are worked out as on the System tab, so a report made
            // straight after opening has them.
            verificar_limites();
            esconderbotoes();

            // Focus goes to the reference box once the form is filled.
            refTextBox.Select();

            // altera is cleared last, after every field and row has been set.
            altera = false;
        }
    }
}
