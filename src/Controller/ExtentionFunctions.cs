/*
 * Extension and helper methods for a WinForms desktop program: input filters and focus
 * highlighting for controls, enum description lookup, Persian calendar formatting, Base64 image
 * conversion and Stimulsoft report adjustments. The least obvious part keeps a DataGridView's
 * selection in step with a search TextBox. GridSaveSelectedRow registers a GridSelected entry in
 * the shared static GridSelecteds list and restores the remembered row when the data source
 * changes. TxtSearch routes arrow and page keys typed in the box to KeyPressUp, KeyPressDown and
 * GridPageUpDown. Those helpers move the current row, then call the grid's own click and selection
 * handlers through RiseEvent, so the handlers from GridSaveSelectedRow record the new row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using System.Text.RegularExpressions;
using System.IO;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using System.Globalization;
using System.Drawing.Imaging;

namespace Controller
{
    public static class ExtentionFunctions
    {
        /// <summary>
        /// Shared by every form for the life of the process. Entries are found by grid Name with
        /// FirstOrDefault, so grids with the same name share the first matching entry.
        /// GridSaveSelectedRow adds entries, and they are removed when the owning form closes.
        /// </summary>
        static List<GridSelected> GridSelecteds = new List<GridSelected>();
        /// <summary>
        /// On an empty sequence this returns an empty table with Template's schema, where
        /// DataTableExtensions.CopyToDataTable would throw and CheckRows returns null. The source
        /// is enumerated twice, once by Any and once by the copy, so a deferred query runs twice.
        /// </summary>
        public static DataTable CopyToDataTable<T>(this IEnumerable<T> source, DataTable Template) where T : DataRow
        {
            if (!source.Any())
            {
                return Template.Clone();
            }
            return source.CopyToDataTable();
        }

        /// <summary>
        /// Creates a new T through its public parameterless constructor, then copies every writable
        /// public instance property of the static type T except WindowTarget. Event handlers are
        /// not copied. Because Parent is writable, the copy is placed in the same container as the
        /// original.
        /// </summary>
        public static T Clone<T>(this T controlToClone) where T : Control
        {
            PropertyInfo[] controlProperties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            T instance = Activator.CreateInstance<T>();

            foreach (PropertyInfo propInfo in controlProperties)
            {
                if (propInfo.CanWrite)
                    if (propInfo.Name != "WindowTarget")
                        propInfo.SetValue(instance, propInfo.GetValue(controlToClone, null), null);
            }
            return instance;
        }


        /// <summary>
        /// The getter creates this lazily on first use. Assigning null makes the next read create a
        /// fresh, empty collection.
        /// </summary>
        private static ComboBoxOpenSelectCollection _OpenSelecteds = null;
        public static ComboBoxOpenSelectCollection OpenSelecteds
        {
            get
            {
                if (_OpenSelecteds == null)
                    _OpenSelecteds = new ComboBoxOpenSelectCollection();
                return _OpenSelecteds;
            }
            set
            {
                _OpenSelecteds = value;
            }
        }

        /// <summary>
        /// Records the form and combo box pair, then hooks handlers that set flags on that pair's
        /// entry: isDrropedDown when the list closes, isUpDown for Up or Down, and isEnter for
        /// Return. Each handler looks the entry up through the collection's form-and-combo indexer
        /// when it fires. A null argument registers nothing.
        /// </summary>
        public static void AddComboBoxOpenSelected(this Form frm, ComboBox cmb)
        {
            if (frm == null || cmb == null) return;
            OpenSelecteds.CmbOpenSelect.Add(new ComboBoxOpenSelect
            {
                Cmb = cmb,
                Frm = frm
            });

            cmb.DropDownClosed += delegate
            {
                OpenSelecteds[frm, cmb].isDrropedDown = true;
            };


            // Here e is the sender and s holds the key arguments. Only KeyData is compared, so a
            // combination with a modifier, such as Shift+Down, matches neither branch.
            cmb.PreviewKeyDown += delegate(object e, PreviewKeyDownEventArgs s)
            {
                if (s.KeyData == Keys.Up || s.KeyData == Keys.Down)
                {
                    OpenSelecteds[frm, cmb].isUpDown = true;
                }
                else if (s.KeyData == Keys.Return)
                {
                    OpenSelecteds[frm, cmb].isEnter = true;
                }
            };
        }


        /// <summary>
        /// Yields elements lazily in source order and keeps only the first element for each key,
        /// because HashSet.Add returns false for a key already seen. For example, keys 1, 2, 1, 3
        /// yield the elements at positions 0, 1 and 3.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>
            (this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            HashSet<TKey> knownKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                if (knownKeys.Add(keySelector(element)))
                    yield return element;
            }
        }


        /// <summary>
        /// Empties the business objects store and blanks every dictionary variable, clearing both
        /// its string Value and its ValueObject, so no data from a previous fill remains.
        /// </summary>
        public static void ResetReportMrt(this StiReport Report)
        {
            Report.BusinessObjectsStore.Clear();
            Report.Dictionary.Variables.OfType<StiVariable>().ToList().ForEach(p =>
            {
                p.Value = "";
                p.ValueObject = null;
            });
        }

        /// <summary>
        /// Reuses the component named TextSib when GetComponentByName finds it; otherwise it
        /// creates one and adds it to the first page. Every property is then reassigned, so
        /// repeated calls end with the same layout whatever the component held before. The report
        /// needs at least one page, or Pages[0] throws.
        /// </summary>
        public static void CheckReport(this StiReport stiReport)
        {
            StiText textSib;
            StiPage pag = stiReport.Pages[0];
            textSib = stiReport.GetComponentByName("TextSib") as StiText;
            if (textSib == null)
            {
                textSib = new StiText();
                textSib.Page = pag;
                textSib.Parent = pag;
                pag.Components.Add(textSib);
            }
            // The rectangle starts at x -0.6 and is 0.6 wide, so it ends at x 0, just left of the
            // page origin.
            textSib.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(-0.6, 5.2, 0.6, 6.8);
            textSib.Name = "TextSib";
            textSib.Text = "نرم افزار حسابداری آریا - شرکت نرم افزاری نمونه";
            textSib.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            textSib.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            textSib.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black), false);
            textSib.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            textSib.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textSib.Guid = null;
            textSib.Indicator = null;
            textSib.Interaction = null;
            textSib.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textSib.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            // The 90 is the rotation angle, so the fixed caption set above runs vertically along
            // the strip.
            textSib.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 90, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
        }

        /// <summary>
        /// Finds the owning Form by walking up the Parent chain; if there is none, nothing is
        /// hooked or registered. Otherwise it attaches handlers that update this grid's
        /// GridSelected entry, then adds the entry. The handlers look the entry up by grid Name
        /// only when they fire, so adding it last still works. _isTabEnter is stored for the Enter
        /// handling in TxtSearch.
        /// </summary>
        public static void GridSaveSelectedRow(this DataGridView g, bool _isTabEnter = true)
        {
            Form frm = null;
            Control c = g;
            while (frm == null && c != null)
            {
                frm = c as Form;
                c = c.Parent;
            }

            if (frm != null)
            {
                // Drops the entry when the form closes, so a later grid with the same name starts
                // with nothing remembered.
                frm.FormClosing += new FormClosingEventHandler((s, e) =>
                {
                    GridSelected n = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
                    if (n != null) GridSelecteds.Remove(n);
                });

                
                // MouseUp, CellMouseClick and CellClick each store the row the user reached and
                // the top visible row. Header clicks report RowIndex -1 and are ignored.
                g.MouseUp += new MouseEventHandler((s, e) =>
                {
                    GridSelected n = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
                    if (n != null && g.CurrentRow != null)
                    {
                        n.SelectedRow = g.CurrentRow.Index;
                        n.FirstDisplayRow = g.FirstDisplayedScrollingRowIndex;
                    }
                });

                g.CellMouseClick += new DataGridViewCellMouseEventHandler((s, e) =>
                {
                    GridSelected n = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
                    if (n != null && e.RowIndex != -1)
                    {
                        n.SelectedRow = e.RowIndex;
                        n.FirstDisplayRow = g.FirstDisplayedScrollingRowIndex;
                    }
                });

                g.CellClick += new DataGridViewCellEventHandler((s, e) =>
                {
                    GridSelected n = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
                    if (n != null && e.RowIndex != -1)
                    {
                        n.SelectedRow = e.RowIndex;
                        n.FirstDisplayRow = g.FirstDisplayedScrollingRowIndex;
                    }
                });

                // Restores the remembered position after the grid is rebound. Example: with
                // SelectedRow 5, FirstDisplayRow 2 and 10 rows, row 5 is selected, the grid
                // scrolls so row 2 is on top, and row 5's first visible cell becomes current. With
                // only 3 rows the first test fails, and since 5 is neither -1 nor 0, nothing
                // changes. The grid needs a visible column, or FirstOrDefault yields null and
                // .Index throws.
                g.DataSourceChanged += new EventHandler((s, e) =>
                {
                    GridSelected n = GridSelecteds.FirstOrDefault(p => p.Grid.Name == g.Name);
                    if (n != null && n.SelectedRow != -1 && n.Grid.Rows.Count > 0 && n.Grid.Rows.Count > n.SelectedRow)
                    {
                        n.Grid.Rows[n.SelectedRow].Selected = true;
                        n.Grid.FirstDisplayedScrollingRowIndex = n.FirstDisplayRow;
                        n.Grid.CurrentCell = n.Grid[n.Grid.Columns.OfType<DataGridViewColumn>().FirstOrDefault(p => p.Visible).Index, n.SelectedRow];
                    }
                    else
                    {
                        if (n != null && (n.SelectedRow == -1 || n.SelectedRow == 0))
                        {
                            if (n.Grid.RowCount > 0)
                            {
                                n.Grid.Rows[0].Selected = true;
                                n.Grid.FirstDisplayedScrollingRowIndex = 0;
                                n.Grid.CurrentCell = n.Grid[n.Grid.Columns.OfType<DataGridViewColumn>().FirstOrDefault(p => p.Visible).Index, 0];
                            }
                        }
                    }
                });

                // -1 for both indexes means nothing is remembered yet, which sends
                // DataSourceChanged to its row-0 branch.
                GridSelecteds.Add(new GridSelected
                {
                    Grid = g,
                    SelectedRow = -1,
                    FirstDisplayRow = -1,
                    isTabEnter = _isTabEnter
                });
            }
        }

        /// <summary>
        /// Gives the box a yellow background while it has focus and a white one after leaving. An
        /// AccessibleName of "#" opts the control out. Returns the same box so calls can be
        /// chained, such as txt.TextBoxEvents().TxtNumeric().
        /// </summary>
        public static TextBox TextBoxEvents(this TextBox txt)
        {
            if (txt.AccessibleName != "#")
            {
                txt.Enter += delegate
                {
                    txt.BackColor = Color.FromArgb(255, 255, 111);
                };

                txt.Leave += delegate
                {
                    txt.BackColor = Color.White;
                };
            }
            return txt;
        }
        /// <summary>
        /// Uses the same focus colour as TextBoxEvents and adds a 2-pixel red flat border while
        /// focused. On leave the style returns to Standard with a fully transparent border colour.
        /// </summary>
        public static CheckBox CheckBoxEvents(this CheckBox chb)
        {
            if (chb.AccessibleName != "#")
            {
                chb.Enter += delegate
                {
                    chb.BackColor = Color.FromArgb(255, 255, 111);

                    chb.FlatStyle = FlatStyle.Flat;
                    chb.FlatAppearance.BorderColor = Color.Red;
                    chb.FlatAppearance.BorderSize = 2;
                };

                chb.Leave += delegate
                {
                    chb.BackColor = Color.White;
                    chb.FlatStyle = FlatStyle.Standard;
                    chb.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
                    chb.FlatAppearance.BorderSize = 1;
                };
            }
            return chb;
        }
        /// <summary>
        /// Works like CheckBoxEvents, for radio buttons, including the "#" opt-out.
        /// </summary>
        public static RadioButton RadioButtonEvents(this RadioButton rb)
        {
            if (rb.AccessibleName != "#")
            {
                rb.Enter += delegate
                {
                    rb.BackColor = Color.FromArgb(255, 255, 111);

                    rb.FlatStyle = FlatStyle.Flat;
                    rb.FlatAppearance.BorderColor = Color.Red;
                    rb.FlatAppearance.BorderSize = 2;
                };

                rb.Leave += delegate
                {
                    rb.BackColor = Color.White;
                    rb.FlatStyle = FlatStyle.Standard;
                    rb.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
                    rb.FlatAppearance.BorderSize = 1;
                };
            }
            return rb;
        }
        /// <summary>
        /// Unlike the other highlighters, this one has no "#" opt-out. It also fixes the drop-down
        /// list height at 220 pixels.
        /// </summary>
        public static ComboBox CmbEvents(this ComboBox cmb)
        {
            cmb.Enter += delegate
            {
                cmb.BackColor = Color.FromArgb(255, 255, 111);
            };

            cmb.Leave += delegate
            {
                cmb.BackColor = Color.White;
            };
            cmb.DropDownHeight = 220;
            return cmb;
        }

        public static TextBox TxtNumeric(this TextBox txt)
        {
            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                // Setting Handled to true is what blocks the key. Only digits and control keys
                // such as Backspace get through.
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            };
            return txt;
        }
        public static TextBox TxtNumericWithDash(this TextBox txt)
        {
            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '-');
            };
            return txt;
        }
        public static TextBox TxtNumericWithSlash(this TextBox txt)
        {
            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '/');
            };
            return txt;
        }
        /// <summary>
        /// Allows digits, control keys and one decimal point. The point is refused while the text
        /// is blank. For example, "12" accepts '.', but "12.5" refuses a second one. The check
        /// looks at the whole text, so a point inside the current selection still blocks typing
        /// another.
        /// </summary>
        public static TextBox TxtNumericFloat(this TextBox txt)
        {
            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                if (txt.Text.Trim() == "" && e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }


                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == '.' && (!txt.Text.Any(p => p == '.'))));
            };
            return txt;
        }
        /// <summary>
        /// Only limits the characters to digits and dots. Whether the text forms an address can be
        /// checked with IsIpAddress.
        /// </summary>
        public static TextBox TxtIpAddress(this TextBox txt)
        {
            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.');
            };
            return txt;
        }
        /// <summary>
        /// Reformats the text with thousands separators on every change; typing 1234 gives "1,234"
        /// with the caret at the end, and the separator comes from the current culture. Setting
        /// Text raises TextChanged again, where the formatted value parses back to the same string.
        /// A lone "0" returns early because "#,###" formats zero as an empty string.
        /// </summary>
        public static TextBox TxtPrice(this TextBox txt)
        {

            txt.TextChanged += delegate(object s, EventArgs e)
            {
                if (txt.Text == "0")
                {
                    txt.Text = "0";
                    return;
                }
                decimal output;
                if (decimal.TryParse(txt.Text, out output))
                {
                    string amount = output.ToString("#,###");
                    txt.Text = amount;
                    txt.SelectionStart = txt.Text.Length;
                }
            };

            txt.KeyPress += delegate (object s, KeyPressEventArgs e)
            {
                e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            };
            return txt;
        }


        /// <summary>
        /// Lets the user keep typing in a search box while moving through a grid. Keys pressed in
        /// the box move the grid's current row and hand focus back to the box. Keys pressed in the
        /// grid return focus to the box. The Enter handling needs a GridSelected entry from
        /// GridSaveSelectedRow.
        /// </summary>
        public static TextBox TxtSearch(this TextBox txt, DataGridView grid)
        {
            grid.KeyDown += delegate(object s, KeyEventArgs e)
            {
                GridSelected g = GridSelecteds.FirstOrDefault(p => p.Grid.Name == grid.Name);
                if (g != null)
                {
                    // Applies only to a tracked grid with isTabEnter set, when Enter is pressed on
                    // a row other than the first. The row above becomes current and focus returns
                    // to the box; for example, Enter on row 4 leaves row 3 selected.
                    if (g.isTabEnter && (e.KeyData == Keys.Enter && g.Grid.CurrentRow != null && g.Grid.CurrentRow.Index - 1 >= 0))
                    {
                        g.Grid.Rows[g.Grid.CurrentRow.Index - 1].Selected = true;
                        g.Grid.CurrentCell = g.Grid[g.Grid.Columns.OfType<DataGridViewColumn>().FirstOrDefault(p => p.Visible).Index, g.Grid.CurrentRow.Index - 1];
                        txt.Focus();
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    txt.Focus();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    txt.Focus();
                }
                else if (e.KeyData == Keys.PageUp)
                {
                    if (grid.RowCount > 0)
                    {
                        txt.Focus();
                        SendKeys.Send("{PGUP}");
                    }
                }
                else if (e.KeyData == Keys.PageDown)
                {
                    if (grid.RowCount > 0)
                    {
                        txt.Focus();
                        SendKeys.Send("{PGDN}");
                    }
                }
            };

            txt.KeyDown += delegate(object s, KeyEventArgs e)
            {
                // Handled stops the caret from moving inside the box. The grid has focus only
                // while the row changes, and then focus returns to the box.
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    grid.Focus();
                    KeyPressUp(grid);
                    txt.Focus();
                }
                else if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    grid.Focus();
                    KeyPressDown(grid);
                    txt.Focus();
                }
                else if (e.KeyData == Keys.PageUp)
                {
                    if (grid.RowCount > 0)
                    {
                        GridPageUpDown(grid, -1);
                        txt.Focus();
                    }
                }
                else if (e.KeyData == Keys.PageDown)
                {
                    if (grid.RowCount > 0)
                    {
                        GridPageUpDown(grid, 1);
                        txt.Focus();
                    }
                }
            };

            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                // Enter makes the current row's first visible cell current, focuses the grid and
                // resends Enter with SendKeys, which reaches the grid's KeyDown handler above.
                if (e.KeyChar == '\r')
                {
                    if (grid.CurrentRow != null)
                    {
                        grid.CurrentCell = grid.CurrentRow.Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);
                        if (!grid.Focused)
                        {
                            grid.Focus();
                            SendKeys.Send(e.KeyChar.ToString());
                        }
                    }
                }
            };
            return txt;
        }

        /// <summary>
        /// Moves one page from the top visible row, keeps the result inside the grid, scrolls that
        /// row to the top and calls the grid's click handlers so listeners see the change.
        /// </summary>
        private static void GridPageUpDown(DataGridView grid, int direction)
        {
            if (grid.RowCount == 0) { return; }
            // Rows per page is the grid's height minus the header, divided by the template row
            // height, signed by direction. For example, (300 - 25) / 22 = 12 with integer
            // division, so PageDown moves 12 rows and PageUp moves -12.
            int Step = ((grid.Size.Height - grid.ColumnHeadersHeight) / (grid.RowTemplate.Height)) * direction;
            // Example with a 12-row page: top row 10 gives Current 9, so PageDown lands on row 21.
            // PageUp first adds 2 to the step, giving -10, so from top row 20 it lands on row 9.
            // From top row 10 the result would be -1, which is clamped to row 0. Past the last
            // row, the result is clamped to RowCount - 1.
            int Current = grid.FirstDisplayedScrollingRowIndex - 1;
            int n = -1;
            if (Step < 0)
                Step += 2;
            if (Current + Step < 0)
            {
                n = 0;
            }
            else if (Current + Step >= grid.RowCount)
            {
                n = grid.RowCount - 1;
            }
            else
            {
                n = Current + Step;
            }
            grid.Rows[n].Selected = true;
            grid.CurrentCell = grid.Rows[n].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);
            grid.FirstDisplayedScrollingRowIndex = n;
            GridSelected g = GridSelecteds.FirstOrDefault(p => p.Grid.Name == grid.Name);

            // The three handlers run through RiseEvent with the new cell. The mouse arguments
            // carry the cursor's screen position, not a point inside the cell.
            RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCLICK", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, n));
            RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCONTENTCLICK", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, n));
            RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLMOUSECLICK", grid, new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, n, Cursor.Position.X, Cursor.Position.Y, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, 0)));

            grid.Rows[grid.FirstDisplayedScrollingRowIndex].Selected = true; // hide cuurent mouse select row

            // Stores the new row so a later rebind restores it. FirstDisplayRow is not updated
            // here.
            if (g != null)
            {
                g.SelectedRow = grid.CurrentRow.Index;
            }
        }

        /// <summary>
        /// Moves the current row up one and stops silently at row 0. It then calls the CellClick,
        /// CellContentClick, CellMouseClick and SelectionChanged handlers through RiseEvent, so
        /// handlers such as those from GridSaveSelectedRow record the row. With no current row, it
        /// selects row 0 and its first visible cell without calling any handler.
        /// </summary>
        private static void KeyPressUp(DataGridView grid)
        {
            if (grid.CurrentRow != null && grid.CurrentRow.Index != -1)
            {
                int rowIndex = grid.CurrentRow.Index - 1;
                if (rowIndex < 0) return;
                grid.Rows[rowIndex].Selected = true;
                grid.CurrentCell = grid.Rows[rowIndex].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);

                RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCLICK", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, rowIndex));
                RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCONTENTCLICK", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, rowIndex));
                RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLMOUSECLICK", grid, new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, rowIndex, Cursor.Position.X, Cursor.Position.Y, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, 0)));
                RiseEvent(grid, "EVENT_DATAGRIDVIEWSELECTIONCHANGED", grid, new EventArgs());
                return;
            }
            if (grid.RowCount > 0)
            {
                grid.Rows[0].Selected = true;
                grid.Rows[0].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
            }
        }
        /// <summary>
        /// Same as KeyPressUp but one row down, stopping at the last row; with 5 rows, a current
        /// row 4 stays put.
        /// </summary>
        private static void KeyPressDown(DataGridView grid)
        {
            if (grid.CurrentRow != null && grid.CurrentRow.Index != -1)
            {
                int rowIndex = grid.CurrentRow.Index + 1;
                if (rowIndex >= grid.RowCount) return;
                grid.Rows[rowIndex].Selected = true;
                grid.CurrentCell = grid.Rows[rowIndex].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible);

                RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCLICK", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, rowIndex));
                RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLCONTENTCLICK", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, rowIndex));
                RiseEvent(grid, "EVENT_DATAGRIDVIEWCELLMOUSECLICK", grid, new DataGridViewCellMouseEventArgs(grid.CurrentCell.ColumnIndex, rowIndex, Cursor.Position.X, Cursor.Position.Y, new MouseEventArgs(MouseButtons.Left, 1, Cursor.Position.X, Cursor.Position.Y, 0)));
                RiseEvent(grid, "EVENT_DATAGRIDVIEWSELECTIONCHANGED", grid, new EventArgs());
                return;
            }
            if (grid.RowCount > 0)
            {
                grid.Rows[0].Selected = true;
                grid.Rows[0].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
            }
        }

        /// <summary>
        /// Calls the handlers already attached to a DataGridView event without the grid raising it.
        /// It reads the private static key object named eventKeyName, then the protected Events
        /// list, and invokes each delegate in the invocation list with eventParams, which must
        /// match the handler's parameters (sender and event args). A missing key field or a failed
        /// reflection step returns quietly, and no attached handler means nothing runs. Exceptions
        /// thrown by a handler arrive wrapped in TargetInvocationException by MethodInfo.Invoke.
        /// </summary>
        public static void RiseEvent(DataGridView grid, string eventKeyName, params object[] eventParams)
        {
            EventHandlerList list = null;
            object eventKey = null;

            try
            {
                // Private statics are looked up only among those declared on the grid's runtime
                // type. If that type is a subclass of DataGridView, no key is found and nothing
                // runs.
                var keyField = grid.GetType().GetField(eventKeyName, BindingFlags.NonPublic | BindingFlags.Static);
                if (keyField != null)
                    eventKey = keyField.GetValue(null);
                else
                    return;

                list = (EventHandlerList)grid.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid, null);
            }
            catch (Exception)
            {
                return;
            }

            Delegate handler = list[eventKey];
            if (handler != null)
            {
                foreach (var s in handler.GetInvocationList())
                {
                    s.Method.Invoke(s.Target, eventParams);
                }
            }
        }

        /// <summary>
        /// Returns the default value for a Type at run time by closing the private generic
        /// GetDefault&lt;T&gt; over t. For example, typeof(int) yields a boxed 0, and any reference
        /// type yields null.
        /// </summary>
        public static object GetDefault(Type t)
        {
            // The delegate's Method is the closed GetDefault<object>, so it is reopened with
            // GetGenericMethodDefinition before MakeGenericMethod.
            Func<object> f = GetDefault<object>;
            return f.Method.GetGenericMethodDefinition().MakeGenericMethod(t).Invoke(null, null);
        }

        private static T GetDefault<T>()
        {
            return default(T);
        }

        /// <summary>
        /// Formats like TxtPrice, but also accepts one minus sign, refused once the text already
        /// holds one. Space appends "000", so 12 becomes 12000, shown by the TextChanged handler as
        /// 12,000.
        /// </summary>
        public static TextBox TxtPriceWithZero(this TextBox txt)
        {

            txt.TextChanged += delegate(object s, EventArgs e)
            {
                if (txt.Text == "0")
                {
                    txt.Text = "0";
                    return;
                }
                decimal output;
                if (decimal.TryParse(txt.Text, out output))
                {
                    string amount = output.ToString("#,###");
                    txt.Text = amount;
                    txt.SelectionStart = txt.Text.Length;
                }
            };

            txt.KeyPress += delegate(object s, KeyPressEventArgs e)
            {
                if (e.KeyChar == ' ')
                {
                    txt.Text += "000";
                }
                else
                {
                    e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) || (e.KeyChar == '-' && (!txt.Text.Any(p => p == '-'))));
                }

            };
            return txt;
        }
        public static int LineNumber(this Exception e)
        {
            int line = 0;
            try
            {
                line = Convert.ToInt32(e.StackTrace.Substring(e.StackTrace.LastIndexOf(":line") + 5));
            }
            catch
            {

            }
            return line;
        }
        /// <summary>
        /// Enum.Parse is case-sensitive. An unknown name, null, or a T that is not an enum gives
        /// default(T) instead of an exception. Numeric strings also parse, so "7" yields the value
        /// 7 even if no member has it.
        /// </summary>
        public static T StringToEnum<T>(this string name)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), name);
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Returns the text of the member's DescriptionAttribute, or the member name when the field
        /// has no attributes. A value with no matching field, such as combined flags whose ToString
        /// is "A, B", returns "All". Only the first attribute is read; when it is another attribute
        /// type, the cast gives null and the catch returns an empty string.
        /// </summary>
        public static string GetEnumDescription(this Enum enumObj)
        {
            try
            {
                FieldInfo fieldInfo = enumObj.GetType().GetField(enumObj.ToString());
                if (fieldInfo == null)
                    return "All";

                object[] attribArray = fieldInfo.GetCustomAttributes(false);
                if (attribArray.Length == 0)
                {
                    return enumObj.ToString();
                }
                else
                {
                    DescriptionAttribute attrib = attribArray[0] as DescriptionAttribute;
                    return attrib.Description;
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reverses GetEnumDescription and returns the first member whose description equals the
        /// text exactly, with case sensitivity. Members without a description fall back to their
        /// name, so a plain name also matches. Throws ArgumentException when nothing matches.
        /// </summary>
        public static object GetEnumValue(this Type enumType, string description)
        {
            foreach (string name in Enum.GetNames(enumType))
            {
                if (GetEnumDescription((Enum)Enum.Parse(enumType, name)).Equals(description))
                {
                    return Enum.Parse(enumType, name);
                }
            }

            //If there is no such name, throw an exception
            throw new ArgumentException("The string is not a description of the specified enum.");
        }

        public static bool IsIpAddress(this string ipAddress)
        {
            return Regex.IsMatch(ipAddress, @"\b(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b");
        }

        /// <summary>
        /// Returns null for an empty sequence instead of an empty table, so callers must test for
        /// null. Otherwise it builds a new table from the rows' schema.
        /// </summary>
        public static DataTable CheckRows(this IEnumerable<DataRow> newDt)
        {
            if (!newDt.Any())
            {
                return null;
            }

            return newDt.CopyToDataTable();
        }

        /// <summary>
        /// Writes the Persian calendar year, month and day as yyyy/MM/dd, then HH:mm:ss on a
        /// 24-hour clock, with each part zero-padded.
        /// </summary>
        public static string ConvertToPersianDateTimeString(this DateTime Date)
        {
            PersianCalendar pc = new PersianCalendar();
            return
               pc.GetYear(Date).ToString("0000") + "/" +
               pc.GetMonth(Date).ToString("00") + "/" +
               pc.GetDayOfMonth(Date).ToString("00") + " " +
               pc.GetHour(Date).ToString("00") + ":" +
               pc.GetMinute(Date).ToString("00") + ":" +
               pc.GetSecond(Date).ToString("00");
        }
        /// <summary>
        /// The date part of ConvertToPersianDateTimeString, without the time.
        /// </summary>
        public static string ConvertToPersianDateString(this DateTime Date)
        {
            PersianCalendar pc = new PersianCalendar();
            return
               pc.GetYear(Date).ToString("0000") + "/" +
               pc.GetMonth(Date).ToString("00") + "/" +
               pc.GetDayOfMonth(Date).ToString("00");
        }
        /// <summary>
        /// Treats the value's own year, month and day fields as a Persian date and returns the
        /// DateTime that date denotes. Fields that are not a valid Persian date make ToDateTime
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime ConvertToPersianDate(this DateTime Date)
        {
            PersianCalendar pc = new PersianCalendar();
            return pc.ToDateTime(Date.Year, Date.Month, Date.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
        }

        /// <summary>
        /// Rebuilds the value from its own fields down to milliseconds without any calendar
        /// conversion. Ticks below a millisecond are dropped, and Kind becomes Unspecified.
        /// </summary>
        public static DateTime ConvertPersianToDateTime(this DateTime Date)
        {
            return new DateTime(Date.Year, Date.Month, Date.Day, Date.Hour, Date.Minute, Date.Second, Date.Millisecond);
        }

        /// <summary>
        /// Decodes Base64 and returns an empty array for null or empty input. Malformed Base64
        /// throws FormatException.
        /// </summary>
        public static byte[] StringToByteArray(this string str)
        {
            byte[] result;
            if (string.IsNullOrEmpty(str))
            {
                result = new byte[0];
            }
            else
            {
                result = Convert.FromBase64String(str);
            }
            return result;
        }

        /// <summary>
        /// Returns null when the bytes are null or not a readable image. The MemoryStream is not
        /// disposed, since GDI+ needs a stream-backed image's stream to stay open while the image
        /// is in use.
        /// </summary>
        public static Image byteArrayToImage(this byte[] byteArrayIn)
        {
            Image image = null;
            try
            {
                image = Image.FromStream(new MemoryStream(byteArrayIn));
            }
            catch (Exception)
            {

            }
            return image;
        }

        /// <summary>
        /// Returns null for empty input, bad Base64 or bytes that are not an image. The true
        /// argument to FromStream turns on the image's embedded colour management.
        /// </summary>
        public static Image Base64ToImage(this string base64String)
        {
            try
            {
                if (string.IsNullOrEmpty(base64String))
                {
                    return null;
                }
                byte[] arrImage = Convert.FromBase64String(base64String);

                MemoryStream ms = new MemoryStream(arrImage, 0, arrImage.Length);
                // Writes the same bytes back over the array the stream wraps, which leaves the
                // position at the end of the stream.
                ms.Write(arrImage, 0, arrImage.Length);
                return Image.FromStream(ms, true);
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Draws the image into a new Bitmap and saves it as JPEG, so the output is JPEG whatever
        /// the source format and any transparency is lost. A null image gives an empty string.
        /// Base64ToImage reads the result back.
        /// </summary>
        public static string ImageToBase64(this Image image)
        {
            string base64 = "";
            if (image == null)
            {
                return base64;
            }
            using (MemoryStream m = new MemoryStream())
            {
                using (Bitmap bitmap = new Bitmap(image))
                {
                    bitmap.Save(m, ImageFormat.Jpeg);
                    base64 = Convert.ToBase64String(m.ToArray());
                }
            }
            return base64;
        }
    }
}
