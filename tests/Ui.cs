using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Image_Transferer.Tests
{
    /// <summary>
    /// Plays the user: answers each message box with the next answer given (OK when none is
    /// left) and records its text, hands every other window that opens to OnForm, and pumps the
    /// message loop while a job runs. Closes every window when disposed.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 40 };
        readonly Queue<string> answers;
        readonly List<Func<bool>> waits = new List<Func<bool>>();
        HashSet<Form> shown = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public Action<Form> OnForm = f => { };

        public Ui(params string[] answers)
        {
            this.answers = new Queue<string>(answers);
            timer.Tick += (s, e) =>
            {
                waits.RemoveAll(done => done());
                // A window is handled when it appears; the open-file dialog's comes back each time.
                var before = shown;
                shown = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Visible));
                foreach (Form form in shown.Where(f => !before.Contains(f)).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form));
                        string answer = this.answers.Count > 0 ? this.answers.Dequeue() : "OK";
                        Button[] buttons = form.Controls.OfType<Button>().ToArray();
                        Later(form, () => (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons[0]).PerformClick());
                    }
                    else
                        OnForm(form);
                }
            };
            timer.Start();
            MyGlobal.CancelUploading = false;
        }

        /// <summary>Runs the action from the message loop, so that a dialog it opens gets its own loop.</summary>
        public static void Later(Control control, Action action)
        {
            control.BeginInvoke(action);
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void Pump(Func<bool> until, int seconds = 60)
        {
            var watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                    throw new TimeoutException("the window never got there");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Pause(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds >= milliseconds);
        }

        /// <summary>Picks the files, all in one folder, in the program's open-file dialog as a
        /// user does: once its file list has loaded, goes to their folder if they are not listed,
        /// then names them and presses Open.</summary>
        public void ChooseFiles(Form dialog, params string[] files)
        {
            ComboBox name = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button open = dialog.Controls.OfType<Button>().First(b => b.Text == "Open");
            ListView list = dialog.Controls.OfType<ListView>().First();
            int listed = -1;
            bool moved = false;
            waits.Add(() =>
            {
                var names = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                if (files.All(f => names.Contains(Path.GetFileName(f))))
                {
                    name.Text = string.Join(" ", files.Select(f => "\"" + Path.GetFileName(f) + "\""));
                    open.PerformClick();
                    return true;
                }
                if (!moved && names.Count == listed)
                {
                    moved = true;
                    name.Text = Path.GetDirectoryName(files[0]);
                    open.PerformClick();
                }
                listed = names.Count;
                return false;
            });
        }

        /// <summary>Saves the bag in settings as the program does.</summary>
        public static void SaveBag(List<AlbumData> bag)
        {
            Properties.Settings.Default.albumbag = bag == null ? string.Empty : JsonConvert.SerializeObject(bag);
            Properties.Settings.Default.Save();
        }

        public static List<AlbumData> SavedBag()
        {
            return JsonConvert.DeserializeObject<List<AlbumData>>(Properties.Settings.Default.albumbag) ?? new List<AlbumData>();
        }

        /// <summary>JPEG photos at 300 dpi in a folder of their own, noise so that they do not compress away.</summary>
        public static string[] Photos(int size, params string[] names)
        {
            string dir = Path.Combine(Path.GetTempPath(), "it-photos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var random = new Random(size);
            return names.Select(name =>
            {
                using (var bitmap = new Bitmap(size, size, PixelFormat.Format24bppRgb))
                {
                    BitmapData data = bitmap.LockBits(new Rectangle(0, 0, size, size), ImageLockMode.WriteOnly, bitmap.PixelFormat);
                    byte[] noise = new byte[data.Stride * size];
                    random.NextBytes(noise);
                    System.Runtime.InteropServices.Marshal.Copy(noise, 0, data.Scan0, noise.Length);
                    bitmap.UnlockBits(data);
                    string file = Path.Combine(dir, name);
                    var jpeg = new MemoryStream();
                    bitmap.Save(jpeg, ImageFormat.Jpeg);
                    // 300 dpi in the JFIF header, as a camera writes it (libgdiplus writes none).
                    byte[] bytes = jpeg.ToArray();
                    bytes[13] = 1;
                    bytes[14] = bytes[16] = 300 >> 8;
                    bytes[15] = bytes[17] = 300 & 255;
                    File.WriteAllBytes(file, bytes);
                    return file;
                }
            }).ToArray();
        }

        public static AlbumData Album(string key, params string[] files)
        {
            return new AlbumData()
            {
                size = "12x36", paper = "Matt", tp = "40", cover = "Leather", carrybag = "Yes", onlineELab = "No", remark = "test",
                Extra1 = key,
                AlbumImages = files.Select(f => new AlbumImgData() { imgname = f, pagetype = "Page" }).ToList()
            };
        }

        public void Dispose()
        {
            timer.Stop();
            answers.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                try { form.Close(); form.Dispose(); } catch (Exception) { }
            }
            for (int i = 0; i < 20; i++)
                Application.DoEvents();
            timer.Dispose();
        }
    }
}
