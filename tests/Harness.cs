using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyncSDK_Demo.Tests
{
    /// <summary>
    /// Runs Form1 in a temporary working directory that holds copies of the build's Config/ and
    /// Language/ folders, so the stand-in scale keeps its Device folder there too. A watcher thread
    /// closes every message box the form opens (Mono's MessageBoxForm, whose text is its internal
    /// UIAMessage) and keeps its text.
    /// </summary>
    sealed class Harness : IDisposable
    {
        public const string Scale = "127.0.0.1";

        public readonly string Dir = Path.Combine(Path.GetTempPath(), "SyncSDK_Demo.Tests." + Guid.NewGuid().ToString("N"));
        private readonly string previousDir = Environment.CurrentDirectory;
        private readonly List<string> messages = new List<string>();
        private readonly List<Form> forms = new List<Form>();
        private readonly Thread watcher;
        private volatile bool stopping;

        public Harness()
        {
            string build = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string folder in new[] { "Config", "Language" })
            {
                Directory.CreateDirectory(Path.Combine(Dir, folder));
                foreach (string file in Directory.GetFiles(Path.Combine(build, folder)))
                    File.Copy(file, Path.Combine(Dir, folder, Path.GetFileName(file)));
            }
            Environment.CurrentDirectory = Dir;
            watcher = new Thread(CloseMessageBoxes) { IsBackground = true };
            watcher.Start();
        }

        /// <summary>
        /// A new Form1; shown (so Form1_Load runs and its buttons can be clicked) with the stand-in
        /// scale's address typed in, unless show is false.
        /// </summary>
        public Form1 Open(bool show = true)
        {
            Form1 form = new Form1();
            forms.Add(form);
            if (show)
            {
                form.Show();
                Find(form, "tbDeviceIP").Text = Scale;
            }
            return form;
        }

        public static Control Find(Form form, string name)
        {
            return form.Controls[name];
        }

        /// <summary>
        /// Clicks the button on the last form opened and returns the texts of the message boxes
        /// that opened meanwhile.
        /// </summary>
        public string[] Click(string button)
        {
            Messages();
            ((Button)Find(forms.Last(), button)).PerformClick();
            return Messages();
        }

        /// <summary>
        /// Takes the texts of the message boxes closed so far, waiting up to ten seconds for at
        /// least count of them.
        /// </summary>
        public string[] Messages(int count = 0)
        {
            for (int waited = 0; waited < 10000 && Count() < count; waited += 20)
                Thread.Sleep(20);
            lock (messages)
            {
                string[] taken = messages.ToArray();
                messages.Clear();
                return taken;
            }
        }

        public string PathOf(string name)
        {
            return Path.Combine(Dir, name);
        }

        public void Write(string name, string text)
        {
            File.WriteAllText(PathOf(name), text);
        }

        public string Read(string name)
        {
            return File.ReadAllText(PathOf(name));
        }

        private int Count()
        {
            lock (messages)
                return messages.Count;
        }

        private void CloseMessageBoxes()
        {
            HashSet<Form> closed = new HashSet<Form>();
            while (!stopping)
            {
                Form[] open;
                try
                {
                    open = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                foreach (Form box in open.Where(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && closed.Add(f)))
                {
                    PropertyInfo text = box.GetType().GetProperty("UIAMessage", BindingFlags.Instance | BindingFlags.NonPublic);
                    lock (messages)
                        messages.Add((string)text.GetValue(box));
                    box.BeginInvoke(new MethodInvoker(box.Close));
                }
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            foreach (Form form in forms)
            {
                form.Close();
                form.Dispose();
            }
            stopping = true;
            watcher.Join();
            Environment.CurrentDirectory = previousDir;
            Directory.Delete(Dir, true);
        }
    }
}
