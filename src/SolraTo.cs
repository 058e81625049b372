/*
 * Runs a launcher window that reads server details and news from remote XML, finds the game and
 * voice client folders, and starts either program with options the user picks. The constructor
 * fixes the order: getInfo may replace the server addresses, setupUserValues loads saved option
 * states and paths, setupPaths fills any path still empty from the registry or a folder dialog,
 * makeProcesses builds the voice client start info from those, and fetchNews fills the news boxes.
 * Each option's CheckedChanged or Scroll handler shows or hides its slider and value box and
 * writes the new value to Properties.Settings at once, so the next start restores it.
 * makeA3Process reads the controls only at launch time and turns them into a command line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using MetroFramework.Controls;
using System.Xml;
using System.Net;
using System.Net.Sockets;

namespace SolraTo
{
    public partial class SolraTo : MetroForm
    {
        /// <summary>
        /// Empty means the folder is not known yet; setupPaths only searches for a path that is
        /// still empty after saved settings are loaded.
        /// </summary>
        String a3Path = "";
        /// <summary>
        /// Full path of the chosen .dll, passed as -malloc; set from the file dialog or from saved
        /// settings.
        /// </summary>
        String mallocPath = "";
        String ts3Path = "";
        /// <summary>
        /// Kept in host:port form; used whole for -connect and, split at ':', for the socket in the
        /// constructor. getInfo may overwrite it.
        /// </summary>
        String serverIP = "203.0.113.21:2302";

        /// <summary>
        /// Zero-based index of the news item on show; clicks on the page box raise it and
        /// setNewsItem wraps it back to 0.
        /// </summary>
        private int currentNewsItem;
        /// <summary>
        /// Cached count of newsItems, set once in fetchNews; while it is 0, setNewsItem does
        /// nothing.
        /// </summary>
        private int numNewsItems;
        private int playersOnline = 0;

        /// <summary>
        /// Start info objects are kept and reused: a3Process is refilled on every launch click,
        /// tsProcess only by makeProcesses.
        /// </summary>
        ProcessStartInfo a3Process = new ProcessStartInfo();
        ProcessStartInfo tsProcess = new ProcessStartInfo();

        List<NewsItem> newsItems = new System.Collections.Generic.List<NewsItem>();

        /// <summary>
        /// Remote sources and defaults; getInfo may replace tsServer, and version is compared
        /// against the downloaded one.
        /// </summary>
        private string infoURL = "http://community.example/launcher/info.xml";
        private string rssFeed = "http://community.example/rss/ccs/1c1-articles.rss";
        private string tsServer = "ts.community.example";
        private string website = "http://community.example/";
        private string version = "1.0";

        /// <summary>
        /// One RSS item's text, copied straight from its title, description and pubDate child
        /// elements.
        /// </summary>
        struct NewsItem
        {
            public string title;
            public string description;
            public string publishDate;
        };

        public SolraTo()
        {
            InitializeComponent();
            getInfo(); //Get the server IP's and check if this is the latest version of the app.
            // Runs before setupUserValues, so the saved core count is applied to a slider whose
            // top matches the machine, e.g. 8 on an 8-core machine instead of the designer's 10.
            cpuCountNumTrackBar.Maximum = System.Environment.ProcessorCount; //Set the max value of the slider to the amount of cores the computer has.
            this.madeByTile.Text = "Made by Dorrovan. V" + version + "\nA3:AL image by Robin.";

            // Must run before setupPaths: it copies saved paths into a3Path and ts3Path, and
            // setupPaths only probes the registry for those still empty.
            setupUserValues(); //Load the checkbox values the user selected last time.
            setupPaths(); //Get the Paths of TS3 and A3.
            // Needs both ts3Path and tsServer, so it comes after getInfo and setupPaths.
            makeProcesses(); //Setup the processes for arma and ts3.
            fetchNews();

            // UDP socket aimed at the game server's host on fixed port 2303 rather than the port
            // in serverIP. Connect on a UDP socket only records the remote end; nothing is sent
            // here.
            Socket query = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            try
            {
                // Split(':')[0] keeps the host part, so 'host:2302' gives 'host'; IPAddress.Parse
                // accepts only a numeric address, not a host name.
                query.Connect(new IPEndPoint(IPAddress.Parse(serverIP.Split(':')[0]), 2303));
            }
            catch (SocketException se)
            {
                System.Windows.Forms.MessageBox.Show(se.Message);
            }
        }

        /// <summary>
        /// Reads version, TeamSpeak address and game server address from the info XML. If the
        /// download or its parsing fails, it returns before reading anything, so the built-in
        /// defaults stay in use.
        /// </summary>
        void getInfo()
        {
            XmlDocument doc;
            try
            {
                doc = new XmlDocument();
                doc.Load(infoURL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            string versionNumber;
            try
            {
                // If the version node is missing, SelectSingleNode returns null and InnerText
                // throws NullReferenceException, a SystemException, so the fallback below uses the
                // local version and no update prompt appears.
                versionNumber = doc.DocumentElement.SelectSingleNode("/server/version").InnerText;
            }
            catch (System.SystemException)
            {
                MessageBox.Show("Warning, can not get current version.");
                versionNumber = this.version;
            }

            try
            {
                // A missing node fails the same way, leaving tsServer at its built-in value and
                // asking the application to exit.
                tsServer = doc.DocumentElement.SelectSingleNode("/server/ts3ip").InnerText;
            }
            catch (System.SystemException)
            {
                MessageBox.Show("Can not get TS3 IP.");
                Application.Exit();
            }

            try
            {
                serverIP = doc.DocumentElement.SelectSingleNode("/server/altisip").InnerText;
            }
            catch (System.SystemException)
            {
                MessageBox.Show("Can not get SELSATEC server IP.");
                Application.Exit();
            }

            // String.Compare is used only for equality here: any difference, older or newer, e.g.
            // local '1.0' against '1.1' or '0.9', brings up the prompt.
            if (String.Compare(this.version, versionNumber) != 0)
            {
                string message = "A new update is available. Click okay to update.";
                string caption = "Update available";
                MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    Process.Start("https://github.com/Dorrovan1234"); //Goto github to download.
                }
            }
        }

        /// <summary>
        /// Appends one NewsItem per RSS channel item, then shows the item at currentNewsItem, which
        /// is 0 on first load. If the feed cannot be downloaded or parsed, the list stays empty and
        /// the news boxes keep their designer text.
        /// </summary>
        void fetchNews()
        {
            XmlDocument doc = new XmlDocument();

            try
            {
                doc.Load(rssFeed);
            }
            catch (Exception)
            {
                MessageBox.Show("Can not get news");
                return;
            }

            // Each item is expected to carry title, description and pubDate children;
            // SelectSingleNode returns null for a missing one.
            foreach (XmlElement node in doc.DocumentElement.SelectNodes("channel/item"))
            {
                NewsItem newNewsItem = new NewsItem();
                newNewsItem.title = node.SelectSingleNode("title").InnerText;
                newNewsItem.description = node.SelectSingleNode("description").InnerText;
                newNewsItem.publishDate = node.SelectSingleNode("pubDate").InnerText;

                newsItems.Add(newNewsItem);
            }
            // This cached count is what setNewsItem checks bounds against.
            numNewsItems = newsItems.Count;
            setNewsItem(currentNewsItem);
        }

        /// <summary>
        /// Shows one news item by index and wraps to the first when the index passes the end. With
        /// 3 items, a click from index 2 passes 3, which is above 2, so both the field and the
        /// argument reset to 0 and the box reads '1/3 - Click here to change'.
        /// </summary>
        void setNewsItem(int whichNewsItem)
        {
            // No news loaded: the boxes keep whatever text they already have.
            if (numNewsItems == 0)
            {
                return;
            }
            // Only the upper end is checked; the index starts at 0 and is only ever incremented or
            // reset, so it does not go below 0.
            if (whichNewsItem > (numNewsItems - 1))
            {
                currentNewsItem = 0;
                whichNewsItem = 0;
            }
            this.newsItemSelectionTextBox.Text = (whichNewsItem + 1).ToString() + "/" + numNewsItems + " - Click here to change";
            this.newsTitleTextBox.Text = newsItems[whichNewsItem].title;
            this.newsDateTextBox.Text = newsItems[whichNewsItem].publishDate;
            this.newsDescriptionRichTextBox.Text = newsItems[whichNewsItem].description;
        }

        void makeProcesses()
        {
            tsProcess.Arguments = "ts3server://" + tsServer;
            tsProcess.FileName = ts3Path + "\\ts3client_win64.exe";
        }

        /// <summary>
        /// Turns the current control states into the game command line on each launch click, so any
        /// unchecked option adds nothing.
        /// </summary>
        void makeA3Process()
        {
            string arguments = "";
            // Quotes are stripped from the address before it is wrapped in quotes, so the value
            // stays one argument.
            arguments += "\"-connect=" + serverIP.Replace("\"", "") + "\"";

            if (this.cpuCountCheckBox.Checked)
            {
                arguments += " -cpuCount=" + this.cpuCountNumTrackBar.Value.ToString();
            }
            if (this.exThreadsCheckBox.Checked)
            {
                // The three sub-options form a bit mask: file operations 1, texture loading 2,
                // geometry loading 4. The chain lists every non-zero mix, so the result equals the
                // sum of the checked bits, e.g. file operations plus geometry loading gives 5.
                // With none checked it stays 0 and -exThreads=0 is still added.
                int exThreadsMask = 0;
                if((this.fileOpsCheckBox.Checked == true) && (this.geometryLoadingCheckBox.Checked == false) && (this.textureLoadingCheckBox.Checked == false))
                {
                    exThreadsMask = 1;
                }
                else if ((this.fileOpsCheckBox.Checked == false) && (this.geometryLoadingCheckBox.Checked == false) && (this.textureLoadingCheckBox.Checked == true))
                {
                    exThreadsMask = 2;
                }
                else if ((this.fileOpsCheckBox.Checked == true) && (this.geometryLoadingCheckBox.Checked == false) && (this.textureLoadingCheckBox.Checked == true))
                {
                    exThreadsMask = 3;
                }
                else if ((this.fileOpsCheckBox.Checked == false) && (this.geometryLoadingCheckBox.Checked == true) && (this.textureLoadingCheckBox.Checked == false))
                {
                    exThreadsMask = 4;
                }
                else if ((this.fileOpsCheckBox.Checked == true) && (this.geometryLoadingCheckBox.Checked == true) && (this.textureLoadingCheckBox.Checked == false))
                {
                    exThreadsMask = 5;
                }
                else if ((this.fileOpsCheckBox.Checked == false) && (this.geometryLoadingCheckBox.Checked == true) && (this.textureLoadingCheckBox.Checked == true))
                {
                    exThreadsMask = 6;
                }
                else if ((this.fileOpsCheckBox.Checked == true) && (this.geometryLoadingCheckBox.Checked == true) && (this.textureLoadingCheckBox.Checked == true))
                {
                    exThreadsMask = 7;
                }
                arguments += " -exThreads=" + exThreadsMask.ToString();
            }

            if (this.hyperthreadingCheckBox.Checked)
            {
                arguments += " -enableHT";
            }

            if (this.mallocCheckBox.Checked)
            {
                // The path is quoted since it may contain spaces; quotes inside it are removed
                // first.
                arguments += " \"-malloc=" + mallocPath.Replace("\"", "") + "\"";
            }

            if (this.maxRAMCheckBox.Checked)
            {
                // Value lies in the slider's designer range of 256 to 2047.
                arguments += " -maxMem=" + this.maxRAMTrackBar.Value.ToString();
            }

            if (this.maxVRAMCheckBox.Checked)
            {
                // Value lies in the slider's designer range of 128 to 2047.
                arguments += " -maxVRAM=" + this.maxVRAMTrackBar.Value.ToString();
            }

            if (this.windowedCheckBox.Checked)
            {
                arguments += " -window";
            }


            a3Process.Arguments = arguments;
            // arma3.exe is expected directly inside a3Path.
            a3Process.FileName = a3Path + "\\arma3.exe";
        }

        private void webButton_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL string hands it to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start(this.website);
        }

        void setupPaths()   //Get the registry of users A3 and TS3. Try both 32 and 64. Should be fine.
        {
            // Both registry views are opened explicitly so the lookup finds keys written under
            // either the 64-bit or the 32-bit view, whatever this process's bitness.
            Microsoft.Win32.RegistryKey hklm = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
            Microsoft.Win32.RegistryKey hklm86 = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
            // The game key is opened up front from the 64-bit view; it is only read if a3Path is
            // still empty.
            Microsoft.Win32.RegistryKey keyToOpen = hklm.OpenSubKey(@"software\bohemia interactive\arma 3");
            const string a3Message = "Can not auto find A3 directory. Please select the exe.";
            const string tsMessage = "Can not auto find TS directory. Please select the exe.";
            const string caption = "";
            MessageBoxButtons buttons = MessageBoxButtons.OKCancel;

            /* ========================================================================= */

            if (a3Path.CompareTo("") == 0)   //If registry key for Arma3 doesn't exist, ask user to select Arma3.exe. Store that in the Properties.
            {
                // Falls back to the 32-bit view, then to asking the user; Cancel on either the
                // message or the folder dialog calls Application.Exit.
                if (keyToOpen == null)
                {
                    keyToOpen = hklm86.OpenSubKey(@"software\bohemia interactive\arma 3");
                    if (keyToOpen == null)
                    {
                        DialogResult result = System.Windows.Forms.MessageBox.Show(a3Message, caption, buttons);
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                            {
                                a3Path = folderBrowserDialog.SelectedPath;
                            }
                            else
                            {
                                Application.Exit();
                            }
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        // The key's 'main' value holds the install folder.
                        a3Path = keyToOpen.GetValue("main").ToString();
                    }
                }
                else
                {
                    a3Path = keyToOpen.GetValue("main").ToString();
                }
            }
            // Saved even when the path came from settings unchanged; the Save at the end writes
            // both paths.
            Properties.Settings.Default.a3Path = a3Path;

            /* ========================================================================= */

            if (ts3Path.CompareTo("") == 0)   //Obviously do the same for TeamSpeak3.
            {
                // The voice client folder is the key's default value, read with the empty name.
                keyToOpen = hklm.OpenSubKey(@"software\TeamSpeak 3 Client");
                if (keyToOpen == null)
                {
                    keyToOpen = hklm86.OpenSubKey(@"software\TeamSpeak 3 Client");
                    if (keyToOpen == null)
                    {
                        DialogResult result = System.Windows.Forms.MessageBox.Show(tsMessage, caption, buttons);
                        if (result == System.Windows.Forms.DialogResult.OK)
                        {
                            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                            {
                                ts3Path = folderBrowserDialog.SelectedPath;
                            }
                            else
                            {
                                Application.Exit();
                            }
                        }
                        else
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        ts3Path = keyToOpen.GetValue("").ToString();
                    }
                }
                else
                {
                    ts3Path = keyToOpen.GetValue("").ToString();
                }
            }
            Properties.Settings.Default.ts3Path = ts3Path;

            /* ========================================================================= */

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Restores the options saved by the handlers below. Assigning Checked raises
        /// CheckedChanged when the value changes, so those handlers run during this method, showing
        /// and enabling dependent controls and re-saving the same values.
        /// </summary>
        void setupUserValues()
        {
            //hyperthreading
            this.hyperthreadingCheckBox.Checked = Properties.Settings.Default.hyperthreading;

            //window
            this.windowedCheckBox.Checked = Properties.Settings.Default.window;

            //extraThreads
            this.exThreadsCheckBox.Checked = Properties.Settings.Default.extraThreads;
            // The sub-options are set only after the parent, because the parent's handler is what
            // enables and shows them.
            if (this.exThreadsCheckBox.Checked == true)
            {
                this.fileOpsCheckBox.Checked = Properties.Settings.Default.extraThreads_fileOps;
                this.geometryLoadingCheckBox.Checked = Properties.Settings.Default.extraThreads_geoLoading;
                this.textureLoadingCheckBox.Checked = Properties.Settings.Default.extraThreads_texLoading;
            }

            //cpuCount
            this.cpuCountCheckBox.Checked = Properties.Settings.Default.cpuCount;
            if (this.cpuCountCheckBox.Checked == true)
            {
                // The handler raised by the line above already filled the box from the designer's
                // value 1, so the text is refreshed after the saved value is applied.
                this.cpuCountNumTrackBar.Value = Properties.Settings.Default.cpuCountNum;
                this.cpuCountNumTrackBar.Visible = true;
                this.numCoresTextBox.Text = this.cpuCountNumTrackBar.Value.ToString();
                this.numCoresTextBox.Visible = true;
            }

            //Malloc
            this.mallocCheckBox.Checked = Properties.Settings.Default.malloc;
            // Checking the box raised mallocCheckBox_CheckedChanged, which opens the file dialog;
            // on OK that handler stores the chosen file in mallocDir, which is what is read below,
            // and on Cancel it unchecks the box so this block is skipped.
            if (this.mallocCheckBox.Checked == true)
            {
                this.mallocFileTextBox.Visible = true;
                mallocPath = Properties.Settings.Default.mallocDir;
                this.mallocFileTextBox.Text = mallocPath;
            }

            //Max RAM
            this.maxRAMCheckBox.Checked = Properties.Settings.Default.maxRAM;
            if (this.maxRAMCheckBox.Checked == true)
            {
                this.maxRAMTrackBar.Value = Properties.Settings.Default.maxRAMValue;
                this.maxRAMTrackBar.Visible = true;
                this.maxRAMTextBox.Visible = true;
                this.maxRAMTextBox.Text = Properties.Settings.Default.maxRAMValue.ToString();
            }

            //Max VRAM
            this.maxVRAMCheckBox.Checked = Properties.Settings.Default.maxVRAM;
            if (this.maxVRAMCheckBox.Checked == true)
            {
                // Math.Max lifts a saved value below the slider minimum to that minimum, e.g. a
                // saved 0 becomes 128.
                this.maxVRAMTrackBar.Value = Math.Max(Properties.Settings.Default.maxVRAMValue, this.maxVRAMTrackBar.Minimum);
                this.maxVRAMTrackBar.Visible = true;
                this.maxVRAMTextBox.Text = this.maxVRAMTrackBar.Value.ToString();
                this.maxVRAMTextBox.Visible = true;
            }

            //Paths
            this.a3Path = Properties.Settings.Default.a3Path;
            // Paths are loaded last; setupPaths, called next by the constructor, keeps each one
            // that is non-empty.
            this.ts3Path = Properties.Settings.Default.ts3Path;


        }

        private void tsButton_Click(object sender, EventArgs e)
        {
            // Uses the start info built by makeProcesses; it is not rebuilt here.
            System.Diagnostics.Process.Start(tsProcess);
        }

        private void armaButton_Click(object sender, EventArgs e)
        {
            // Rebuilt right before starting so the launch reflects the current options and a3Path.
            makeA3Process();
            System.Diagnostics.Process.Start(a3Process);
        }

        private void hyperthreadingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.hyperthreading = this.hyperthreadingCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void windowedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.window = this.windowedCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Showing, enabling and saving stay in step. Unchecking hides and disables the slider and
        /// value box but keeps the slider value, so rechecking shows the same number again.
        /// </summary>
        private void cpuCountCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpuCountCheckBox.Checked)
            {
                this.cpuCountNumTrackBar.Enabled = true;
                this.cpuCountNumTrackBar.Visible = true;

                this.numCoresTextBox.Text = this.cpuCountNumTrackBar.Value.ToString();
                this.numCoresTextBox.Enabled = true;
                this.numCoresTextBox.Visible = true;
            }
            else
            {
                this.numCoresTextBox.Enabled = false;
                this.cpuCountNumTrackBar.Enabled = false;
                this.numCoresTextBox.Visible = false;
                this.cpuCountNumTrackBar.Visible = false;
            }
            Properties.Settings.Default.cpuCount = this.cpuCountCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void cpuCountNumTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Keeps the value box and the saved core count in step with the slider.
            this.numCoresTextBox.Text = this.cpuCountNumTrackBar.Value.ToString();
            Properties.Settings.Default.cpuCountNum = this.cpuCountNumTrackBar.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Unchecking also clears the three sub-options; each clear raises that box's own handler,
        /// which saves false, so a later check starts with none selected.
        /// </summary>
        private void exThreadsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.exThreadsCheckBox.Checked)
            {
                this.fileOpsCheckBox.Enabled = true;
                this.fileOpsCheckBox.Visible = true;
                this.geometryLoadingCheckBox.Enabled = true;
                this.geometryLoadingCheckBox.Visible = true;
                this.textureLoadingCheckBox.Enabled = true;
                this.textureLoadingCheckBox.Visible = true;
            }
            else
            {
                this.fileOpsCheckBox.Enabled = false;
                this.fileOpsCheckBox.Checked = false;
                this.fileOpsCheckBox.Visible = false;
                this.geometryLoadingCheckBox.Enabled = false;
                this.geometryLoadingCheckBox.Checked = false;
                this.geometryLoadingCheckBox.Visible = false;
                this.textureLoadingCheckBox.Enabled = false;
                this.textureLoadingCheckBox.Checked = false;
                this.textureLoadingCheckBox.Visible = false;
            }
            Properties.Settings.Default.extraThreads = this.exThreadsCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void maxRAMTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            // Same pattern as the core count slider: value box and saved setting follow each
            // scroll.
            this.maxRAMTextBox.Text = this.maxRAMTrackBar.Value.ToString();
            Properties.Settings.Default.maxRAMValue = this.maxRAMTrackBar.Value;
            Properties.Settings.Default.Save();
        }

        private void maxRAMCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.maxRAMCheckBox.Checked)
            {
                this.maxRAMTrackBar.Enabled = true;
                this.maxRAMTrackBar.Visible = true;

                this.maxRAMTextBox.Text = this.maxRAMTrackBar.Value.ToString();
                this.maxRAMTextBox.Visible = true;

            }
            else
            {
                this.maxRAMTrackBar.Enabled = false;
                this.maxRAMTrackBar.Visible = false;

                // The text is cleared when hidden and refilled from the slider value when the box
                // is checked again.
                this.maxRAMTextBox.Text = "";
                this.maxRAMTextBox.Visible = false;
            }
            Properties.Settings.Default.maxRAM = this.maxRAMCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void maxVRAMCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.maxVRAMCheckBox.Checked)
            {
                this.maxVRAMTrackBar.Enabled = true;
                this.maxVRAMTrackBar.Visible = true;

                this.maxVRAMTextBox.Text = this.maxVRAMTrackBar.Value.ToString();
                this.maxVRAMTextBox.Visible = true;

            }
            else
            {
                this.maxVRAMTrackBar.Enabled = false;
                this.maxVRAMTrackBar.Visible = false;

                this.maxVRAMTextBox.Visible = false;
                this.maxVRAMTextBox.Text = "";
            }
            Properties.Settings.Default.maxVRAM = this.maxVRAMCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void maxVRAMTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            this.maxVRAMTextBox.Text = this.maxVRAMTrackBar.Value.ToString();
            Properties.Settings.Default.maxVRAMValue = this.maxVRAMTrackBar.Value;
            Properties.Settings.Default.Save();
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking asks for the .dll at once, with the dialog starting in the game folder.
        /// </summary>
        private void mallocCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mallocCheckBox.Checked)
            {
                mallocFileDialog.InitialDirectory = a3Path;
                DialogResult result = mallocFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    mallocPath = mallocFileDialog.FileName;
                    this.mallocFileTextBox.Visible = true;
                    this.mallocFileTextBox.Text = mallocPath;
                    // Written to settings here but persisted only by the Save below.
                    Properties.Settings.Default.mallocDir = mallocPath;
                }
                else
                {
                    // Unchecking re-enters this handler through the else branch; that inner call
                    // hides the box and saves malloc as false, so this outer call just returns.
                    this.mallocCheckBox.Checked = false;
                    return;
                }
            }
            else
            {
                this.mallocFileTextBox.Visible = false;
                this.mallocFileTextBox.Text = "";
            }
            Properties.Settings.Default.malloc = this.mallocCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void fileOpsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each sub-option saves on its own change; makeA3Process reads the checkboxes, not
            // these settings.
            Properties.Settings.Default.extraThreads_fileOps = this.fileOpsCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void geometryLoadingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.extraThreads_geoLoading = this.geometryLoadingCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void textureLoadingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.extraThreads_texLoading = this.textureLoadingCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void metroTextBox1_Click_1(object sender, EventArgs e)
        {

        }

        private void newsItemSelectionTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        private void newsItemSelectionTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Pre-increment moves to the next item before showing it; setNewsItem wraps past the
            // end back to the first.
            setNewsItem(++currentNewsItem);
        }

        /// <summary>
        /// Only OK changes a3Path. No start info is rebuilt, because makeA3Process reads a3Path on
        /// every launch.
        /// </summary>
        private void changeA3PathButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = a3Path;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                a3Path = folderBrowserDialog.SelectedPath;
                Properties.Settings.Default.a3Path = a3Path;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Same as above for TeamSpeak. The folder is saved only on OK, and the TeamSpeak start
        /// info is rebuilt from it.
        /// </summary>
        private void changeTSPathButton_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.SelectedPath = ts3Path;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                ts3Path = folderBrowserDialog.SelectedPath;
                Properties.Settings.Default.ts3Path = ts3Path;
                Properties.Settings.Default.Save();
                makeProcesses(); //Point the TeamSpeak start info at the new folder.
            }
        }

    }
}
