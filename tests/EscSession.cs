using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarviVik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EscProgrammer.Tests
{
    // The ESC stand-in (stubs/esc.py) on a pty and the real frmProgrammer shown beside it.
    // Every test body runs on its own STA thread; message boxes are closed (answering Yes)
    // and recorded as "caption: text", and a firmware updater that opens is handed to OnUpdater.
    sealed class EscSession : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public readonly string Eeprom, Flash, Hex;
        public readonly frmProgrammer Form;
        public readonly List<string> Messages = new List<string>();
        public Action<frmFirmwareUpdate> OnUpdater;
        readonly string dir;
        readonly Process standIn;
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
        readonly HashSet<Form> closed = new HashSet<Form>();

        public static void Run(Action body)
        {
            Exception error = null;
            Thread ui = new Thread(() => { try { body(); } catch (Exception ex) { error = ex; } });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            Assert.True(ui.Join(120000), "the test body did not end");
            if (error != null)
                throw new Exception("test body failed", error);
        }

        public EscSession(string eeprom = null)
        {
            dir = Path.Combine(Path.GetTempPath(), "esc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Eeprom = Path.Combine(dir, "eeprom.txt");
            Flash = Path.Combine(dir, "flash.bin");
            Hex = Path.Combine(dir, "firmware.hex");
            if (eeprom != null)
                File.WriteAllText(Eeprom, eeprom);

            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            standIn = Process.Start(new ProcessStartInfo("python3",
                string.Join(" ", Path.Combine(root, "stubs", "esc.py"), Port, Eeprom, Flash)) { UseShellExecute = false });
            Assert.True(Pump(() => File.Exists(Port) && File.Exists(Eeprom), 5000), "the stand-in did not start");

            // as under a debugger: a control touched off its thread throws
            Control.CheckForIllegalCrossThreadCalls = true;
            Form = new frmProgrammer();
            Form.Show();
            closer.Interval = 100;
            closer.Tick += CloseDialogs;
            closer.Start();
        }

        void CloseDialogs(object sender, EventArgs e)
        {
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                bool box = f.GetType().Name == "MessageBoxForm";
                if (!f.Visible || !(box || f is frmFirmwareUpdate) || !closed.Add(f))
                    continue;
                if (box)
                {
                    Messages.Add(f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = DialogResult.Yes;
                }
                else
                {
                    // posted, as a tick does not come again while its handler runs
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        OnUpdater((frmFirmwareUpdate)f);
                        f.Close();
                    });
                }
            }
        }

        public static bool Pump(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public string Status
        {
            get { return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; }
        }

        // Picks an entry of the port button as a user does: the entry is selected, then clicked
        public void Pick(string entry)
        {
            ToolStripDropDownButton button = Get<ToolStripDropDownButton>("toolStripDropDownButton1");
            button.ShowDropDown();
            foreach (ToolStripItem item in button.DropDownItems)
            {
                if (item.Text == entry)
                {
                    item.Select();
                    item.PerformClick();
                }
            }
        }

        public void Connect(string entry = Port)
        {
            Pick(entry);
            Assert.True(Pump(() => Status == "All data is read from ESC", 15000), "not connected: " + Status);
        }

        public string Setting(string name)
        {
            foreach (string line in File.ReadAllLines(Eeprom))
                if (line.StartsWith(name + "="))
                    return line.Substring(name.Length + 1);
            return null;
        }

        public void SignalStandIn(string signal)
        {
            Process.Start("kill", "-" + signal + " " + standIn.Id).WaitForExit();
        }

        public void Dispose()
        {
            closer.Stop();
            Form.Dispose();
            standIn.Kill();
            standIn.WaitForExit();
            File.Delete(Port);
            Directory.Delete(dir, true);
        }
    }
}
