/*
 * Runs the main window of a tool that drives a four-channel power box over a serial link with text
 * commands ending in '#', reading each reply up to the next '#'. Connect checks the link with
 * C#/COK, loads the switch names and setup, refreshes once and starts timerSupervision. Each tick
 * runs IsConnected, fetches a GETSTATE frame, checks its checksum, appends its sixteen values to
 * the shared static lists and redraws from their last entries. Button handlers send one-off
 * commands on the same port, clearing the input buffer first so the next read holds only their
 * reply. Disconnect closes the port and clears the lists.
 */
using RJCP.IO.Ports;
using Serilog;
using ScottPlot;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;



namespace PelvaLin
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The single serial stream for the whole application: every command and read in this form
        /// goes through it, and the debug window is handed the same instance. Connect replaces it
        /// with a new stream on each connection attempt.
        /// </summary>
        static SerialPortStream _serialPort;

        //forms
        public static Form winGraph1 = null;
        /// <summary>
        /// These and winGraph1 hold at most one window each: the button handlers create a window
        /// only while its field is null and otherwise restore or raise the existing one.
        /// </summary>
        public static Form winGraph2 = null;
        public static Form winDebug = null;

        /// <summary>
        /// Copies of the four switch names, refreshed from the labels by GetSwitchesName after all
        /// four names have been read; public static so code outside this form can read them.
        /// </summary>
        public static string switchName1 = "";
        public static string switchName2 = "";
        public static string switchName3 = "";
        public static string switchName4 = "";

        /// <summary>
        /// Highest current seen per channel since connect or since the matching Reset button;
        /// UpdateUISupervision only ever raises them, and the Reset handlers set them back to 0.
        /// The main value tracks the highest sum of the four channels.
        /// </summary>
        private float maxAmpMain = 0;
        private float maxAmp1 = 0;
        private float maxAmp2 = 0;
        private float maxAmp3 = 0;
        private float maxAmp4 = 0;

        /// <summary>
        /// Set only by UpdateUIReglages from the fifth setup field; while true, button 4 is
        /// disabled and shows AUTO text instead of ON or OFF.
        /// </summary>
        private bool flagAutoHeatChannel4 = false;

        /// <summary>
        /// Read once from the executing assembly's version, for the startup log banner.
        /// </summary>
        readonly string softwareVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

       /// <summary>
       /// Fields of the last frame whose checksum matched, without the two checksum fields;
       /// StoredataHardware reads it by position 0 to 15.
       /// </summary>
       private  string[] lastData = new string[0];

        //buffers pour graphes et calculs
        public static List<int> time = new List<int>();
        /// <summary>
        /// Together with time these are sixteen parallel buffers: index i in every list belongs to
        /// the same GETSTATE frame. StoredataHardware appends to and trims all of them together,
        /// ClearDataLists empties them on disconnect, and they are public static so other windows
        /// can read them.
        /// </summary>
        public static List<float> voltage = new List<float>();
        public static List<int> power1 = new List<int>();
        public static List<int> power2 = new List<int>();
        public static List<int> power3 = new List<int>();
        public static List<int> power4 = new List<int>();
        public static List<float> current1 = new List<float>();
        public static List<float> current2 = new List<float>();
        public static List<float> current3 = new List<float>();
        public static List<float> current4 = new List<float>();
        public static List<float> pcbTemp = new List<float>();
        public static List<float> humidity = new List<float>();
        public static List<float> pressure = new List<float>();
        public static List<float> dewPoint = new List<float>();
        public static List<float> altitude = new List<float>();
        public static List<float> tempEnvt = new List<float>();

        /// <summary>
        /// Consecutive IsConnected calls whose read failed; reset to 0 by a COK reply, and at 5 the
        /// connection is dropped.
        /// </summary>
        private int badConnectionCounter = 0;

        //constructor
        public FormMain()
        {
            // Logs Debug and above to the console and Information and above to a daily rolling
            // file, keeping at most 10 files.
            Log.Logger = new LoggerConfiguration()
                   .MinimumLevel.Debug()
                   .WriteTo.Console(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}")
                    .WriteTo.File(FileTools.mainLogFile, Serilog.Events.LogEventLevel.Information, rollingInterval: RollingInterval.Day, retainedFileCountLimit: 10)
                   .CreateLogger();

            Log.Information("########################################################################################");
            Log.Information("       Démarrage de l'APP Sysaria POWERBOX : {0}", softwareVersion);
            Log.Information("         derniers fichiers log disponibles dans le dossier d'appli /log");
            Log.Information("########################################################################################");




            // Runs after the logger is configured, so the folder paths below can be logged.
            FileTools.InitializeFolderStructure(); //pour tous les fichiers annexes
            Log.Information("Dossier de l'application : " + FileTools.appFolder);
            Log.Information("Dossier de log : " + FileTools.logsFolder);


            // Builds the controls; every control lookup by name elsewhere in this form depends on
            // the names set here.
            InitializeComponent();
        }


        /// <summary>
        /// Sets up the panel layout and the port list once the form loads; the supervision panel is
        /// the one shown at start.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Both content panels fill the same area, and the navigation handlers switch between
            // them only by toggling Visible.
            panelReglages.Dock = DockStyle.Fill;
            panelReglages.Visible = false;
            panelSupervision.Dock = DockStyle.Fill;

            string[] ports = SerialPortStream.GetPortNames();
            // Read before DataSource: selecting the first port writes it into the bound setting.
            string rememberedPort = PelvaLin.Properties.Settings.Default.COMPort;
            cmbSerialPorts.DataSource = ports;
            // Restores the remembered port name as the combo text after the list has been filled.
            cmbSerialPorts.Text = rememberedPort;

            toolTipReglages.SetToolTip(numericDewThreshold, "Seuil de déclenchement de l'interrupteur par rapport au point de rosée.\nUtilisé idéalement pour connecter une résistance chauffante qui se déclenchera en cas de risque de condensation.");
            toolTipReglages.SetToolTip(label23, "Déclenchement automatique.\nUtilisé idéalement pour connecter une résistance chauffante qui se déclenchera en cas de risque de condensation.");

        }

        /// <summary>
        /// Only asks for confirmation while a port is open; with no open port the window closes
        /// without a prompt.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                if (MessageBox.Show("Etes-vous sûrs de vouloir quitter l'application ?", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    // Closes the port and disposes the plot and debug windows before the main
                    // form.
                    _serialPort.Close();
                    if (winGraph1 != null) winGraph1.Dispose();
                    if (winGraph2 != null) winGraph2.Dispose();
                    if (winDebug != null) winDebug.Dispose();
                    Dispose();
                }
                else
                {
                    // Cancelling keeps the form and the connection open.
                    e.Cancel = true;
                }

            }

        }

        /// <summary>
        /// Computes the two running sums that GetDataHardware compares with the last two fields of
        /// each frame, returned as "A,B". Example for "AB": 'A' (65) gives A=65, B=65; 'B' (66)
        /// gives A=131, B=196, so the result is "131,196".
        /// </summary>
        private string CalculateChecksum(string dataStr)
        {
            byte CK_A = 0;
            byte CK_B = 0;

            for (int i = 0; i < dataStr.Length; i++)
            {
                // The character code is used as the byte value to add.
                int Data = dataStr[i];
                // Both sums are reduced modulo 255 at every step, so they stay in 0..254; for
                // instance A=200 plus 'A' (65) gives 265, which becomes 10.
                CK_A = (byte)((CK_A + Data) % 255);
                CK_B = (byte)((CK_A + CK_B) % 255);
            }
            string chkA = CK_A.ToString();
            string chkB = CK_B.ToString();
            // Decimal text of the two sums joined by a comma, matching how the frame carries them
            // after Split.
            return chkA + "," + chkB;
        }

        /// <summary>
        /// Lets the user pick a .txt file from the logs folder and hands its path to Process.Start;
        /// any exception from the dialog or the start is logged instead of thrown.
        /// </summary>
        private void BtnLogFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog lofd = new OpenFileDialog())
                {
                    lofd.InitialDirectory = FileTools.logsFolder;
                    lofd.Filter = "text file (*.txt)|*.txt";
                    lofd.FilterIndex = 2;
                    lofd.RestoreDirectory = false;
                    if (lofd.ShowDialog() == DialogResult.OK)
                    {
                        Process.Start(lofd.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("[BtnLogFile_Click] : Erreur d'ouverture du fichier log : {0}", ex));
            }
        }

        /// <summary>
        /// Empties all sixteen parallel buffers in one go, which keeps them the same length; called
        /// by Disconnect.
        /// </summary>
        private void ClearDataLists()
        {
            time.Clear();
            voltage.Clear();
            power1.Clear();
            power2.Clear();
            power3.Clear();
            power4.Clear();
            current1.Clear();
            current2.Clear();
            current3.Clear();
            current4.Clear();
            pcbTemp.Clear();
            humidity.Clear();
            pressure.Clear();
            dewPoint.Clear();
            altitude.Clear();
            tempEnvt.Clear();

        }

        /// <summary>
        /// The four button handlers all forward to PowerClick, which works out the channel from the
        /// sender's name.
        /// </summary>
        private void buttonOnDevice1_Click(object sender, EventArgs e)
        {
            PowerClick(sender, e);
        }

        private void buttonOnDevice2_Click(object sender, EventArgs e)
        {
            PowerClick(sender, e);
        }

        private void buttonOnDevice3_Click(object sender, EventArgs e)
        {
              PowerClick(sender, e);
        }

        private void buttonOnDevice4_Click(object sender, EventArgs e)
        {
            PowerClick(sender, e);
        }

        /// <summary>
        /// Sends the power command for one channel after a confirmation, then refreshes the four
        /// power buttons. Nothing happens without an open port.
        /// </summary>
        private void PowerClick(Object sender, EventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                Button btnSender = sender as Button;
                // The channel number is the last character of the button name: "buttonOnDevice3"
                // gives 3 and the command "PW3#". The same command is sent whether the button
                // reads ON or OFF.
                int DeviceNumber = Convert.ToInt32(btnSender.Name.Substring(btnSender.Name.Length - 1, 1));
                string txtOut = "PW" + DeviceNumber.ToString() + "#";
                string lblSwitchNameStr = "lblSwitchName" + DeviceNumber.ToString();

                // Looks up the matching lblSwitchNameN only to put the switch name in the
                // confirmation text.
                Label lblSwitchName = (Label)Controls.Find(lblSwitchNameStr, true).FirstOrDefault();
       
                // The button text is the state used here: only "ON" or "OFF" lead to a command, so
                // a button showing AUTO text or the "ON/OFF" set by Disconnect does nothing.
                if (btnSender.Text == "ON")
                {
                    if (MessageBox.Show("OK pour couper alimentation de " + lblSwitchName.Text + " ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The timer is stopped so a supervision tick cannot write on the port
                        // between this command and the state read that follows.
                        timerSupervision.Stop();
                        _serialPort.Write(txtOut);

                        // Not awaited, so the timer is restarted while this refresh is still
                        // waiting for its reply.
                        QuickUpdateUIPowerButtons();
                        timerSupervision.Start();
                    }
                }
                else if (btnSender.Text == "OFF")
                {
                    if (MessageBox.Show("OK pour alimenter " + lblSwitchName.Text + " ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        timerSupervision.Stop();
                        _serialPort.Write(txtOut);

                        QuickUpdateUIPowerButtons();
                        timerSupervision.Start();
                    }
                }

            }
        }

        /// <summary>
        /// The settings-panel labels use the same handlers, so a click on either label of channel 1
        /// renames it; the answer goes to lblSwitchName1, and GetSwitchesName (not awaited) then
        /// re-reads all four names from the box. The settings labels change only when
        /// UpdateUIReglages next runs.
        /// </summary>
        private void labelDevice1_Click(object sender, EventArgs e)
        {
            lblSwitchName1.Text = ChangeDeviceName(sender);
            GetSwitchesName();
        }

        private void labelDevice2_Click(object sender, EventArgs e)
        {
            lblSwitchName2.Text = ChangeDeviceName(sender);
            GetSwitchesName();
        }
       
        private void labelDevice3_Click(object sender, EventArgs e)
        {
            lblSwitchName3.Text = ChangeDeviceName(sender);
            GetSwitchesName();
        }
 
        private void labelDevice4_Click(object sender, EventArgs e)
        {
            lblSwitchName4.Text = ChangeDeviceName(sender);
            GetSwitchesName();
        }

        /// <summary>
        /// Asks for a new name, sends it to the box and returns the text the label should show;
        /// without an open port it returns the label's current text unchanged.
        /// </summary>
        private string ChangeDeviceName(object sender)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                Label lblSender = (Label)sender;
                // The channel digit is the last character of the sender's name, which works for
                // both lblSwitchNameN and lblReglagesItemN.
                char numInterrupt = lblSender.Name[lblSender.Name.Length - 1];

                // InputBox returns an empty string when the user cancels, which the next test
                // treats as no change.
                string txtLabel = Microsoft.VisualBasic.Interaction.InputBox("Entrez le nom de votre interrupteur", "Nom de l'interrupteur ?", "Nouveau Nom");
                if (txtLabel == "")
                {
                    return lblSender.Text;
                }
                else
                {
                    // Names longer than 15 characters are cut to 15 and get a trailing '.', e.g.
                    // "ABCDEFGHIJKLMNOPQ" becomes "ABCDEFGHIJKLMNO.".
                    if (txtLabel.Length > 15)
                    {
                        txtLabel = txtLabel.Substring(0, 15) + ".";
                    }
                    // Old input is dropped so the ReadTo below returns the box's answer to this
                    // command, sent as for example "SETSWITCHNAME#3#Heater#".
                    _serialPort.DiscardInBuffer();
                    string SerialOut = "SETSWITCHNAME#" + numInterrupt + "#" + txtLabel + "#";
                    _serialPort.Write(SerialOut);
                    // The label shows the name as echoed by the box, not the typed text; with no
                    // answer it keeps its current text.
                    try
                    {
                        return _serialPort.ReadTo("#");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(String.Format("[ChangeDeviceName] : Erreur : {0}", ex));
                        return lblSender.Text;
                    }
                }
            }
            else
            {
                // Without a connection the name cannot change, so the current text is returned as
                // it is.
                Label lblSender = (Label)sender;
                return lblSender.Text;
            }
        }

        /// <summary>
        /// Each Reset handler zeroes one stored maximum and its label; the next supervision tick
        /// raises it again to the current reading if that is above 0.
        /// </summary>
        private void buttonResetMain_Click(object sender, EventArgs e)
        {
            maxAmpMain = 0;
            labelMaxAmpsMain.Text = "0";
        }

        private void buttonResetDevice1_Click(object sender, EventArgs e)
        {
            maxAmp1 = 0;
            labelMaxAmps1.Text = "0";
        }

        private void buttonResetDevice2_Click(object sender, EventArgs e)
        {
            maxAmp2 = 0;
            labelMaxAmps2.Text = "0";
        }

        private void buttonResetDevice3_Click(object sender, EventArgs e)
        {
            maxAmp3 = 0;
            labelMaxAmps3.Text = "0";
        }

        private void buttonResetDevice4_Click(object sender, EventArgs e)
        {
            maxAmp4 = 0;
            labelMaxAmps4.Text = "0";
        }

        /// <summary>
        /// Shows the supervision panel over the settings panel; both occupy the same docked area.
        /// </summary>
        private void BtnSupervision_Click(object sender, EventArgs e)
        {
            panelReglages.Visible = false;
            panelSupervision.Visible = true;
            labelTitle.Text = "Supervision";
        }

        /// <summary>
        /// Opening the settings panel re-reads the box setup every time, so the controls show what
        /// the box holds rather than unsent edits.
        /// </summary>
        private void ButtonReglages_Click(object sender, EventArgs e)
        {
            panelReglages.Visible = true;
            panelSupervision.Visible = false;
            // Not awaited: the title changes at once and the controls update when the reply
            // arrives.
            UpdateUIReglages();
            labelTitle.Text = "Réglages";
        }


        /// <summary>
        /// Opens or raises the current and voltage plot window, only while connected; both plot
        /// buttons use FormPlot1 with a different title.
        /// </summary>
        private void BtnGraph1_Click(object sender, EventArgs e)
        {


            if (_serialPort != null && _serialPort.IsOpen)
            {
                // The window is created only once and kept in the static field.
                if (winGraph1 == null)
                {
                    winGraph1 = new FormPlot1("Consommations et tension");
                    winGraph1.Show();
                }

                // A minimized window is shown and set back to Normal so BringToFront has a visible
                // window to raise.
                if (winGraph1.WindowState == FormWindowState.Minimized)
                {
                    winGraph1.Show();
                    winGraph1.WindowState = FormWindowState.Normal;
                    winGraph1.BringToFront();
                }

                if (winGraph1 != null) winGraph1.BringToFront();
            }
            else
            {
                MessageBox.Show("Pas de connexion active", "Information Sysaria");
            }
        }

        /// <summary>
        /// Same single-instance logic as BtnGraph1_Click for the conditions plot window.
        /// </summary>
        private void btnGraph2_Click(object sender, EventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                if (winGraph2 == null)
                {
                    winGraph2 = new FormPlot1("Conditions d'utilisation");
                    winGraph2.Show();
                }

                if (winGraph2.WindowState == FormWindowState.Minimized)
                {
                    winGraph2.Show();
                    winGraph2.WindowState = FormWindowState.Normal;
                    winGraph2.BringToFront();
                }

                if (winGraph2 != null) winGraph2.BringToFront();
            }
            else
            {
                MessageBox.Show("Pas de connexion active", "Information Sysaria");
            }
        }

        /// <summary>
        /// Opens the serial test console with the shared port, only while connected.
        /// </summary>
        private void BtnDebug_Click(object sender, EventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                if (winDebug == null)
                {
                    // The console receives the same stream instance, so its traffic shares the
                    // port with the supervision timer.
                    winDebug = new FormDebugSerial(_serialPort);
                    winDebug.Show();
                }

                if (winDebug.WindowState == FormWindowState.Minimized)
                {
                    winDebug.Show();
                    winDebug.WindowState = FormWindowState.Normal;
                    winDebug.BringToFront();
                }

                if (winDebug != null) winDebug.BringToFront();
            }
            else
            {
                MessageBox.Show("Pas de connexion active : \nImpossible d'ouvrir la console de test", "Information Sysaria");
            }
        }

        /// <summary>
        /// Opens the help page with Process.Start.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.powerbox-help.example/PowerboxV1.html");
        }

        /// <summary>
        /// After confirmation asks the box to restart and drops the connection at once; no reply is
        /// read.
        /// </summary>
        private void ButtonRestart_Click(object sender, EventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                try
                {
                    if (MessageBox.Show("Etes-vous sûrs de vouloir redémarrer la PowerBox ?", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                         // Input is cleared before the command, as every other command does.
                         _serialPort.DiscardInBuffer();
                        _serialPort.Write("RESTARTHARDWARE#");

                        // Disconnect closes the port and resets the UI, so the user has to
                        // reconnect after the box restarts.
                        Disconnect(" (Redémarrage du Boîtier demandée)");
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(String.Format("[Timer1_Tick] : Erreur : {0}", ex));
                }

            }
        }

        /// <summary>
        /// Shows the application name and version with the box's version reply, or a fixed text
        /// when not connected or when no reply comes.
        /// </summary>
        private void BtnInfo_Click(object sender, EventArgs e)
        {
            string hardVer = "non connecté";

            if (_serialPort != null && _serialPort.IsOpen)
            {
                try
                {
                    _serialPort.DiscardInBuffer();
                    _serialPort.Write("GETVERSION#");
                    // Blocks up to the port ReadTimeout waiting for '#'; a timeout lands in the
                    // catch below.
                    hardVer = _serialPort.ReadTo("#");
                }
                catch
                {
                    hardVer = "pas de réponse de la Powerbox";
                }
            }
     
            MessageBox.Show("Software : " + Assembly.GetExecutingAssembly().GetName().Name + "  v" + Assembly.GetExecutingAssembly().GetName().Version.ToString() + "\nHardware : " + hardVer, "Infos SYSARIA POWERBOX");
        }

        //Communication port serie
        private async void Connect(string portName)
        {
            // The connect button's text is the connection state: "Connexion" opens, "Deconnecter"
            // closes, so the texts set here and in Disconnect must stay in step.
            if (btnConnexion.Text == "Connexion")
            {
                // A new stream replaces any earlier one on each attempt.
                _serialPort = new SerialPortStream(portName);

                if (!_serialPort.IsOpen)
                {
                    // 9600 baud, 8 data bits, no parity, one stop bit, no flow control, DTR and
                    // RTS low; each ReadTo fails after 5000 ms without a '#'.
                    _serialPort.ReadTimeout = 5000;
                    _serialPort.BaudRate = 9600;
                    _serialPort.Parity = Parity.None;
                    _serialPort.DataBits = 8;
                    _serialPort.StopBits = StopBits.One;
                    _serialPort.Handshake = Handshake.None;
                    _serialPort.DtrEnable = false;
                    _serialPort.RtsEnable = false;

                    try
                    {
                        // If opening fails a message is shown and the stream stays closed, so the
                        // block below is skipped.
                        _serialPort.Open();
                    }
                    catch
                    {
                        MessageBox.Show("Le port " + _serialPort.PortName + " n'est pas disponible", "Information Sysaria PowerBox");
                    }

                    // The handshake: send "C#" and expect "COK" before the next '#'.
                    if (_serialPort != null && _serialPort.IsOpen)
                    {
                        _serialPort.DiscardInBuffer();
                        _serialPort.Write("C#");

                        try //Gestion  de l'absence de réponse du boitier : try catch
                        {
                            // A timeout or other read error goes to the catch below, which closes
                            // the port.
                            if (_serialPort.ReadTo("#") == "COK")
                            {
                                // Stores the port that answered in the setting the combo box is
                                // bound to.
                                Properties.Settings.Default.COMPort = portName;
                                // Names and setup are fetched in sequence before the first
                                // refresh, so flagAutoHeatChannel4 is set before
                                // UpdateUISupervision draws button 4.
                                await GetSwitchesName();
                                await UpdateUIReglages();
                                UpdateUISupervision();

                                // The timer starts right after the first refresh begins, since
                                // UpdateUISupervision is not awaited.
                                timerSupervision.Start();

                                btnConnexion.Text = "Deconnecter";
                                btnConnexion.BackColor = Color.OliveDrab;
                                cmbSerialPorts.Enabled = false;
                            }
                            else
                            { 

                                // A reply other than COK closes the port without Disconnect, so
                                // the lists and labels keep their previous content.
                                MessageBox.Show("Erreur de réponse du boitier PowerBox", "Information Sysaria");
                                _serialPort.Close();
                                timerSupervision.Stop();
                            }
                        }
                        catch 
                        {
                            // No answer within the timeout: the port is closed again.
                            MessageBox.Show("Pas de connexion active", "Information Sysaria");
                            _serialPort.Close();
                        }
                    }
                }
            }
            else if (btnConnexion.Text == "Deconnecter")
            {
                // Manual disconnect; Disconnect also closes the port and stops the timer.
                _serialPort.Close();
                timerSupervision.Stop();
                Disconnect("(via bouton déconnexion)");
            }
        }

        /// <summary>
        /// Closes the port, stops polling, clears the stored data and puts the supervision controls
        /// and the connect button back to their idle look. The stored maxima are not reset here.
        /// </summary>
        private void Disconnect(string info)
        {
            Log.Information("[Disconnect] : déconnection demandée - libération du port COM " + info);

            _serialPort.Close();
            timerSupervision.Stop();
            // Clearing here means a later connection starts its graphs and lists from empty.
            ClearDataLists();
            // "ON/OFF" is neither "ON" nor "OFF", so PowerClick ignores these buttons until a
            // refresh sets them again.
            buttonOnDevice1.Text = "ON/OFF";
            buttonOnDevice1.BackColor = Color.Gray;
            buttonOnDevice2.Text = "ON/OFF";
            buttonOnDevice2.BackColor = Color.Gray;
            buttonOnDevice3.Text = "ON/OFF";
            buttonOnDevice3.BackColor = Color.Gray;
            buttonOnDevice4.Text = "ON/OFF";
            buttonOnDevice4.BackColor = Color.Gray;

            labelAmps1.Text = "Amps";
            labelAmps2.Text = "Amps";
            labelAmps3.Text = "Amps";
            labelAmps4.Text = "Amps";
            labelAmpsMain.Text = "Amps";  

            labelAmps1.BackColor = Color.Black;
            labelAmps2.BackColor = Color.Black;
            labelAmps3.BackColor = Color.Black;
            labelAmps4.BackColor = Color.Black;

            // Puts the button back into its "Connexion" state, which Connect reads to decide what
            // to do.
            btnConnexion.Text = "Connexion";
            btnConnexion.BackColor = Color.LightSlateGray;
            cmbSerialPorts.Enabled = true;
        }

        /// <summary>
        /// Connects to the selected port; an empty list gives SelectedIndex -1 and only a message.
        /// </summary>
        private void BtnConnexion_Click(object sender, EventArgs e)
        {
            if (cmbSerialPorts.SelectedIndex > -1)
            {
                 Connect(cmbSerialPorts.SelectedItem.ToString());
            }
            else
            {
                string message = "Pas de port COM sélectionné";
                string title = "Information Sysaria";
                MessageBox.Show(message, title);
            }
        }

        /// <summary>
        /// Re-enumerates the ports on every click of the combo; reassigning DataSource replaces the
        /// list and its selection.
        /// </summary>
        private void CmbSerialPorts_Click(object sender, EventArgs e)
        {
            string[] ports = SerialPortStream.GetPortNames();
            cmbSerialPorts.DataSource = ports;
        }

        /// <summary>
        /// Round trip used before every data read: sends "C#" and reads up to '#'. COK resets the
        /// failure count and returns true; any other reply is logged and still returns true without
        /// touching the count; a failed read returns false and counts one failure.
        /// </summary>
        private bool IsConnected()
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                // Drops leftover input so the reply read is the answer to this "C#".
                _serialPort.DiscardInBuffer();
                _serialPort.Write("C#");
                try //Gestion  de l'absence de réponse du boitier : try catch
                {
                    string retVal = _serialPort.ReadTo("#");
                    if (retVal == "COK")
                    {
                        badConnectionCounter = 0;
                        return true;
                    }
                    else
                    {
                        // The counter is left as it is for a wrong but present reply.
                        Log.Information("[checkConnection] - mauvaise réponse détectée : " + retVal + " != COK");
                        return true;
                    }
                }
                catch
                {

                    // Failures count only while in a row: one COK sets the count back to 0.
                    badConnectionCounter = badConnectionCounter + 1;
                    Log.Information(String.Format("[checkConnection] - mauvaise connection détectée : {0}/5", badConnectionCounter));
                    // The fifth failure in a row (count 5) disconnects and warns the user; earlier
                    // ones only return false.
                    if (badConnectionCounter > 4)
                    {
                        Disconnect(" mauvaise connexion détectée ! (badConnectionCounter > 4)");
                        MessageBox.Show("Déconnexion de la Sysaria Powerbox : mauvaise connexion détecté");
                        return false;
                    }
                    return false;
                }
            }
            else
            {
                // A missing or closed port is treated as lost and disconnects right away.
                Disconnect(" -> déconnexion détectée !");
                return false;
            }
        }


        /// <summary>
        /// Fetches one state frame, checks it and stores it. Each call makes two round trips: the
        /// "C#" check in IsConnected, then "GETSTATE#".
        /// </summary>
        private async Task GetDataHardware()
        {
            // IsConnected is only evaluated when the port is open, thanks to short-circuit
            // evaluation.
            if (_serialPort != null && _serialPort.IsOpen && IsConnected())
            {
                try
                {
                    _serialPort.DiscardInBuffer(); //on efface les caractères dans le buffer
                    _serialPort.Write("GETSTATE#"); //recup données boitier
                    // The delay only yields to the UI thread; the ReadTo that follows still blocks
                    // until '#' or the 5000 ms timeout.
                    await Wait(100);
                    // The frame is the data fields followed by the two checksum sums, comma
                    // separated.
                    string[] lectureStr = _serialPort.ReadTo("#").Split(',');

                    //reconstitution de la donnée sans CHK pour calcul de la checkSum
                    string dataStr = "";
                    // Rebuilds the data part without the last two fields. Example: reply
                    // "AB,131,196#" gives ["AB","131","196"], dataStr "AB," and then "AB", whose
                    // checksum "131,196" matches.
                    for (int i = 0; i < (lectureStr.Length) - 2; i++)
                    {
                        dataStr = dataStr + lectureStr[i] + ",";
                    }
                    // With fewer than three fields dataStr is still empty here and Remove(-1)
                    // throws; the catch below logs it.
                    dataStr = dataStr.Remove(dataStr.Length - 1);

                   // On a mismatch nothing is stored, so lastData and the lists keep the previous
                   // frame and the UI shows that earlier sample again.
                   if (CalculateChecksum(dataStr) == lectureStr[(lectureStr.Length) - 2] + "," + lectureStr[(lectureStr.Length) - 1])
                   {
                        // lastData is replaced only by a frame that passed the checksum.
                        lastData = new string[(lectureStr.Length) - 2];
                        for (int i = 0; i < (lectureStr.Length) - 2; i++)
                        {
                            lastData[i] = lectureStr[i];
                        }
                        StoredataHardware();
                    }
                    else
                    {
                        Log.Information("[GetDataHardware] : checksums non équivalentes");
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(String.Format("[GetDataHardware] : lecture impossible des datas Hardware. Erreur : {0}", ex));
                    // Runs another "C#" round trip just to log its result, which may count one
                    // more failure.
                    Log.Error(String.Format("[GetDataHardware] : checkConnection : {0}", IsConnected()));
                }
            }
            // A failed check is counted by IsConnected, which disconnects at the fifth in a row;
            // only a missing or closed port disconnects here.
            else if (_serialPort == null || !_serialPort.IsOpen)
            {
                Log.Information(String.Format("[GetDataHardware] : checkConnection : {0}", IsConnected()));
                Disconnect("[GetDataHardware] : pas de port série accessible");
            }
        }

        /// <summary>
        /// Reads the four names with GETSWITCHNAME#1# to GETSWITCHNAME#4# into lblSwitchName1..4,
        /// then copies them into the static fields. Any error is logged; labels already updated
        /// keep their new text and the static copies are left unchanged.
        /// </summary>
        private async Task GetSwitchesName()
        {
            try
            {
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    // Channels run 1 to 4; the loop stops when i reaches 5.
                    byte i = 1;
                    _serialPort.DiscardInBuffer();
                    while (i < 5) //récup tous les noms et affectation aux labels
                    {
                        string SerialOut = "GETSWITCHNAME#" + i.ToString() + "#";
                        _serialPort.Write(SerialOut);
                        string nameLabel = "lblSwitchName" + i.ToString();
                        Label labelTemp = (Label)Controls.Find(nameLabel, true).FirstOrDefault();


                        // The wait only yields; the ReadTo below blocks until the reply's '#'.
                        await Wait(40); //approximation de la récup de données

                        labelTemp.Text = _serialPort.ReadTo("#"); 
                        i++;
                    }

                    //on recale sur les labels - au cas ou sortie de la fonction qui maj les switchnames
                    switchName1 = lblSwitchName1.Text;
                    switchName2 = lblSwitchName2.Text;
                    switchName3 = lblSwitchName3.Text;
                    switchName4 = lblSwitchName4.Text;

                }
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("[GetSwitchesName] : Erreur : {0}", ex));
            }
        }

         /// <summary>
         /// Asks the box for the four power states and colours the buttons: "1" shows ON in green,
         /// anything else OFF in red. A reply such as "1,0,1,0" sets buttons 1 and 3 ON.
         /// </summary>
         private async Task QuickUpdateUIPowerButtons()
        {
            try
            {
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    _serialPort.DiscardInBuffer();
                    _serialPort.Write("GETSWITCHESSTATES#");

                    await Wait(50);

                    // Fewer than four fields throws inside the loop; buttons already handled keep
                    // their new state and the error is logged.
                    string[] stateArray = _serialPort.ReadTo("#").Split(',');

                    for (int i = 1; i < 5; i++)
                    {

                        string ButtonName = "buttonOnDevice" + i.ToString();
                        // Buttons are found by their designer names buttonOnDevice1..4, so those
                        // names must not change.
                        Button tempButton = (Button)Controls.Find(ButtonName, true).FirstOrDefault();

                        if (stateArray[i - 1] == "1")
                        {
                            tempButton.BackColor = Color.Chartreuse;
                            tempButton.ForeColor = Color.White;
                            tempButton.Text = "ON";
                        }
                        else
                        {
                            tempButton.BackColor = Color.OrangeRed;
                            tempButton.ForeColor = Color.White;
                            tempButton.Text = "OFF";
                        }
                    }
                    // In auto mode button 4 is overridden after the loop: grey, disabled and
                    // labelled "AUTO", whatever state the box reported.
                    if (flagAutoHeatChannel4 == true) //update comportement bouton 4 si CH4 en mode --AUTO--
                    {
                        buttonOnDevice4.BackColor = Color.Gray;
                        buttonOnDevice4.ForeColor = Color.Black;
                        buttonOnDevice4.Enabled = false;
                        buttonOnDevice4.Text = "AUTO";
                    }
                    else
                    {
                        buttonOnDevice4.Enabled = true;
                    }



                }
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("[QuickUpdateUIPowerButtons] : Erreur : {0}", ex));
            }
        }

        /// <summary>
        /// Async delay used between a write and its read so the UI thread keeps running.
        /// </summary>
        public async Task Wait(int delay)
        {
            await Task.Delay(delay); //attendre x0 ms
        }

        /// <summary>
        /// Appends the values of lastData to the sixteen lists, trimming the oldest 100 entries of
        /// each list when time holds more than 20000.
        /// </summary>
        private void StoredataHardware()
        {
            // Trimming starts when a list reaches 20001 entries: 100 are removed, leaving 19901,
            // and this frame makes 19902, so once full the lists stay between 19901 and 20001
            // entries.
            if (time.Count > 20000)
            {
                time.RemoveRange(0, 100);
                voltage.RemoveRange(0, 100);
                power1.RemoveRange(0, 100);
                power2.RemoveRange(0, 100);
                power3.RemoveRange(0, 100);
                power4.RemoveRange(0, 100);
                current1.RemoveRange(0, 100);
                current2.RemoveRange(0, 100);
                current3.RemoveRange(0, 100);
                current4.RemoveRange(0, 100);
                pcbTemp.RemoveRange(0, 100);
                humidity.RemoveRange(0, 100);
                pressure.RemoveRange(0, 100);
                dewPoint.RemoveRange(0, 100);
                altitude.RemoveRange(0, 100);
                tempEnvt.RemoveRange(0, 100);

                Log.Information(String.Format("[StoredataHardware] : nombre de points sauvegardés trop important : {0} -> les 100 plus anciennes mesures sont effacées", time.Count));
            }

            // Logs the count each time it is a multiple of 1000, including 0 on the first frame.
            if (time.Count % 1000 == 0)
            {
                Log.Information(String.Format("[StoredataHardware] : nombre de points sauvegardés : {0} / 20000 possibles", time.Count));
            }
            // Length before this frame, the point the catch below rolls back to.
            int count = time.Count;
            try
            {
                // Field order: 0 time, 1 voltage, 2-5 power states, 6-9 currents, 10 board
                // temperature, 11 humidity, 12 pressure, 13 dew point, 14 altitude, 15 ambient
                // temperature. Integers go through Convert.ToInt32 with the current culture,
                // decimals through float.Parse with the invariant culture, so the point is the
                // decimal separator.
                time.Add(Convert.ToInt32(lastData[0]));
                voltage.Add(float.Parse(lastData[1], CultureInfo.InvariantCulture.NumberFormat));
                power1.Add(Convert.ToInt32(lastData[2]));
                power2.Add(Convert.ToInt32(lastData[3]));
                power3.Add(Convert.ToInt32(lastData[4]));
                power4.Add(Convert.ToInt32(lastData[5]));
                current1.Add(float.Parse(lastData[6], CultureInfo.InvariantCulture.NumberFormat));
                current2.Add(float.Parse(lastData[7], CultureInfo.InvariantCulture.NumberFormat));
                current3.Add(float.Parse(lastData[8], CultureInfo.InvariantCulture.NumberFormat));
                current4.Add(float.Parse(lastData[9], CultureInfo.InvariantCulture.NumberFormat));
                pcbTemp.Add(float.Parse(lastData[10], CultureInfo.InvariantCulture.NumberFormat));
                humidity.Add(float.Parse(lastData[11], CultureInfo.InvariantCulture.NumberFormat));
                pressure.Add(float.Parse(lastData[12], CultureInfo.InvariantCulture.NumberFormat));

                // A dew point sent as "nan" is stored as 0.
                if (lastData[13] == "nan")
                {
                    dewPoint.Add(0);
                }
                else
                {
                    dewPoint.Add(float.Parse(lastData[13], CultureInfo.InvariantCulture.NumberFormat));
                }

                // Altitude readings above 8807 are stored as 0.
                if (float.Parse(lastData[14], CultureInfo.InvariantCulture.NumberFormat) > 8807f) //uniquement pour éviter les alti négatives grotesques au démarrage
                {
                    altitude.Add(0);
                }
                else
                {
                    altitude.Add(float.Parse(lastData[14], CultureInfo.InvariantCulture.NumberFormat));
                }
                tempEnvt.Add(float.Parse(lastData[15], CultureInfo.InvariantCulture.NumberFormat));
            }
            catch (Exception ex)
            {
                Log.Error(String.Format("[StoredataHardware] : Erreur de stockage des données : {0}", ex));
                // The values already added from this frame are taken out, so the lists stay parallel.
                foreach (System.Collections.IList list in new System.Collections.IList[] { time, voltage, power1, power2, power3, power4, current1, current2, current3, current4, pcbTemp, humidity, pressure, dewPoint, altitude, tempEnvt })
                {
                    while (list.Count > count) list.RemoveAt(count);
                }
            }
        }

        /// <summary>
        /// Builds a setup line from the settings panel, sends it after confirmation and checks the
        /// box's echo. Example: channels 1 and 3 on at startup, auto off, threshold 2.5, brightness
        /// 125 give "1,0,1,0,0,2.5,125#".
        /// </summary>
        private async void BtnSendSetup_Click(object sender, EventArgs e)
        {
            if (_serialPort != null && _serialPort.IsOpen)
            {
                string setupString = "";

                // Startup checkboxes are found by their names chckOn1..4 and give the first four
                // fields.
                for (int i = 1; i < 5; i++)
                {
                    string nom = "chckOn" + i.ToString();
                    CheckBox chcktemp = (CheckBox)Controls.Find(nom, true).FirstOrDefault();

                    if (chcktemp.Checked == true)
                    {
                        setupString = setupString + "1";
                    }
                    else
                    {
                        setupString = setupString + "0";
                    }
                    setupString = setupString + ",";
                }

                // Fifth field: automatic mode for channel 4.
                if (chckAutoDew4.Checked == true)
                {
                    setupString = setupString + "1";
                }
                else
                {
                    setupString = setupString + "0";
                }

                setupString = setupString + ",";
                // The decimal is formatted with the current culture and a comma separator is
                // turned into a point, so the box receives "2.5" rather than "2,5"; the control
                // allows 0 to 20 in steps of 0.5.
                setupString = setupString + numericDewThreshold.Value.ToString().Replace(",", ".");

                setupString = setupString + ",";
                // Brightness from the track bar, limited by the control to 1..255.
                setupString = setupString + trackBarPWMLed.Value.ToString();

                // The '#' closes the setup fields.
                setupString = setupString + "#";

                string confirmationString = "Etes-vous sûrs de vouloir mettre à jour la Powerbox avec ces paramètres ?";

                if (chckAutoDew4.Checked == true)
                {
                    confirmationString = confirmationString + "\nAttention : l'interrupteur 4 va être configuré en Automatique et ne sera plus pilotable via l'onglet supervision ou manuellement sur le boîtier\n" +
                        "La régulation automatique nécessite la présence du capteur externe (RJ11) au moment de la mise sous tension du boîtier. En cas d'absence l'interrupteur restera OFF";
                }

                    if (MessageBox.Show(confirmationString, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    _serialPort.DiscardInBuffer();
                    // The line goes out as "SETSETUP#" followed by the setup, e.g.
                    // "SETSETUP#1,0,1,0,0,2.5,125#".
                    _serialPort.Write("SETSETUP#" + setupString);
                    Log.Information("[btnSendSetup_Click] : mise à jour du setup hadware envoyée, valeurs -> " + setupString);

                    try
                    {
                        await Wait(30);
                        // ReadTo drops the '#', so it is added back before comparing with the sent
                        // string.
                        string setupReceived = _serialPort.ReadTo("#");
                        setupReceived = setupReceived + "#";

                        // The comparison is exact text, so the box must echo the fields in the
                        // same form, e.g. "2.5" and not "2.50".
                        if (setupReceived != setupString)
                        {
                            Log.Error("[btnSendSetup_Click] : valeurs out et in différentes !! -> out = " + setupString + " / in = " + setupReceived);
                            MessageBox.Show("Problème de mise à jour - réessayez");
                        }
                        else
                        {
                            // Not awaited; re-reading the setup also updates flagAutoHeatChannel4
                            // for the next refresh.
                            UpdateUIReglages();
                            MessageBox.Show("Paramètres mis à jour");
                        }
                    }
                    catch
                    { 
                        // A missing echo is only logged; the user gets no message.
                        Log.Error("[btnSendSetup_Click] : mise à jour du setup hadware envoyée, valeurs -> " + setupString + ", mais pas de réponse du boitier powerbox pour vérification");
                    }
                }
            }
        }

        /// <summary>
        /// Runs one supervision refresh per tick (every 5000 ms as set in the designer).
        /// </summary>
        private void TimerSupervision_Tick(object sender, EventArgs e)
        {
            try
            {
                
                // UpdateUISupervision is async void, so this try only sees exceptions raised
                // before its first await; the method catches its own errors.
                UpdateUISupervision();

            }
            catch (Exception ex)
            {
                Log.Error(String.Format("[TimerSupervision_Tick] : Erreur : {0}", ex));
            }
        }

        /// <summary>
        /// Copies the switch names to the settings labels, then loads the setup stored in the box
        /// into the checkboxes, threshold and brightness. Without an open port only the names are
        /// copied.
        /// </summary>
        private async Task UpdateUIReglages()
        {
            lblReglagesItem1.Text = lblSwitchName1.Text;
            lblReglagesItem2.Text = lblSwitchName2.Text;
            lblReglagesItem3.Text = lblSwitchName3.Text;
            lblReglagesItem4.Text = lblSwitchName4.Text;

            if (_serialPort != null && _serialPort.IsOpen)
            {
                _serialPort.DiscardInBuffer();
                // The reply has the same seven fields that BtnSendSetup_Click sends.
                _serialPort.Write("GETSETUP#");
                string SerialOut; 
                string[] setupArray;

                await Wait(30);
                // This read is outside the try: a timeout is not caught here and surfaces through
                // the returned Task, which Connect awaits inside its own try.
                SerialOut = _serialPort.ReadTo("#");
                Log.Information("[UpdateUIReglages] : valeurs reçues = " + SerialOut);

                // Example reply "1,0,1,0,0,2.5,125" gives chckOn1 and chckOn3 checked, auto off,
                // threshold 2.5 and brightness 125.
                setupArray = SerialOut.Split(',');

                try
                {

                    if (setupArray[0] == "1") chckOn1.Checked = true; else chckOn1.Checked = false;
                    if (setupArray[1] == "1") chckOn2.Checked = true; else chckOn2.Checked = false;
                    if (setupArray[2] == "1") chckOn3.Checked = true; else chckOn3.Checked = false;
                    if (setupArray[3] == "1") chckOn4.Checked = true; else chckOn4.Checked = false;

                    // The only place that sets flagAutoHeatChannel4, which both UI refresh methods
                    // use to lock button 4.
                    if (setupArray[4] == "1")
                    {
                        chckAutoDew4.Checked = true;
                        flagAutoHeatChannel4 = true;
                    }
                    else
                    {
                        chckAutoDew4.Checked = false;
                        flagAutoHeatChannel4 = false;
                    }

                    // Parsed with the invariant culture to match the point the box uses; a value
                    // outside 0..20 makes the control throw, caught below after the checkboxes
                    // were already set.
                    numericDewThreshold.Value = decimal.Parse(setupArray[5], CultureInfo.InvariantCulture.NumberFormat);
                    // A value outside 1..255 throws the same way and leaves the previous position.
                    trackBarPWMLed.Value = int.Parse(setupArray[6]);
                }
                catch (Exception ex)
                {
                    Log.Error(String.Format("[UpdateUIReglages] : valeurs impossibles à mettre à jour, valeurs = {0} exception = {1}", SerialOut, ex));
                }
            }
        }

        /// <summary>
        /// Fetches a frame and redraws the supervision panel from the last entry of each list. With
        /// empty lists the first index throws, which is logged along with a connection check.
        /// </summary>
        private async void UpdateUISupervision()
        {
            try
            {
                 // The values below come from the lists, so when the frame was rejected they
                 // repeat the previous sample.
                 await GetDataHardware();

                // Values are turned into text with the current culture.
                measureTempAmb.Text = tempEnvt[tempEnvt.Count - 1].ToString() + " °C"; 
                measureHR.Text = humidity[humidity.Count - 1].ToString() + " %";
                measureDew.Text = dewPoint[dewPoint.Count - 1].ToString() + " °C";
                measurePressure.Text = pressure[pressure.Count - 1].ToString() + " hPa";
                // Negative altitudes are shown as "~ 0 m".
                if (altitude[altitude.Count - 1] < 0)
                {
                    measureAltitude.Text = "~ 0 m";
                }
                else
                {
                    measureAltitude.Text = altitude[altitude.Count - 1].ToString() + " m";
                }

                // Ambient temperature and dew point both exactly 0 are treated as no external
                // sensor, and the condensation alert stays hidden.
                if ((tempEnvt[tempEnvt.Count - 1] == 0) && (dewPoint[dewPoint.Count - 1] == 0))
                {
                    lblAlertHr.Visible = false; //cas ou capt ext absent
                }
                else
                {
                    // The alert shows when ambient temperature is within 4 °C of the dew point:
                    // 10.5 and 7.2 differ by 3.3, so it shows; 12.0 and 7.2 differ by 4.8, so it
                    // does not.
                    if ((Math.Abs(tempEnvt[tempEnvt.Count - 1] - dewPoint[dewPoint.Count - 1]) < 4) && (_serialPort != null && _serialPort.IsOpen))
                    {
                        lblAlertHr.Visible = true;
                    }
                    else
                    {
                        lblAlertHr.Visible = false;
                    }
                }


                // The same both-zero test shows the missing-sensor notice.
                if ((tempEnvt[tempEnvt.Count - 1] == 0) && (dewPoint[dewPoint.Count - 1] == 0)) //absence capt ext
                {
                    lblAbsenceCapteur.Visible = true;
                }
                else
                {
                    lblAbsenceCapteur.Visible = false;
                }

                measureTempPCB.Text = pcbTemp[pcbTemp.Count - 1].ToString() + " °C";

                // At 80 °C or more the background alternates between black and crimson on each
                // call, so it blinks at the timer rate.
                if (pcbTemp[pcbTemp.Count - 1] >= 80)
                {
                    if (measureTempPCB.BackColor == Color.Black)
                    {
                        measureTempPCB.BackColor = Color.Crimson;
                    }
                    else
                    {
                        measureTempPCB.BackColor = Color.Black;
                    }
                }
                // Below 80 the background goes back to black, ending any blinking.
                if (pcbTemp[pcbTemp.Count - 1] < 80)
                {
                    measureTempPCB.BackColor = Color.Black;
                }

                labelVoltageMain.Text = voltage[voltage.Count - 1].ToString() + " V";
                labelAmps1.Text = current1[current1.Count - 1].ToString() + " A";
                labelAmps2.Text = current2[current2.Count - 1].ToString() + " A";
                labelAmps3.Text = current3[current3.Count - 1].ToString() + " A";
                labelAmps4.Text = current4[current4.Count - 1].ToString() + " A";
                // The total shown is the sum of the four channel currents, e.g. 0.5 + 1.2 + 0 +
                // 0.8 = 2.5 A.
                labelAmpsMain.Text = (current1[current1.Count - 1] + current2[current2.Count - 1] + current3[current3.Count - 1] + current4[current4.Count - 1]).ToString() + " A";

                float[] arrayCourant = new float[4] { current1[current1.Count - 1], current2[current2.Count - 1], current3[current3.Count - 1], current4[current4.Count - 1] };
                for (int i = 1; i < 5; i++)
                {
                    string nom = "labelAmps" + i.ToString();
                    Label labelTemp = (Label)Controls.Find(nom, true).FirstOrDefault();
                    // A channel above 3.3 A gets an orange-red background; labels are found by the
                    // names labelAmps1..4.
                    if (arrayCourant[i - 1] > 3.3)
                    {
                        labelTemp.BackColor = Color.OrangeRed;
                    }
                    else
                    {
                        labelTemp.BackColor = Color.Black;
                    }
                }

                // Maxima only go up here; the Reset buttons are the only way down.
                if (current1[current1.Count - 1] > maxAmp1) maxAmp1 = current1[current1.Count - 1];
                if (current2[current2.Count - 1] > maxAmp2) maxAmp2 = current2[current2.Count - 1];
                if (current3[current3.Count - 1] > maxAmp3) maxAmp3 = current3[current3.Count - 1];
                if (current4[current4.Count - 1] > maxAmp4) maxAmp4 = current4[current4.Count - 1];
                // The main maximum is the highest total seen, not the sum of the channel maxima.
                if ((current1[current1.Count - 1] + current2[current2.Count - 1] + current3[current3.Count - 1] + current4[current4.Count - 1]) > maxAmpMain) maxAmpMain = (current1[current1.Count - 1] + current2[current2.Count - 1] + current3[current3.Count - 1] + current4[current4.Count - 1]);
                labelMaxAmps1.Text = maxAmp1.ToString();
                labelMaxAmps2.Text = maxAmp2.ToString();
                labelMaxAmps3.Text = maxAmp3.ToString();
                labelMaxAmps4.Text = maxAmp4.ToString();

                labelMaxAmpsMain.Text = maxAmpMain.ToString();

                // A power field of 1 shows ON in green; any other value shows OFF in red.
                if (power1[power1.Count - 1] == 1)
                {
                    buttonOnDevice1.BackColor = Color.Chartreuse;
                    buttonOnDevice1.Text = "ON";
                }
                else
                {
                    buttonOnDevice1.BackColor = Color.OrangeRed;
                    buttonOnDevice1.Text = "OFF";
                }

                if (power2[power2.Count - 1] == 1)
                {
                    buttonOnDevice2.BackColor = Color.Chartreuse;
                    buttonOnDevice2.Text = "ON";
                }
                else
                {
                    buttonOnDevice2.BackColor = Color.OrangeRed;
                    buttonOnDevice2.Text = "OFF";
                }

                if (power3[power3.Count - 1] == 1)
                {
                    buttonOnDevice3.BackColor = Color.Chartreuse;
                    buttonOnDevice3.Text = "ON";
                }
                else
                {
                    buttonOnDevice3.BackColor = Color.OrangeRed;
                    buttonOnDevice3.Text = "OFF";
                }



                // Button 4 has four cases from the auto flag and power state 0 or 1; in auto mode
                // it is disabled so PowerClick cannot be reached for it, and a power value other
                // than 0 or 1 leaves the button as it was.
                if (flagAutoHeatChannel4 == true && power4[power4.Count - 1] == 1)  //update comportement bouton 4 si CH4 en mode --AUTO--
                {
                    buttonOnDevice4.BackColor = Color.Chartreuse;
                    buttonOnDevice4.ForeColor = Color.White;
                    buttonOnDevice4.Text = "AUTO ON";
                    buttonOnDevice4.Enabled = false;
                }
                else if(flagAutoHeatChannel4 == true && power4[power4.Count - 1] == 0)
                {
                    buttonOnDevice4.BackColor = Color.Gray;
                    buttonOnDevice4.ForeColor = Color.White;
                    buttonOnDevice4.Text = "AUTO OFF";
                    buttonOnDevice4.Enabled = false;

                }
                else if (flagAutoHeatChannel4 == false && power4[power4.Count - 1] == 1)
                {
                    buttonOnDevice4.BackColor = Color.Chartreuse;

                    buttonOnDevice4.Text = "ON";
                    buttonOnDevice4.Enabled = true;

                }
                else if (flagAutoHeatChannel4 == false && power4[power4.Count - 1] == 0)
                {
                    buttonOnDevice4.BackColor = Color.OrangeRed;
                    buttonOnDevice4.Text = "OFF";
                    buttonOnDevice4.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                // Errors are logged and a connection check runs, which may count one more failure
                // toward the disconnect at five.
                Log.Error(String.Format("[UpdateUISupervision] : Erreur de mise à jour des données Supervision : {0}", ex));
                Log.Error(String.Format("[UpdateUISupervision] : checkConnection : {0}", IsConnected()));
            }
        }

    }
}
