using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SyncSDK_Demo.Tests
{
    /// <summary>
    /// The device tasks of Form1, clicked on its buttons with the stand-in scale at 127.0.0.1.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// A tab-separated header line and two records; the OnePLU and GroupPLU tests pick rows by
        /// the LFCode in the first column.
        /// </summary>
        const string Plu = "LFCode\tName\tPrice\n10001\tApple\t3.50\n10002\tPear\t2.00\n";
        /// <summary>
        /// The boxes, in order, that a successful send of Plu or of a 2000-character label file
        /// raises.
        /// </summary>
        static readonly string[] Sent = { "Complete, Total: 2", "success" };

        [Fact]
        public void StartOpensForm1AndClosingItFinalisesTheLibrary()
        {
            using (Harness h = new Harness())
            {
                h.Write("PLU.txt", Plu);
                // Main blocks in Application.Run until Form1 closes, so the test acts from an Idle
                // handler, which unhooks itself first so that it runs only once.
                EventHandler idle = null;
                idle = (sender, e) =>
                {
                    Application.Idle -= idle;
                    // Main creates this form, so it is looked up by name among the open forms;
                    // Harness's own list does not hold it.
                    Form form = Application.OpenForms["Form1"];
                    try
                    {
                        Harness.Find(form, "tbDeviceIP").Text = Harness.Scale;
                        ((Button)Harness.Find(form, "BtPlu")).PerformClick();
                    }
                    finally
                    {
                        // Closing in finally ends Application.Run even if the click throws, so
                        // Main returns and the test cannot hang.
                        form.Close();
                    }
                };
                Application.Idle += idle;
                // Runs Program.Main; the message boxes are modal and the watcher has recorded them
                // before it returns, so Messages needs no wait.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
                Assert.Equal(Sent, h.Messages());

                // This form is never shown, so Form1_Load does not run. setFilesAction on it must
                // raise no message box, which the test name links to closing the first form.
                Form1 later = h.Open(show: false);
                Harness.Find(later, "tbDeviceIP").Text = Harness.Scale;
                later.setFilesAction(0, 0);
                Assert.Empty(h.Messages());
            }
        }

        [Fact]
        public void AfterFinalisingNoDeviceJobRunsUntilInitialisedAgain()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Write("PLU.txt", Plu);
                // After finalising, the send raises no box at all, not even an error; after
                // Initialize the same form sends successfully again.
                h.Click("btnSDK_Finalize");
                Assert.Empty(h.Click("BtPlu"));
                h.Click("BtInitiallize");
                Assert.Equal(Sent, h.Click("BtPlu"));
            }
        }

        [Theory]
        [InlineData("BtPlu", "PLU.txt")]
        [InlineData("BtDepartment", "Department.txt")]
        [InlineData("PtUnit", "Unit.txt")]
        [InlineData("BtHotKey", "Hotkey.txt")]
        [InlineData("BtCustomBarcode", "CustomBarcode.txt")]
        [InlineData("BtNote1", "Note1.txt")]
        [InlineData("BtNote2", "Note2.txt")]
        [InlineData("BtNote3", "Note3.txt")]
        [InlineData("BtNote4", "Note4.txt")]
        [InlineData("BtSystemOptions", "SystemOptions.txt")]
        [InlineData("BtLabel", "DefaultLabel.lbl")]
        [InlineData("BtLabelFile", "DefaultLabel.lbl")]
        public void SendSendsTheFileOfItsType(string button, string file)
        {
            using (Harness h = new Harness())
            {
                h.Open();
                // Label files get 2000 characters of 'L' and table files get Plu; both give the
                // same Sent boxes.
                h.Write(file, file.EndsWith(".lbl") ? new string('L', 2000) : Plu);
                Assert.Equal(Sent, h.Click(button));
            }
        }

        [Fact]
        public void SendWithoutItsFileShowsTheError()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                // Without PLU.txt the send raises an error text and then an error code, instead of
                // Sent.
                Assert.Equal(new[] { "can not open input file", "error code:258" }, h.Click("BtPlu"));
            }
        }

        [Fact]
        public void SyncTimeSetsTheScalesClock()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                Assert.Equal(new[] { "Complete, Total: 1", "success" }, h.Click("BtTime"));
                // Only today's yyyy-MM-dd prefix of the clock file the scale wrote is checked.
                Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), h.Read("Device/clock.txt"));
            }
        }

        [Fact]
        public void LabelBackgroundMovesTheProgressBar()
        {
            using (Harness h = new Harness())
            {
                Form1 form = h.Open();
                h.Write("DefaultLabel.lbl", new string('B', 3000));
                // The click's own boxes are dropped; Messages(1) waits up to ten seconds for the
                // report, which may come after the click returns, and no "success" box follows it.
                h.Click("BtLabelBackGround");
                Assert.Equal(new[] { "Complete, Total: 3" }, h.Messages(1));
                ProgressBar progress = (ProgressBar)Harness.Find(form, "pbProgress");
                // A 3000-character file gives a count of 3, and the bar's maximum and value both
                // equal it, so the bar ends full.
                Assert.Equal(3, progress.Maximum);
                Assert.Equal(3, progress.Value);

                // A pipe holds the next task until a collection has run: the report still comes.
                File.Delete(h.PathOf("DefaultLabel.lbl"));
                // mkfifo replaces the label file with a named pipe, so the task blocks on reading
                // it until a writer opens it; this needs mkfifo on the path.
                System.Diagnostics.Process.Start("mkfifo", h.PathOf("DefaultLabel.lbl")).WaitForExit();
                h.Click("BtLabelBackGround");
                // Two full collections, with pending finalizers run between them, happen while the
                // task waits on the pipe; the report must still arrive afterwards.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                // Opening the pipe for writing and closing it at once lets the reader finish with
                // zero bytes, hence the count of 0.
                File.OpenWrite(h.PathOf("DefaultLabel.lbl")).Close();
                Assert.Equal(new[] { "Complete, Total: 0" }, h.Messages(1));
            }
        }

        /// <summary>
        /// Each row is the send button, the take-back button for the same data and the file both
        /// use.
        /// </summary>
        [Theory]
        [InlineData("BtPlu", "btPluUp", "PLU.txt")]
        [InlineData("BtDepartment", "btnUpDepartment", "Department.txt")]
        [InlineData("BtHotKey", "btnUpHotkey", "Hotkey.txt")]
        [InlineData("BtCustomBarcode", "btnUpCustomBarcode", "CustomBarcode.txt")]
        [InlineData("BtNote1", "btnUpNote1", "Note1.txt")]
        [InlineData("BtNote2", "btnUpNote2", "Note2.txt")]
        [InlineData("BtNote3", "btnUpNote3", "Note3.txt")]
        [InlineData("BtNote4", "btnUpNote4", "Note4.txt")]
        [InlineData("BtSystemOptions", "btnUpSystemOptions", "SystemOptions.txt")]
        [InlineData("BtLabelFile", "btnUpLabelFile", "DefaultLabel.lbl")]
        public void TakeBackWritesTheScalesDataToTheFileOfItsType(string send, string takeBack, string file)
        {
            using (Harness h = new Harness())
            {
                h.Open();
                string data = file.EndsWith(".lbl") ? new string('L', 2000) : Plu;
                h.Write(file, data);
                h.Click(send);
                // With the local copy deleted, the content checked next can only come from the
                // scale.
                File.Delete(h.PathOf(file));
                Assert.Equal(Sent, h.Click(takeBack));
                Assert.Equal(data, h.Read(file));
            }
        }

        [Theory]
        [InlineData("BtPlu", "btnDelPLU", "btPluUp", "PLU.txt")]
        [InlineData("BtNote1", "btnDelNote1", "btnUpNote1", "Note1.txt")]
        [InlineData("BtNote2", "btnDelNote2", "btnUpNote2", "Note2.txt")]
        [InlineData("BtNote3", "btnDelNote3", "btnUpNote3", "Note3.txt")]
        [InlineData("BtNote4", "btnDelNote4", "btnUpNote4", "Note4.txt")]
        public void DeleteEmptiesThatDataOnTheScale(string send, string delete, string takeBack, string file)
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Write(file, Plu);
                h.Click(send);
                // Delete reports like a successful send. A later take-back reports 0 records and
                // leaves an empty file.
                Assert.Equal(Sent, h.Click(delete));
                Assert.Equal(new[] { "Complete, Total: 0", "success" }, h.Click(takeBack));
                Assert.Equal("", h.Read(file));
            }
        }

        [Fact]
        public void OnePluWritesLfCode10001ToOnePluTxt()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Write("PLU.txt", Plu);
                h.Click("BtPlu");
                // Raises no box; it writes the header and only the 10001 row.
                Assert.Empty(h.Click("btnUpOnePLU"));
                Assert.Equal("LFCode\tName\tPrice\n10001\tApple\t3.50\n", h.Read("OnePLU.txt"));
            }
        }

        [Fact]
        public void GroupPluWritesTheListedPlusInTheirOrder()
        {
            using (Harness h = new Harness())
            {
                h.Open();
                h.Write("PLU.txt", Plu);
                h.Click("BtPlu");
                // One LFCode per line. 99999 matches no record and is left out, and rows follow
                // the list order, 10002 before 10001, not the table's order.
                h.Write("InFileName.txt", "10002\n99999\n10001\n");
                Assert.Empty(h.Click("btnUpGroupPLu"));
                Assert.Equal("LFCode\tName\tPrice\n10002\tPear\t2.00\n10001\tApple\t3.50\n", h.Read("GroupPLU.txt"));
            }
        }

        [Fact]
        public void DeviceAddressPicksTheScaleAndNoScaleStartsNothing()
        {
            using (Harness h = new Harness())
            {
                Form1 form = h.Open();
                Assert.Equal(0x7F000001u, form.MakeHostToDWord(Harness.Scale));
                Assert.Equal(0u, form.MakeHostToDWord("127.0.0"));
                h.Write("PLU.txt", Plu);
                foreach (string address in new[] { "192.0.2.1", "127.0.0" })
                {
                    Harness.Find(form, "tbDeviceIP").Text = address;
                    Assert.Empty(h.Click("BtPlu"));
                }
                Assert.False(File.Exists(h.PathOf("Device/table0.txt")));
            }
        }
    }
}
