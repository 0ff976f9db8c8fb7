/*
 * Drives the ATDM configuration pages of a running App through their own event handlers and grid
 * rows, as a user would, then checks what is left after a WriteAndReadBack round trip. Each test
 * opens an App with the same device string and shows a page with Show. It acts inside app.Do or
 * through app.Click and Call, and asserts after the round trip, so an edit lost on the way fails
 * an assert. Screens, messages, table and linear functions and status groups each get a test. The
 * last test checks the key filters of the function inputs without a round trip.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static DisplayConfigure.Tests.PageTests;

namespace DisplayConfigure.Tests
{
    /// <summary>Editing on the pages of an ATDM display: screens, messages, functions, statuses.</summary>
    public class AtdmPageTests
    {
        /// <summary>
        /// Every test opens its App with this one device string, so all of them run against the
        /// same ATDM device entry.
        /// </summary>
        const string Atdm = "4120001=ATDM-01.13";

        [Fact]
        public void ScreenTemplateCounterAndClearReachTheDisplay()
        {
            using (var app = new App(Atdm))
            {
                var par = app.Get<ParATDM>("paramATDM");
                var screen1 = App.Get<PageATDM>(par, "page_1");
                var screen2 = App.Get<PageATDM>(par, "page_2");
                var counters = App.Get<GroupControl>(par, "gcCOUNTERS_ATDM");
                Show(app, "page", "pageParATDM");
                app.Do(() => App.Get<ComboBox>(par, "cbWidgets").SelectedIndex = 0);
                Show(app, "xtPageControl", "page_par_2", par);
                // The tab's click handler runs after the tab is shown; from here on the template
                // combo and the counters group are checked against screen 2.
                app.Click("xtPageControl_Click", par);
                app.Do(() => App.Get<ComboBox>(par, "cbWidgets").SelectedIndex = 2);   // 4 tiles
                // Right after the 4-tile template the counters group is off; it comes on only when
                // a row gets parameter type 41 below.
                Assert.False(app.Do(() => counters.Enabled));
                var gvPar = App.Get<GridView>(screen2, "gvPar");
                // Calls the grid's changing handler as the editor would, with row 3, the
                // gType_Param column and the value 41; the assert that follows shows that this
                // alone turns the counters group on.
                Call(app, screen2, "gvPar_CellValueChanging", gvPar, new CellValueChangedEventArgs(3, App.Get<DevExpress.XtraGrid.Columns.GridColumn>(screen2, "gType_Param"), 41));
                app.Do(() =>
                {
                    Assert.True(counters.Enabled);
                    ((ParItem)gvPar.GetRow(3)).Sub_Param = 3;
                    // se3 is the third coefficient box: 300 here shows up as the third field of
                    // the Coefs line in the saved text, as 0.000;0.000;300.000.
                    App.Get<SpinEdit>(par, "se3").Value = 300;
                });
                Assert.Contains("Coefs=0.000;0.000;300.000;", app.Do(() => par.DataSaveText()));
                // Screen 1 had the big scale; its Clear empties it alone.
                Show(app, "xtPageControl", "page_par_1", par);
                app.Click("xtPageControl_Click", par);
                // Going back to screen 1 switches the counters group off again, so its state
                // follows the current screen rather than staying on from screen 2.
                Assert.False(app.Do(() => counters.Enabled));
                Assert.Equal(1, app.Do(() => screen1.items[0].Type_Design));
                app.Click("btClear_Click", par);

                // Everything after this reads the values as they came back, so each assert checks
                // that an edit survived the round trip.
                WriteAndReadBack(app);

                app.Do(() =>
                {
                    // Clear left every item of screen 1 at Type_Design 0, while screen 2 kept its
                    // template: four tiles of design 3 at x 0/400 and y 0/240, then an unused
                    // fifth item.
                    Assert.All(screen1.items, p => Assert.Equal(0, p.Type_Design));
                    Assert.Equal(new[] { (3, 0, 0), (3, 400, 0), (3, 0, 240), (3, 400, 240), (0, 0, 0) },
                        screen2.items.Take(5).Select(p => (p.Type_Design, p.X_begin, p.Y_begin)).ToArray());
                    // Row 3 keeps both its parameter type 41 and the Sub_Param 3 that was set by
                    // hand.
                    Assert.Equal((41, 3), (screen2.items[3].Type_Param.Value, screen2.items[3].Sub_Param));
                    Assert.Equal(300m, App.Get<SpinEdit>(par, "se3").Value);
                });
            }
        }

        [Fact]
        public void MessagesExampleEditedClearedAndKept()
        {
            using (var app = new App(Atdm))
            {
                var mess = app.Get<PageMess>("pageMess");
                Show(app, "page", "pageMessage");
                // Loads the example messages; the edits below change only item 4, and the asserts
                // check that items 1 and 3 kept the example values.
                app.Click("btDefMessaged_Click", mess);
                app.Do(() =>
                {
                    // Item 4 gets its own type, sub-parameter and a Cyrillic text, so a non-ASCII
                    // message must also come through the round trip.
                    mess.items[4].Type_Param = 131;
                    mess.items[4].Sub_Param = 300;
                    mess.items[4].Message = "Дверь";
                });

                WriteAndReadBack(app);

                app.Do(() =>
                {
                    // The example text, with a CR LF line break and a degree sign, must come back
                    // unchanged.
                    Assert.Equal("Больше 90°\r\nОсторожно!!!", mess.items[1].Message);
                    Assert.Equal((101, 2, 1), (mess.items[1].Type_Param.Value, mess.items[1].Condition, mess.items[1].Sound));
                    Assert.True(mess.items[3].ShowUp);
                    Assert.Equal(1, mess.items[3].Condition);
                    Assert.Equal((131, 300, "Дверь"), (mess.items[4].Type_Param.Value, mess.items[4].Sub_Param, mess.items[4].Message));
                });
                // Clear runs after the round trip and resets every item alike to Type_Param 0,
                // Type_Design 42 and a null message.
                app.Click("btMessClear_Click", mess);
                app.Do(() => Assert.All(mess.items, m => Assert.Equal((0, 42, (string)null), (m.Type_Param.Value, m.Type_Design, m.Message))));
            }
        }

        [Fact]
        public void TableAndLinearFunctionsReachTheDisplay()
        {
            using (var app = new App(Atdm))
            {
                var funcs = app.Get<FuncEditor>("funcEditor1");
                // pageFunc1 stays a table function and pageFunc6 is switched to linear below; the
                // asserts check that each keeps its kind.
                var table = App.Get<PageFunc>(funcs, "pageFunc1");
                var linear = App.Get<PageFunc>(funcs, "pageFunc6");
                Show(app, "page", "pageFunc");
                var gv = table.gv;
                app.Do(() =>
                {
                    // A system whose culture has the decimal point '.' (the program runs on any).
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    // The grid's cells take the text as typed.
                    ((FuncItem)gv.GetRow(0)).D_X = "0";
                    ((FuncItem)gv.GetRow(0)).D_Y = "1.5";
                    ((FuncItem)gv.GetRow(1)).D_X = "100";
                    ((FuncItem)gv.GetRow(1)).D_Y = "-20,25";
                    // Index 1 of the conversion type makes pageFunc6 linear, which the last test
                    // shows swaps the grid for the gbLinear box.
                    App.Get<ComboBox>(linear, "cbTypePreobr").SelectedIndex = 1;
                    // Typed key by key, the comma as a Russian keyboard gives it.
                    var k = App.Get<TextEdit>(linear, "teCoeff");
                    // Emptied first, so the three inserted characters make up the whole text.
                    k.Text = "";
                    foreach (var key in "1,5") k.SelectedText = key.ToString();
                    App.Get<TextEdit>(linear, "teOffSet").Text = "-0.75";
                });

                WriteAndReadBack(app);

                app.Do(() =>
                {
                    // Values typed with '.' and with ',' both come back with '.', e.g. -20,25 as
                    // -20.25; the third row, never filled, stays empty.
                    Assert.Equal(new[] { ("0", "1.5"), ("100", "-20.25"), ("", "") },
                        table.Values.Take(3).Select(p => (p.D_X, p.D_Y)).ToArray());
                    Assert.Equal(0, App.Get<ComboBox>(table, "cbTypePreobr").SelectedIndex);
                    Assert.Equal(1, App.Get<ComboBox>(linear, "cbTypePreobr").SelectedIndex);
                    // The comma typed into teCoeff also comes back as a point, 1.5.
                    Assert.Equal(("1.5", "-0.75"), (App.Get<TextEdit>(linear, "teCoeff").Text, App.Get<TextEdit>(linear, "teOffSet").Text));
                });
                // Clear empties every Y value of the table page.
                app.Click("btClearFunc_Click", table);
                app.Do(() => Assert.All(table.Values, p => Assert.Equal("", p.D_Y)));
                // A coefficient of all ones (NaN) loads, and is written back as NaN.
                app.Do(() =>
                {
                    // DataSave gives the page's block of bytes, and the check below reads the
                    // coefficient as a float from offset 6, so bytes 6 to 9 are the ones
                    // overwritten.
                    var block = linear.DataSave();
                    // Four 0xFF bytes make a float with all exponent bits set and a non-zero
                    // fraction, which IEEE 754 reads as NaN.
                    for (int i = 6; i < 10; i++) block[i] = 0xFF;
                    linear.DataLoad(block, 0);
                    Assert.Equal("NaN", App.Get<TextEdit>(linear, "teCoeff").Text);
                    Assert.True(float.IsNaN(BitConverter.ToSingle(linear.DataSave(), 6)));
                });
            }
        }

        [Fact]
        public void StatusExampleEditedClearedAndKept()
        {
            using (var app = new App(Atdm))
            {
                var stat = app.Get<StatEditor>("statEditor1");
                var group1 = App.Get<PageStat>(stat, "pageStat1");
                var group3 = App.Get<PageStat>(stat, "pageStat3");
                Show(app, "page", "pageStat");
                // Both groups get the example; group 1 is then cleared, so the asserts can tell a
                // cleared group from a kept one.
                app.Click("butExample_Click", group1);
                app.Click("butExample_Click", group3);
                app.Do(() =>
                {
                    var st = (StatItem)group3.gvStat.GetRow(1);
                    st.DescrStatus = "Ремонт";
                    st.D_ViewTimer = 1;
                    // Only the time of day counts here: 1:30:15 comes back as DelayAlarm 3600 +
                    // 1800 + 15 = 5415 seconds.
                    st.D_DelayAlarm = new DateTime(1970, 1, 1, 1, 30, 15);
                });
                // Clearing group 1 empties its statuses; the asserts find its description text
                // empty as well.
                app.Click("butTableClear_Click", group1);

                WriteAndReadBack(app);

                app.Do(() =>
                {
                    Assert.Equal("", App.Get<TextBox>(group1, "teDescrGroupe").Text);
                    Assert.All(group1.st, s => Assert.Equal(("", 0, 0), (s.DescrStatus, s.Bits, s.Icon)));
                    Assert.Equal("Пример группы", App.Get<TextBox>(group3, "teDescrGroupe").Text);
                    // The untouched row 0 of group 3 keeps the example values, including a delay
                    // of 28800 seconds, i.e. 8 hours.
                    Assert.Equal(("Работа", 3, 2, 28800), (group3.st[0].DescrStatus, group3.st[0].Bits, group3.st[0].Icon, group3.st[0].DelayAlarm));
                    Assert.Equal(("Ремонт", 3, 5415), (group3.st[1].DescrStatus, group3.st[1].Bits, group3.st[1].DelayAlarm));
                    // Group 3 still holds 16 statuses after the round trip.
                    Assert.Equal(16, group3.st.Count);
                });
            }
        }

        [Fact]
        public void TemplateDropsTheCounterAndParameterFunctionsAreKept()
        {
            using (var app = new App(Atdm))
            {
                var par = app.Get<ParATDM>("paramATDM");
                var screen4 = App.Get<PageATDM>(par, "page_4");
                var counters = App.Get<GroupControl>(par, "gcCOUNTERS_ATDM");
                Show(app, "page", "pageParATDM");
                Show(app, "xtPageControl", "page_par_4", par);
                app.Click("xtPageControl_Click", par);
                var gvPar = App.Get<GridView>(screen4, "gvPar");
                // A type-41 parameter on row 0 of screen 4 turns the counters group on; the
                // template chosen next turns it off again and lays out items of design 6, 4, 4, 4
                // followed by an unused fifth.
                Call(app, screen4, "gvPar_CellValueChanging", gvPar, new CellValueChangedEventArgs(0, App.Get<DevExpress.XtraGrid.Columns.GridColumn>(screen4, "gType_Param"), 41));
                Assert.True(app.Do(() => counters.Enabled));
                app.Do(() => App.Get<ComboBox>(par, "cbWidgets").SelectedIndex = 7);   // medium status + 3 lines
                Assert.False(app.Do(() => counters.Enabled));
                app.Do(() =>
                {
                    Assert.Equal(new[] { 6, 4, 4, 4, 0 }, screen4.items.Take(5).Select(p => p.Type_Design));
                    // Item 7 lies past the four items the template uses, and its Function 3 must
                    // come back from the round trip.
                    screen4.items[7].Function = 3;
                });

                WriteAndReadBack(app);

                Assert.Equal(3, app.Do(() => screen4.items[7].Function));
                // In the saved text, screen 4 and item 7 appear as Param[3][7], both counted from
                // zero, with the function as the third value.
                Assert.Contains("Param[3][7]=0,0,3,", app.Do(() => par.DataSaveText()));
            }
        }

        [Fact]
        public void FunctionInputTakesNumbersOnly()
        {
            using (var app = new App(Atdm))
            {
                var f = App.Get<PageFunc>(app.Get<FuncEditor>("funcEditor1"), "pageFunc1");
                Show(app, "page", "pageFunc");
                // Passes each key to the named KeyPress handler and keeps only the keys the
                // handler left unhandled, giving the text a user would end up with.
                string Typed(string handler, string keys) => new string(keys.Where(c =>
                {
                    var e = new KeyPressEventArgs(c);
                    Call(app, f, handler, null, e);
                    return !e.Handled;
                }).ToArray());
                // Digits, minus, comma, point and backspace get through; the letter x, the
                // Cyrillic letter е and the space are rejected.
                Assert.Equal("-1,5.\b", Typed("repItFloat_KeyPress", "-1,5.x\bе "));
                // The coefficient box rejects the letter a.
                Assert.Equal("25", Typed("teCoeff_KeyPress", "2a5"));
                app.Do(() =>
                {
                    var row = (FuncItem)f.gv.GetRow(0);
                    // A value that is not a number, 1e, is not stored: the row reads back an empty
                    // string.
                    row.D_Y = "1e";
                    Assert.Equal("", row.D_Y);
                    var type = App.Get<ComboBox>(f, "cbTypePreobr");
                    // Type 1 shows the gbLinear box and hides the grid; type 0 swaps them back.
                    type.SelectedIndex = 1;
                    Assert.Equal((true, false), (App.Get<Control>(f, "gbLinear").Visible, f.grid.Visible));
                    type.SelectedIndex = 0;
                    Assert.Equal((false, true), (App.Get<Control>(f, "gbLinear").Visible, f.grid.Visible));
                });
            }
        }
    }
}
