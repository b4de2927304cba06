/*
 * A masked text box for dates written as year/month/day that turns yellow while focused and rolls
 * back to its last accepted text whenever the content fails PersianDateRegex. The accepted text
 * lives in Last: it is seeded when the control is created and refreshed after each passing check
 * in TextChanged or LostFocus. Each rollback sets _isReset, so the TextChanged it triggers skips
 * validation. KeyUp for the Left and Right arrows defers a caret adjustment through BeginInvoke,
 * so it runs after the box's own key handling, and then selects one character.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace System.Windows.Forms
{
    public class MyMaskedTextBox : MaskedTextBox
    {
        /// <summary>
        /// Seeds Last with the text present when the handle is created, so a later invalid entry
        /// reverts to it, and reapplies left-to-right layout in case the property was set after
        /// construction.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.Last = this.Text;
            this.RightToLeft = RightToLeft.No;
            base.OnCreateControl();
        }

        string Last = "";
        public MyMaskedTextBox()
        {
            this.InsertKeyMode = InsertKeyMode.Insert;
            this.RightToLeft = RightToLeft.No;

            this.Enter += new EventHandler((s, e) =>
            {
                this.BackColor = Color.FromArgb(255, 255, 111);
            });

            this.Leave += new EventHandler((s, e) =>
            {
                this.BackColor = Color.White;
            });

            this.KeyUp += new KeyEventHandler((s, e) =>
            {
                if (e.KeyData == Keys.Right)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        SetMaskedTextBoxSelect((MaskedTextBox)s, 1);
                    }));
                }
                else if (e.KeyData == Keys.Left)
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        SetMaskedTextBoxSelect((MaskedTextBox)s, -1);
                    }));
                }
                else
                    _isOtherKey = true;
            });

            this.TextChanged += new EventHandler((s, e) =>
                {
                    MyMaskedTextBox txt = s as MyMaskedTextBox;

                    // Checks run only once the text reaches 10 characters; by position, characters
                    // 5 and 6 hold the month and 8 and 9 the day.
                    if (txt.Text.Length >= 10 && !_isReset)
                    {
                        string month = txt.Text.Substring(5, 2);
                        if (month.Trim() != string.Empty)
                        {
                            if (Convert.ToInt32(month) > 12)
                            {
                                txt.Text = txt.Text.Replace(@"/" + month + @"/", "12");
                            }
                        }

                        string day = txt.Text.Substring(8, 2);
                        if (day.Trim() != string.Empty)
                        {
                            int _month = Convert.ToInt32(txt.Text.Substring(5, 2));
                            int _day = Convert.ToInt32(day);
                            if (_month <= 6 && _day >= 31)
                            {
                                txt.Text = txt.Text.Replace(@"/" + day , "31");
                            }
                            else if (_day > 30)
                            {
                                txt.Text = txt.Text.Replace(@"/" + day , "30");
                            }
                        }

                        try
                        {
                            if (!Regex.IsMatch(txt.Text, PersianDateRegex))
                            {
                                // _isReset stays true while Text is reassigned, so the nested
                                // TextChanged returns without validating again; it is cleared
                                // straight after.
                                _isReset = true;
                                txt.Text = this.Last;
                                _isReset = false;
                            }
                            else
                            {
                                this.Last = txt.Text;
                            }
                        }
                        catch (Exception)
                        {
                            _isReset = true;
                            txt.Text = this.Last;
                            _isReset = false;
                        }
                    }
                });
            this.LostFocus += new EventHandler((s, e) =>
                {
                    MyMaskedTextBox txt = s as MyMaskedTextBox;

                    try
                    {
                        if (!Regex.IsMatch(txt.Text, PersianDateRegex))
                        {
                            _isReset = true;
                            txt.Text = this.Last;
                            _isReset = false;
                        }
                        else
                        {
                            this.Last = txt.Text;
                        }
                    }
                    catch (Exception)
                    {
                        _isReset = true;
                        txt.Text = this.Last;
                        _isReset = false;
                    }
                });
        }
        private bool _isReset;
        private bool _isOtherKey;
        /// <summary>
        /// A negative value handles Left: a caret at 0 wraps to the end, then steps back one unless
        /// another key came in between. For example, length 10, caret 0 and no other key give 9. A
        /// positive value handles Right: the caret steps back one, floored at 0. The second time
        /// the caret is found at 10, it jumps to 0 instead and the counter resets.
        /// </summary>
        private void SetMaskedTextBoxSelect(MaskedTextBox txt, int value)
        {
            if (value < 0)
            {
                txt.SelectionStart = (txt.SelectionStart == 0 ? txt.TextLength : txt.SelectionStart) + (_isOtherKey ? 0 : value);
                _isOtherKey = false;
            }
            else
            {
                if (txt.SelectionStart == 10)
                {
                    _TenCount++;
                }
                txt.SelectionStart = txt.SelectionStart - 1 < 0 ? 0 : _TenCount == 2 ? 0 : txt.SelectionStart - 1;
                if (_TenCount == 2)
                {
                    _TenCount = 0;
                }
            }
            txt.SelectionLength = 1;

        }
        /// <summary>
        /// Counts how often the Right handler has found the caret at 10; it goes back to 0 after
        /// reaching 2.
        /// </summary>
        private int _TenCount;
        /// <summary>
        /// Accepts a year from 1200 to 1599, a month from 1 to 12 and a day from 1 to 31, with an
        /// optional leading zero on single-digit months and days; for example, 1402/7/05 matches.
        /// </summary>
        public const string PersianDateRegex = @"(?:1[2-5]\d{2})\/(?:0?[1-9]|1[0-2])\/(?:0?[1-9]|[12][0-9]|3[01])$";
    }
}
