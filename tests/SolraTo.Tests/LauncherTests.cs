/*
 * Drives the launcher form through its named controls and checks what the user would see, what is
 * saved in the settings, and the command lines that the scripts in stubs/ write to their
 * started.log files. A python3 web server on a fixed port serves the site files, and the launcher
 * reaches it through the http_proxy variable. Before each test the constructor resets every
 * setting and deletes the logs. Open builds the form inside Answering, whose timer closes each
 * modal dialog with the next given answer. WaitForStarts polls the logs, and Dispose kills the
 * server. Tests share the port and the files on disk, so two running at once would clash.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SolraTo.Properties;
using Xunit;

namespace SolraTo.Tests
{
    /// <summary>
    /// Each job of the launcher through the real form, created as Program creates it, against the
    /// stand-ins in stubs/: the site served by stubs/site/server.py through http_proxy, and the
    /// game and TeamSpeak scripts that log their command lines.
    /// </summary>
    public class LauncherTests : IDisposable
    {
        /// <summary>
        /// StartSite passes this port to server.py, and the constructor puts it into http_proxy, so
        /// both must use the same number.
        /// </summary>
        const int Port = 8765;
        /// <summary>
        /// Found once, when the class is first used, by walking up from the test output folder.
        /// </summary>
        static readonly string Stubs = FindStubs();
        /// <summary>
        /// The server of the current test, or null when none runs; a test may replace it by calling
        /// StartSite again.
        /// </summary>
        Process site;

        /// <summary>
        /// xUnit creates a new instance for each test, so this reset runs before every test.
        /// </summary>
        public LauncherTests()
        {
            // Set on the test process itself, so the launcher built in this process picks it up.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
            // Mono's Settings.Reset() leaves values loaded from an earlier run: set each default.
            foreach (SettingsProperty setting in Settings.Default.Properties)
            {
                // Each default is stored as a string and is converted with its property type's
                // converter under the invariant culture, so a bool default of "False" becomes
                // false, whatever earlier runs saved.
                Settings.Default[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            }
            Settings.Default.a3Path = Path.Combine(Stubs, "game");
            Settings.Default.ts3Path = Path.Combine(Stubs, "teamspeak");
            // Saved to disk so that Reload, called later in the tests, returns these values rather
            // than ones left from an earlier run.
            Settings.Default.Save();
            // Without this, WaitForStarts would also count lines from earlier tests; File.Delete
            // does nothing when the file is missing.
            File.Delete(StartedLog("game"));
            File.Delete(StartedLog("teamspeak"));
        }

        public void Dispose()
        {
            // Only the server is stopped; settings and logs are left behind for the next
            // constructor to reset.
            StopSite();
        }

        [Fact]
        public void StartShowsFirstNewsItemAndVersion()
        {
            StartSite();
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                // No dialog means the info and the news were both read and no update was offered.
                Assert.Empty(dialogs);
                // "1/3" is the first of the three items in the feed served from stubs/site.
                Assert.Equal("1/3 - Click here to change", Find(launcher, "newsItemSelectionTextBox").Text);
                Assert.Equal("Server restart schedule", Find(launcher, "newsTitleTextBox").Text);
                Assert.Equal("Sat, 12 Dec 2026 18:00:00 GMT", Find(launcher, "newsDateTextBox").Text);
                // StartsWith, because the tile's text goes on after the version.
                Assert.StartsWith("Made by Dorrovan. V1.0", Find(launcher, "madeByTile").Text);
            }
        }

        [Fact]
        public void MallocChoiceAndDllComeBackAtNextStart()
        {
            StartSite();
            string dll = Path.Combine(Path.GetTempPath(), "custom malloc.dll");
            File.WriteAllText(dll, "");
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                // Ticking the box opens a file picker, which Pick fills with the DLL's path.
                Answering(() => ((CheckBox)Find(launcher, "mallocCheckBox")).Checked = true, Pick(dll));
            }
            // Reload drops the values held in memory and reads the saved ones, so the second
            // launcher sees only what the first one persisted.
            Settings.Default.Reload();
            // Restoring the box fires its handler, which opens the picker again.
            using (SolraTo launcher = Open(out dialogs, Pick(dll)))
            {
                // Exactly one dialog, the file picker, whose caption is "Open".
                Assert.Equal(new[] { "Open" }, dialogs);
                Assert.True(((CheckBox)Find(launcher, "mallocCheckBox")).Checked);
                Assert.Equal(dll, Find(launcher, "mallocFileTextBox").Text);
            }
        }

        [Fact]
        public void GameStartsWithTheCheckedOptions()
        {
            StartSite();
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                ((Button)Find(launcher, "armaButton")).PerformClick();
                // With no options ticked, the command line carries only the connect argument.
                Assert.Equal(new[] { "-connect=127.0.0.1:2302" }, WaitForStarts("game", 1));

                foreach (string box in new[] { "windowedCheckBox", "cpuCountCheckBox", "exThreadsCheckBox", "fileOpsCheckBox", "textureLoadingCheckBox", "maxRAMCheckBox" })
                {
                    ((CheckBox)Find(launcher, box)).Checked = true;
                }
                ((Button)Find(launcher, "armaButton")).PerformClick();
                // Index 1 is the second logged start, the one made after the boxes were ticked;
                // the sliders were left at their reset values.
                Assert.Equal("-connect=127.0.0.1:2302 -cpuCount=1 -exThreads=3 -maxMem=256 -window", WaitForStarts("game", 2)[1]);
            }
        }

        [Fact]
        public void TeamSpeakStartsWithTheCommunityServer()
        {
            StartSite();
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                ((Button)Find(launcher, "tsButton")).PerformClick();
                // The server address in the URL comes from the site.
                Assert.Equal(new[] { "ts3server://127.0.0.1" }, WaitForStarts("teamspeak", 1));

                // After "Change TS dir" the client in the new folder starts.
                string folder = Path.Combine(Path.GetTempPath(), "solrato-teamspeak");
                Directory.CreateDirectory(folder);
                // Overwrite is on, so a copy left by an earlier run does not make this throw.
                File.Copy(Path.Combine(Stubs, "teamspeak", "ts3client_win64.exe"), Path.Combine(folder, "ts3client_win64.exe"), true);
                // The folder is absolute, so Path.Combine inside StartedLog drops Stubs and yields
                // the folder's own started.log.
                File.Delete(StartedLog(folder));
                Answering(((Button)Find(launcher, "changeTSPathButton")).PerformClick, Choose(folder, DialogResult.OK));
                ((Button)Find(launcher, "tsButton")).PerformClick();
                // The log in the new folder shows that the client was started from there.
                Assert.Equal(new[] { "ts3server://127.0.0.1" }, WaitForStarts(folder, 1));
            }
        }

        [Fact]
        public void EachClickOnThePageBoxShowsTheNextNewsItemAndWraps()
        {
            StartSite();
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                Control page = Find(launcher, "newsItemSelectionTextBox");
                foreach (string expected in new[] { "2/3 New police vehicles", "3/3 Welcome", "1/3 Server restart schedule" })
                {
                    // OnMouseDown is protected, so it is called through reflection, as a real
                    // click would reach it.
                    Raise(page, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    // Taking the suffix off gives page and title in one string: "2/3 - Click here
                    // to change" with "New police vehicles" becomes "2/3 New police vehicles". The
                    // third click wraps back to 1/3.
                    Assert.Equal(expected, page.Text.Replace(" - Click here to change", "") + " " + Find(launcher, "newsTitleTextBox").Text);
                }
            }
        }

        [Fact]
        public void CheckedOptionsAndSliderValuesComeBackAtNextStart()
        {
            StartSite();
            List<string> dialogs;
            // ProcessorCount is used on both sides of the assertion, so the test holds on any
            // machine.
            int cores = Environment.ProcessorCount;
            using (SolraTo launcher = Open(out dialogs))
            {
                foreach (string box in new[] { "hyperthreadingCheckBox", "windowedCheckBox", "exThreadsCheckBox", "geometryLoadingCheckBox", "cpuCountCheckBox", "maxRAMCheckBox", "maxVRAMCheckBox" })
                {
                    ((CheckBox)Find(launcher, box)).Checked = true;
                }
                Slide(Find(launcher, "cpuCountNumTrackBar"), cores);
                Slide(Find(launcher, "maxRAMTrackBar"), 1024);
                Slide(Find(launcher, "maxVRAMTrackBar"), 512);
            }
            Settings.Default.Reload();
            using (SolraTo launcher = Open(out dialogs))
            {
                // The file-ops and texture-loading boxes were left unticked, so they come back
                // false; the order of the booleans follows the list of names.
                Assert.Equal(
                    new[] { true, true, true, false, true, false, true, true, true },
                    new[] { "hyperthreadingCheckBox", "windowedCheckBox", "exThreadsCheckBox", "fileOpsCheckBox", "geometryLoadingCheckBox", "textureLoadingCheckBox", "cpuCountCheckBox", "maxRAMCheckBox", "maxVRAMCheckBox" }
                        .Select(box => ((CheckBox)Find(launcher, box)).Checked));
                // Each "slider/textbox" pair is split on '/' and turned into the slider's value
                // and the box's text, so "1024/1024" means that both were restored.
                Assert.Equal(
                    new[] { cores + "/" + cores, "1024/1024", "512/512" },
                    new[] { "cpuCountNumTrackBar/numCoresTextBox", "maxRAMTrackBar/maxRAMTextBox", "maxVRAMTrackBar/maxVRAMTextBox" }
                        .Select(pair => pair.Split('/'))
                        .Select(pair => ((TrackBar)Find(launcher, pair[0])).Value + "/" + Find(launcher, pair[1]).Text));
            }
        }

        [Fact]
        public void InstallFoldersComeFromTheRegistryElseFromFolderDialogs()
        {
            StartSite();
            string game = Path.Combine(Stubs, "game");
            string teamSpeak = Path.Combine(Stubs, "teamspeak");
            // The 64-bit view of HKLM is used; writing to it needs administrator rights.
            RegistryKey machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
            List<string> dialogs;
            try
            {
                machine.CreateSubKey(@"software\bohemia interactive\arma 3").SetValue("main", game);
                // The empty name sets the key's default value.
                machine.CreateSubKey(@"software\TeamSpeak 3 Client").SetValue("", teamSpeak);
                // With both paths empty, the launcher has to look them up.
                Settings.Default.a3Path = Settings.Default.ts3Path = "";
                using (Open(out dialogs))
                {
                    // No dialog means that both folders were found in the registry.
                    Assert.Empty(dialogs);
                }
                Settings.Default.Reload();
                Assert.Equal(new[] { game, teamSpeak }, new[] { Settings.Default.a3Path, Settings.Default.ts3Path });
            }
            finally
            {
                // This runs even when an assertion fails; false means no exception when the key is
                // already gone.
                machine.DeleteSubKeyTree(@"software\bohemia interactive\arma 3", false);
                machine.DeleteSubKeyTree(@"software\TeamSpeak 3 Client", false);
            }

            Settings.Default.a3Path = Settings.Default.ts3Path = "";
            // The answers go in order: OK on each message, then the folder chosen in the browser
            // that follows it.
            using (Open(out dialogs, form => DialogResult.OK, Choose(game, DialogResult.OK), form => DialogResult.OK, Choose(teamSpeak, DialogResult.OK)))
            {
                Assert.Equal(new[] { "Can not auto find A3 directory. Please select the exe.", "Browse For Folder", "Can not auto find TS directory. Please select the exe.", "Browse For Folder" }, dialogs);
            }
            Settings.Default.Reload();
            Assert.Equal(new[] { game, teamSpeak }, new[] { Settings.Default.a3Path, Settings.Default.ts3Path });
        }

        [Fact]
        public void ChangeFolderButtonsSaveTheFolderOnlyOnOk()
        {
            StartSite();
            List<string> dialogs;
            // GetTempPath ends with a separator, so it is trimmed to match the saved path string
            // exactly.
            string folder = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            using (SolraTo launcher = Open(out dialogs))
            {
                foreach (string[] pair in new[] { new[] { "changeA3PathButton", "a3Path" }, new[] { "changeTSPathButton", "ts3Path" } })
                {
                    Answering(((Button)Find(launcher, pair[0])).PerformClick, Choose(folder, DialogResult.OK));
                    // A Cancel that comes after an OK must leave the folder from the OK in place.
                    Answering(((Button)Find(launcher, pair[0])).PerformClick, Choose(Stubs, DialogResult.Cancel));
                    Settings.Default.Reload();
                    Assert.Equal(folder, Settings.Default[pair[1]]);
                }
            }
        }

        [Fact]
        public void SiteProblemsAreReportedAndTheDefaultsStay()
        {
            // No server is started here, so nothing listens on the proxy port and every request
            // fails.
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                // Only the second dialog's text is checked; the first reports the failed info
                // fetch.
                Assert.Equal(2, dialogs.Count);
                Assert.Equal("Can not get news", dialogs[1]);
                ((Button)Find(launcher, "tsButton")).PerformClick();
                // When the site cannot be reached, the launcher keeps its default server address.
                Assert.Equal(new[] { "ts3server://ts.community.example" }, WaitForStarts("teamspeak", 1));
            }

            // A newer version on the site, and no news feed.
            string folder = Path.Combine(Path.GetTempPath(), "solrato-site");
            Directory.CreateDirectory(Path.Combine(folder, "launcher"));
            // The stub info file is copied with its version raised from 1.0 to 2.0.
            File.WriteAllText(Path.Combine(folder, "launcher", "info.xml"), File.ReadAllText(Path.Combine(Stubs, "site", "launcher", "info.xml")).Replace("<version>1.0<", "<version>2.0<"));
            StartSite(folder);
            using (SolraTo launcher = Open(out dialogs))
            {
                // No answers are given, so the update prompt is closed with Cancel.
                Assert.Equal(new[] { "A new update is available. Click okay to update.", "Can not get news" }, dialogs);
                // The fields keep their placeholder texts.
                Assert.Equal(
                    new[] { "Page Number", "News Title", "Date", "Text body" },
                    new[] { "newsItemSelectionTextBox", "newsTitleTextBox", "newsDateTextBox", "newsDescriptionRichTextBox" }.Select(box => Find(launcher, box).Text));
            }

            // An info file and a news feed that are not well-formed XML.
            Directory.CreateDirectory(Path.Combine(folder, "rss", "ccs"));
            // Both files leave their tags open, so neither parses.
            File.WriteAllText(Path.Combine(folder, "launcher", "info.xml"), "<server><version>1.0</version>");
            File.WriteAllText(Path.Combine(folder, "rss", "ccs", "1c1-articles.rss"), "<rss><channel>");
            using (SolraTo launcher = Open(out dialogs))
            {
                Assert.Equal(2, dialogs.Count);
                Assert.Equal("Can not get news", dialogs[1]);
            }
        }

        static string FindStubs()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "SolraTo.sln")))
            {
                // Each pass moves up one folder, until one holds SolraTo.sln.
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Path.Combine(folder, "stubs");
        }

        static string StartedLog(string stub)
        {
            return Path.Combine(Stubs, stub, "started.log");
        }

        /// <summary>
        /// Starts the site stand-in on the proxy port, serving stubs/site or the given folder, and
        /// waits until it takes connections.
        /// </summary>
        void StartSite(string folder = null)
        {
            // Stopping first frees the port when a test starts a second server, as the
            // site-problems test does.
            StopSite();
            // The script path is quoted so that spaces in it survive.
            string arguments = "\"" + Path.Combine(Stubs, "site", "server.py") + "\" " + Port;
            if (folder != null)
            {
                arguments += " \"" + folder + "\"";
            }
            site = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false });
            // Polls every 100 ms. After 50 retries (about five seconds) the filter fails and the
            // SocketException fails the test.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    // The connection succeeds only once the server listens.
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException) when (tries < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        void StopSite()
        {
            if (site != null)
            {
                site.Kill();
                // Waiting for the exit frees the port before the next StartSite.
                site.WaitForExit();
                site = null;
            }
        }

        /// <summary>
        /// Creates and shows the launcher as Program does, answering each dialog that it opens on
        /// the way with the given answers in turn.
        /// </summary>
        static SolraTo Open(out List<string> dialogs, params Func<Form, DialogResult>[] answers)
        {
            SolraTo launcher = null;
            // The constructor itself can open modal dialogs (failures, folder prompts), so it runs
            // under Answering; the lambda stores the form in launcher.
            dialogs = Answering(() => launcher = new SolraTo(), answers);
            launcher.Show();
            return launcher;
        }

        /// <summary>
        /// Runs the action while a timer answers each modal dialog, as a person would, with the
        /// next of the answers (Cancel once they run out, so that no dialog stays open). Returns
        /// what each dialog said: a message box's text, else the dialog's caption.
        /// </summary>
        static List<string> Answering(Action action, params Func<Form, DialogResult>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread, and a modal dialog keeps pumping messages,
            // so the ticks run while the action is blocked inside ShowDialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // A dialog component shows the same form each time: answer it again once it closed.
                answered.RemoveWhere(form => !form.Visible);
                // A copy is taken because closing dialogs changes OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Modal only, so the launcher form is never answered. Add fails for a form
                    // answered earlier, so a dialog still open on the next tick is not answered
                    // twice.
                    if (dialog.Modal && answered.Add(dialog))
                    {
                        // A message box's form keeps its text in a private field; other dialogs
                        // have none and report their caption.
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                        // Count is taken after the add, so the third dialog gets answers[2];
                        // dialogs past the end get Cancel.
                        Func<Form, DialogResult> answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : (form => DialogResult.Cancel);
                        DialogResult result = answer(dialog);
                        // None means the answer closes the dialog itself, as Pick does, so
                        // DialogResult is left alone.
                        if (result != DialogResult.None)
                        {
                            dialog.DialogResult = result;
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the ticks, so later dialogs are not answered by this call.
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Answers a folder dialog: the folder is chosen, then the dialog closed with the answer.
        /// </summary>
        static Func<Form, DialogResult> Choose(string folder, DialogResult answer)
        {
            return dialog =>
            {
                // The dialog's form keeps the FolderBrowserDialog component in a private field,
                // read here through reflection.
                FolderBrowserDialog browser = (FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                // Set before the dialog closes, so the caller reads this path once ShowDialog
                // returns.
                browser.SelectedPath = folder;
                return answer;
            };
        }

        /// <summary>
        /// Answers a file picker by typing the file's path as its name and pressing Open.
        /// </summary>
        static Func<Form, DialogResult> Pick(string file)
        {
            return picker =>
            {
                // The file name field is the only editable combo box on the picker.
                picker.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                picker.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                // Pressing Open closes the picker itself, so no result is set.
                return DialogResult.None;
            };
        }

        /// <summary>
        /// Moves a slider to the value as a user's drag does, which raises its Scroll event.
        /// </summary>
        static void Slide(Control slider, int value)
        {
            ((TrackBar)slider).Value = value;
            // Setting Value raises no Scroll event. OnScroll is invoked directly, and the
            // MetroTrackBar override passes it on as its own Scroll event with the new value.
            Raise(slider, "OnScroll", EventArgs.Empty);
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // GetMethod with NonPublic and Instance also finds protected methods inherited from
            // base types.
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The command lines that a stand-in in stubs/ (or in the folder named) has logged, once
        /// there are as many as expected or after ten seconds.
        /// </summary>
        static string[] WaitForStarts(string stub, int expected)
        {
            string log = StartedLog(stub);
            string[] starts = new string[0];
            // At most 100 tries of 100 ms, about ten seconds.
            for (int tries = 0; tries < 100 && starts.Length < expected; tries++)
            {
                Thread.Sleep(100);
                starts = File.Exists(log) ? File.ReadAllLines(log) : starts;
            }
            // This may hold fewer lines than expected, so the failing assertion shows what was
            // logged.
            return starts;
        }

        static Control Find(Form launcher, string name)
        {
            // The search goes through nested controls; Single throws when the name is missing or
            // used twice.
            return launcher.Controls.Find(name, true).Single();
        }
    }
}
