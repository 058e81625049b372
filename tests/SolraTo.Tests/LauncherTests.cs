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
        const int Port = 8765;
        static readonly string Stubs = FindStubs();
        Process site;

        public LauncherTests()
        {
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + Port);
            // Mono's Settings.Reset() leaves values loaded from an earlier run: set each default.
            foreach (SettingsProperty setting in Settings.Default.Properties)
            {
                Settings.Default[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            }
            Settings.Default.a3Path = Path.Combine(Stubs, "game");
            Settings.Default.ts3Path = Path.Combine(Stubs, "teamspeak");
            Settings.Default.Save();
            File.Delete(StartedLog("game"));
            File.Delete(StartedLog("teamspeak"));
        }

        public void Dispose()
        {
            StopSite();
        }

        [Fact]
        public void StartShowsFirstNewsItemAndVersion()
        {
            StartSite();
            List<string> dialogs;
            using (SolraTo launcher = Open(out dialogs))
            {
                Assert.Empty(dialogs);
                Assert.Equal("1/3 - Click here to change", Find(launcher, "newsItemSelectionTextBox").Text);
                Assert.Equal("Server restart schedule", Find(launcher, "newsTitleTextBox").Text);
                Assert.Equal("Sat, 12 Dec 2026 18:00:00 GMT", Find(launcher, "newsDateTextBox").Text);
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
                Answering(() => ((CheckBox)Find(launcher, "mallocCheckBox")).Checked = true, Pick(dll));
            }
            // Restoring the box fires its handler, which opens the picker again.
            using (SolraTo launcher = Open(out dialogs, Pick(dll)))
            {
                Assert.Equal(new[] { "Open" }, dialogs);
                Assert.True(((CheckBox)Find(launcher, "mallocCheckBox")).Checked);
                Assert.Equal(dll, Find(launcher, "mallocFileTextBox").Text);
            }
        }

        static string FindStubs()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "SolraTo.sln")))
            {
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
            StopSite();
            string arguments = "\"" + Path.Combine(Stubs, "site", "server.py") + "\" " + Port;
            if (folder != null)
            {
                arguments += " \"" + folder + "\"";
            }
            site = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false });
            for (int tries = 0; ; tries++)
            {
                try
                {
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
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (dialog.Modal && answered.Add(dialog))
                    {
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                        Func<Form, DialogResult> answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : (form => DialogResult.Cancel);
                        DialogResult result = answer(dialog);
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
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>
        /// Answers a file picker by typing the file's path as its name and pressing Open.
        /// </summary>
        static Func<Form, DialogResult> Pick(string file)
        {
            return picker =>
            {
                picker.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                picker.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                return DialogResult.None;
            };
        }

        static Control Find(Form launcher, string name)
        {
            return launcher.Controls.Find(name, true).Single();
        }
    }
}
