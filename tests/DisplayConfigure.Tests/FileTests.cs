using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace DisplayConfigure.Tests
{
    /// <summary>The File menu: New, Open, Save and Save As of the .dconfig file and the .dc export.</summary>
    public class FileTests
    {
        static string NewFolder() => Directory.CreateDirectory(Path.Combine(App.Root, "files", Guid.NewGuid().ToString("N"))).FullName;

        static DConfig Load(string file) => DConfig.Load(File.ReadAllBytes(file));

        static byte[] Block(DConfig d, string name) => (byte[])typeof(DConfig).GetProperty(name).GetValue(d);

        /// <summary>The blocks a file holds.</summary>
        static string[] Held(DConfig d) => typeof(DConfig).GetProperties().Select(p => p.Name).Where(n => Block(d, n) != null).ToArray();

        static void SaveAs(App app, string file)
        {
            app.AnswerFile(file);
            app.Click("tsiFILE_SAVEAS_Click");
        }

        static void Open(App app, string file)
        {
            app.AnswerFile(file);
            app.Click("tsiFILE_OPEN_Click");
        }

        static SensorEditor Scale(App app, int i) => App.Get<SensorEditor>(app.Get<ScalesEditor>("scalesEditor"), "sensorEditor" + i);

        static readonly Encoding Cp1251 = Encoding.GetEncoding(1251);

        /// <summary>Three profiles whose first subject is "Тема N".</summary>
        static MemoryStream Profiles()
        {
            var b = new byte[3 * 1436];
            for (int i = 0; i < 3; i++) Cp1251.GetBytes("Тема " + i).CopyTo(b, i * 1436);
            return new MemoryStream(b);
        }

        /// <summary>Changes every page that a display of this kind keeps in the file.</summary>
        static void Mark(App app, string display)
        {
            for (int i = 1; i <= 4; i++) Scale(app, i).seSCALE_MAX.Value = 100 * i;
            if (display.Contains("ATDM"))
            {
                App.Get<PageMess>(app.Main, "pageMess").items[0].Message = "Сообщение";
                var funcs = app.Get<FuncEditor>("funcEditor1");
                var stats = app.Get<StatEditor>("statEditor1");
                for (int i = 1; i <= 8; i++)
                {
                    App.Get<PageFunc>(funcs, "pageFunc" + i).Values[0].Y = i;
                    App.Get<TextBox>(App.Get<PageStat>(stats, "pageStat" + i), "teDescrGroupe").Text = "Группа " + i;
                }
                App.Get<SpinEdit>(app.Get<ParATDM>("paramATDM"), "se1").Value = 7;
                App.Get<RadioGroup>(app.Get<ConfigTKDM>("configTKDM1"), "rgINPUT").SelectedIndex = 2;
            }
            else if (display.Contains("TKDM"))
            {
                App.Get<SpinEdit>(app.Get<ParametersEditor>("paramTKDM"), "se1").Value = 7;
                App.Get<RadioGroup>(app.Get<ConfigTKDM>("configTKDM1"), "rgINPUT").SelectedIndex = 2;
            }
            else
            {
                app.Get<ProfilesEditor>("profilesEditor").DataLoad(Profiles());
                App.Get<SpinEdit>(app.Get<ParametersEditor>("parametersEditor"), "se1").Value = 7;
                app.Get<ExternalDevices>("externalDevices").rgEXTPANEL_TYPE.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Save As .dconfig, then Open, brings back every page the open display's kind keeps: the
        /// file saved after Open holds the same blocks, each one changed from the display's own.
        /// An old AGDM keeps 17-point scales (326-byte blocks).
        /// </summary>
        [Theory]
        [InlineData("4120001=ATDM-01.13", "Scale1 Scale2 Scale3 Scale4 Params Configuration Messages Stat1 Stat2 Stat3 Stat4 Stat5 Stat6 Stat7 Stat8 Func1 Func2 Func3 Func4 Func5 Func6 Func7 Func8")]
        [InlineData("4000001=AGDS-5.30", "Profiles Scale1 Scale2 Scale3 Scale4 Params ExtDevices")]
        [InlineData("4000001=AGDM-1.50", "Profiles Scale1 Scale2 Scale3 Scale4 Params ExtDevices")]
        [InlineData("4000001=TKDM-01.00", "Scale1 Scale2 Scale3 Scale4 Params Configuration")]
        public void SaveAsThenOpenBringsEveryPageBack(string display, string blocks)
        {
            using (var app = new App(display))
            {
                string dir = NewFolder(), blank = Path.Combine(dir, "blank.dconfig"), marked = Path.Combine(dir, "marked.dconfig"), again = Path.Combine(dir, "again.dconfig");
                SaveAs(app, blank);
                app.Do(() => Mark(app, display));
                SaveAs(app, marked);
                // The display's own settings again, then the file's.
                app.Click("btnREAD_ALL_Click");
                Open(app, marked);
                Assert.EndsWith(" - " + marked, app.Do(() => app.Main.Text));
                SaveAs(app, again);

                DConfig b = Load(blank), m = Load(marked), a = Load(again);
                Assert.Equal(blocks.Split(' '), Held(m));
                Assert.Equal(Held(m), Held(a));
                Assert.DoesNotContain(Held(m), n => Block(b, n).SequenceEqual(Block(m, n)));
                Assert.DoesNotContain(Held(m), n => !Block(a, n).SequenceEqual(Block(m, n)));
                if (display.Contains("AGDM-1")) Assert.Equal(326, m.Scale1.Length);
            }
        }

        [Fact]
        public void NewClearsThePagesAndSaveThenAsksForAName()
        {
            using (var app = new App("4000001=AGDS-5.30"))
            {
                string dir = NewFolder(), blank = Path.Combine(dir, "blank.dconfig"), named = Path.Combine(dir, "named.dconfig");
                SaveAs(app, blank);
                app.Do(() => Mark(app, "AGDS"));
                app.Click("tsiNEW_Click");
                Assert.DoesNotContain(" - ", app.Do(() => app.Main.Text));

                // No file name: Save is Save As.
                app.AnswerFile(named);
                app.Click("tsiFILE_SAVE_Click");
                DConfig b = Load(blank), n = Load(named);
                foreach (var block in new[] { "Scale1", "Scale2", "Scale3", "Scale4", "Params" })
                    Assert.Equal(Block(b, block), Block(n, block));
                // Empty subjects (a cleared profile keeps "SERVER" as its first phone).
                Assert.All(new[] { 0, 1436, 2872 }, at => Assert.Equal(new byte[22], n.Profiles.Skip(at).Take(22)));

                // Named now: Save writes there, asking nothing.
                app.Do(() => Mark(app, "AGDS"));
                app.Click("tsiFILE_SAVE_Click");
                Assert.NotEqual(b.Profiles, Load(named).Profiles);
                Assert.EndsWith(" - " + named, app.Do(() => app.Main.Text));
            }
        }

        /// <summary>
        /// The .dc export is text in code page 1251 of every page of the kind; it does not become
        /// the file that Save writes.
        /// </summary>
        [Fact]
        public void SaveAsDcWritesTheTextExportInCp1251()
        {
            using (var app = new App("4120001=ATDM-01.13"))
            {
                string dir = NewFolder(), file = Path.Combine(dir, "file.dconfig"), export = Path.Combine(dir, "export.dc");
                SaveAs(app, file);
                app.Do(() => Mark(app, "ATDM"));
                SaveAs(app, export);

                // Read as 1251: text written in UTF-8 would read "РЎРѕРѕР±...".
                var text = File.ReadAllText(export, Cp1251);
                foreach (var part in new[] { "Input=2", "Message[0]", "Сообщение", "Группа 1", "Группа 8" })
                    Assert.Contains(part, text);
                Assert.EndsWith(" - " + file, app.Do(() => app.Main.Text));
            }
        }

        [Fact]
        public void DamagedFileShowsTheLoadErrorAndChangesNothing()
        {
            using (var app = new App("4120001=ATDM-01.13"))
            {
                string dir = NewFolder(), good = Path.Combine(dir, "good.dconfig"), damaged = Path.Combine(dir, "damaged.dconfig");
                SaveAs(app, good);
                var bytes = File.ReadAllBytes(good);
                File.WriteAllBytes(damaged, bytes.Take(bytes.Length / 2).ToArray());
                app.Do(() => Mark(app, "ATDM"));
                SaveAs(app, Path.Combine(dir, "before.dc"));

                app.AnswerFile(damaged);
                app.AnswerMessage("OK");
                app.Click("tsiFILE_OPEN_Click");
                Assert.StartsWith(app.Do(() => Strings.FormatErrorLoad).Split('{')[0], app.Message);
                Assert.EndsWith(" - " + good, app.Do(() => app.Main.Text));
                SaveAs(app, Path.Combine(dir, "after.dc"));
                Assert.Equal(File.ReadAllText(Path.Combine(dir, "before.dc")), File.ReadAllText(Path.Combine(dir, "after.dc")));
            }
        }

        /// <summary>
        /// Saving a screenshot or a badge, or loading a badge picture, leaves the File menu's
        /// dialogs offering the configuration files.
        /// </summary>
        [Fact]
        public void PicturesLeaveTheFileDialogsToTheConfiguration()
        {
            using (var app = new App("4000001=TKDM-01.00"))
            {
                string dir = NewFolder();
                app.Click("btnSCREENSHOT_Click");
                app.AnswerFile(Path.Combine(dir, "shot.png"));
                app.Click("btnSAVE_AS_Click");
                app.Click("butLoadBudge_Click");
                app.AnswerFile(Path.Combine(dir, "badge.png"));
                app.Click("sbSaveToFile_Click");
                app.AnswerFile(Path.Combine(dir, "badge.png"));
                app.Click("btnFileBadgeRead_Click");

                // A name typed without its type takes the dialog's.
                SaveAs(app, Path.Combine(dir, "conf"));
                Assert.True(File.Exists(Path.Combine(dir, "conf.dconfig")));
                Assert.Contains("*.dconfig", app.Do(() => app.Get<OpenFileDialog>("odlg").Filter));
            }
        }
    }
}
