/*
 * Checks Form1's captions and language list against Config/config.ini and the Language folder
 * copied into the harness directory, and the IniFile rules behind them. LangCode in the [Config]
 * section picks the language, and an unknown code gives English captions with nothing selected.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyncSDK_Demo.Tests
{
    /// <summary>
    /// Captions from Config/config.ini and Language/*.ini, and the IniFile rules they rest on.
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// Writing through IniFile keeps the copied config.ini's other lines.
        /// </summary>
        static void SaveLangCode(Harness h, string code)
        {
            new IniFile(h.PathOf("Config/config.ini")).WriteValue("Config", "LangCode", code);
        }

        [Theory]
        [InlineData("Chinese", "初始化", "进度条：", "Chinese")]
        [InlineData("Klingon", "Initialize", "Progress:", null)]
        public void StartShowsTheSavedLanguageElseEnglishAndListsTheSupportedOnes(string code, string first, string last, string selected)
        {
            using (Harness h = new Harness())
            {
                SaveLangCode(h, code);
                // The form is never shown, yet captions and list are set, so the constructor fills
                // them.
                Form1 form = h.Open(show: false);
                Assert.Equal(first, Harness.Find(form, "BtInitiallize").Text);
                Assert.Equal(last, Harness.Find(form, "lbProgress").Text);
                ComboBox languages = (ComboBox)Harness.Find(form, "comboBox1");
                Assert.Equal(new object[] { "English", "Chinese" }, languages.Items.Cast<object>());
                Assert.Equal(selected, languages.SelectedItem);
            }
        }

        [Fact]
        public void SetLanguageSavesTheCodeAndRecaptionsAtOnce()
        {
            using (Harness h = new Harness())
            {
                Form1 form = h.Open();
                Assert.Equal("Download PLU", Harness.Find(form, "BtPlu").Text);
                ((ComboBox)Harness.Find(form, "comboBox1")).SelectedItem = "Chinese";
                h.Click("btnSetLanguage");
                Assert.Equal("下载单品资料", Harness.Find(form, "BtPlu").Text);
                // A form opened afterwards is also in Chinese, so the code was saved to
                // config.ini.
                Assert.Equal("下载单品资料", Harness.Find(h.Open(show: false), "BtPlu").Text);
            }
        }

        [Fact]
        public void IniFileReadsAndWritesByTheRules()
        {
            using (Harness h = new Harness())
            {
                string path = h.PathOf("rules.ini");
                File.WriteAllText(path, "; comment\n[A]\nx=1\ny = 2\n\n[B]\nz=3\n");
                IniFile ini = new IniFile(path);
                // Names match without regard to case, spaces around '=' are trimmed, and a key
                // from another section or a missing section gives "".
                Assert.Equal("2", ini.ReadValue("a", "Y"));
                Assert.Equal("", ini.ReadValue("A", "z"));
                Assert.Equal("", ini.ReadValue("C", "x"));

                ini.WriteValue("A", "x", "one");
                ini.WriteValue("A", "w", "4");
                ini.WriteValue("C", "v", "5");
                // x is replaced in place, w follows [A]'s last non-blank line and comes before the
                // blank one, and [C] is appended at the end.
                Assert.Equal("; comment\n[A]\nx=one\ny = 2\nw=4\n\n[B]\nz=3\n[C]\nv=5\n", File.ReadAllText(path).Replace("\r\n", "\n"));
                Assert.Equal(new[] { "one", "2", "4" }, ini.ReadAllValuesInSection("A"));
            }
        }
    }
}
