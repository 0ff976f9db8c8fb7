using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace DisplayConfigure.Tests
{
    /// <summary>
    /// The screenshot page: the simulated display's screen is eight colour bars across (white,
    /// yellow, cyan, green, magenta, red, blue, black, 100 pixels each), dimming from 255 on its
    /// top row to 95 on its bottom row.
    /// </summary>
    public class ScreenTests
    {
        static string NewFolder() => Directory.CreateDirectory(Path.Combine(App.Root, "screen", Guid.NewGuid().ToString("N"))).FullName;

        static Color Pixel(App app, string field, int x, int y) => app.Do(() => app.Get<Bitmap>(field).GetPixel(x, y));

        static void Press(App app, string button) => app.Do(() => app.Get<SimpleButton>(button).PerformClick());

        [Fact]
        public void AgdsScreenshotIsTurnedFlipsTurnItAndSaveAsWritesPngJpgRaw()
        {
            using (var app = new App("4000001=AGDS-5.30"))
            {
                string dir = NewFolder();
                Press(app, "btnSCREENSHOT");
                Assert.Equal(new Size(800, 480), app.Do(() => app.Get<Bitmap>("lastScreenshot").Size));
                // Turned half round: the display's top-left white shows bottom right, its dim red
                // bottom row on top.
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), Pixel(app, "lastScreenshot", 749, 479));
                Assert.Equal(Color.FromArgb(255, 95, 0, 0), Pixel(app, "lastScreenshot", 249, 0));

                Press(app, "btnFLIP_HORZ");
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), Pixel(app, "lastScreenshot", 50, 479));
                Press(app, "btnFLIP_VERT");
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), Pixel(app, "lastScreenshot", 50, 0));
                Assert.Same(app.Get<Bitmap>("lastScreenshot"), app.Do(() => app.Get<PictureBox>("pbSCREENSHOT").Image));

                foreach (var name in new[] { "shot.png", "shot.jpg", "shot.raw" })
                {
                    app.AnswerFile(Path.Combine(dir, name));
                    Press(app, "btnSAVE_AS");
                }
                using (var png = new Bitmap(Path.Combine(dir, "shot.png")))
                    Assert.Equal(Color.FromArgb(255, 255, 0, 0), png.GetPixel(549, 0));
                using (var jpg = Image.FromFile(Path.Combine(dir, "shot.jpg")))
                    Assert.Equal(ImageFormat.Jpeg, jpg.RawFormat);
                // Raw: the rows as read, not turned, B,G,R: the top row's red bar at x 550.
                var raw = File.ReadAllBytes(Path.Combine(dir, "shot.raw"));
                Assert.Equal(800 * 480 * 3, raw.Length);
                Assert.Equal(new byte[] { 0, 0, 255 }, raw.Skip(550 * 3).Take(3));
            }
        }

        [Fact]
        public void TkdmScreenshotIsNotTurned()
        {
            using (var app = new App("4000001=TKDM-01.00"))
            {
                Press(app, "btnSCREENSHOT");
                Assert.Equal(Color.FromArgb(255, 255, 255, 255), Pixel(app, "lastScreenshot", 50, 0));
                Assert.Equal(Color.FromArgb(255, 95, 0, 0), Pixel(app, "lastScreenshot", 550, 479));
            }
        }

        /// <summary>A picture of four colour quarters and a grey band, 88×44, made here.</summary>
        static string MakePicture(string dir)
        {
            string file = Path.Combine(dir, "picture.png");
            using (var b = new Bitmap(88, 44))
            using (var g = Graphics.FromImage(b))
            {
                g.FillRectangle(Brushes.Red, 0, 0, 44, 22);
                g.FillRectangle(Brushes.Lime, 44, 0, 44, 22);
                g.FillRectangle(Brushes.Blue, 0, 22, 44, 22);
                g.FillRectangle(Brushes.Yellow, 44, 22, 44, 22);
                g.FillRectangle(Brushes.Gray, 30, 10, 28, 24);
                b.Save(file, ImageFormat.Png);
            }
            return file;
        }

        static Color[] Pixels(Bitmap b) => Enumerable.Range(0, 44 * 44).Select(i => b.GetPixel(i % 44, i / 44)).ToArray();

        /// <summary>RGB565 keeps the top 5, 6 and 5 bits of red, green and blue.</summary>
        static bool Same565(Color a, Color b) => a.R >> 3 == b.R >> 3 && a.G >> 2 == b.G >> 2 && a.B >> 3 == b.B >> 3;

        [Fact]
        public void TkdmBadgeFromFileIsWrittenReadBackAndSaved()
        {
            using (var app = new App("4000001=TKDM-01.00"))
            {
                string dir = NewFolder(), saved = Path.Combine(dir, "badge.png");
                app.AnswerFile(MakePicture(dir));
                Press(app, "btnFileBadgeRead");
                var loaded = app.Do(() => Pixels(app.Get<Bitmap>("badge")));
                Assert.Same(app.Get<Bitmap>("badge"), app.Do(() => app.Get<Label>("labBadge").Image));

                app.Do(() => app.Get<SpinEdit>("seBadge").Value = 3);
                Press(app, "butSaveBudge");
                // Save As is the screenshot's: there is none yet.
                Assert.False(app.Do(() => app.Get<SimpleButton>("btnSAVE_AS").Enabled));
                // Badge 4 is another one: what the display held before.
                app.Do(() => app.Get<SpinEdit>("seBadge").Value = 4);
                Press(app, "butLoadBudge");
                Assert.False(app.Do(() => Pixels(app.Get<Bitmap>("badge"))).Zip(loaded, Same565).All(p => p));
                app.Do(() => app.Get<SpinEdit>("seBadge").Value = 3);
                Press(app, "butLoadBudge");
                var read = app.Do(() => Pixels(app.Get<Bitmap>("badge")));
                Assert.False(app.Do(() => app.Get<SimpleButton>("btnSAVE_AS").Enabled));
                Assert.True(read.Zip(loaded, Same565).All(p => p));
                // The label shows it on the screen.
                var shown = app.Do(() =>
                {
                    var label = app.Get<Label>("labBadge");
                    label.Refresh();
                    var b = new Bitmap(label.Width, label.Height);
                    using (var g = Graphics.FromImage(b)) g.CopyFromScreen(label.PointToScreen(Point.Empty), Point.Empty, label.Size);
                    return b;
                });
                Assert.Equal(read.Select(c => c.ToArgb()), Pixels(shown).Select(c => c.ToArgb()));

                app.AnswerFile(saved);
                Press(app, "sbSaveToFile");
                using (var file = new Bitmap(saved))
                    Assert.Equal(read.Select(c => c.ToArgb()), Pixels(file).Select(c => c.ToArgb()));
            }
        }

        [Fact]
        public void CancellingTheBadgeFileKeepsTheShownBadge()
        {
            using (var app = new App("4000001=TKDM-01.00"))
            {
                app.AnswerFile(MakePicture(NewFolder()));
                Press(app, "btnFileBadgeRead");
                var shown = app.Get<Bitmap>("badge");
                app.AnswerCancel();
                Press(app, "btnFileBadgeRead");
                Assert.Same(shown, app.Do(() => app.Get<Label>("labBadge").Image));
                // Not disposed: it still has its size and pixels.
                Assert.Equal(Color.FromArgb(255, 255, 0, 0), app.Do(() => shown.GetPixel(2, 2)));
            }
        }
    }
}
