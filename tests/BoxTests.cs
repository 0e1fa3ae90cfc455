/*
 * Each test drives FormMain by calling its handlers and methods by name, against a box whose
 * outlets, names, setup and surroundings the test sets first. It then checks the form's controls,
 * FormMain's static sample lists and name fields, and the box's own arrays. The serial port and
 * the sample lists are static on FormMain, so they outlast a form, and the test that fills the
 * lists by hand empties them in its finally block. Tests that expect message boxes list, in order,
 * the answers those boxes get, then check the texts they showed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RJCP.IO.Ports;
using Xunit;

namespace PelvaLin.Tests
{
    /// <summary>The jobs that talk to the box, through FormMain and the box stand-in on a socat link.</summary>
    public class BoxTests
    {
        static T Get<T>(FormMain form, string field) => Ui.Get<T>(form, field);

        /// <summary>
        /// FormMain keeps its port in a static field, so it is read from the type and not from a
        /// form.
        /// </summary>
        static SerialPortStream Port => Ui.Get<SerialPortStream>(typeof(FormMain), "_serialPort");

        [Fact]
        public void PortListShowsThePortsAndTheRememberedOne()
        {
            // Numbers fall in 50 to 97, so the second device of the pair is at most ttyUSB98.
            int number = new Random().Next(50, 98);
            FormMain form;
            // Both links end with this block while the form stays open, so the list refreshed by
            // the click below must have lost the first device.
            using (new BoxLink("/dev/ttyUSB" + number))
            using (new BoxLink("/dev/ttyUSB" + (number + 1)))
            {
                // The remembered port is not the first of the list, which the list would show anyway.
                string device = SerialPortStream.GetPortNames().Last();
                // Stored before the form is shown: the asserts expect the form to select it as it
                // starts, over the first port of the list.
                Ui.Settings["COMPort"] = device;
                form = Ui.ShowMainForm();
                ComboBox ports = Get<ComboBox>(form, "cmbSerialPorts");
                Assert.Contains(device, ports.Items.Cast<string>());
                Assert.Equal(device, ports.Text);
            }
            try
            {
                Ui.Click(form, "CmbSerialPorts_Click");
                Assert.DoesNotContain("/dev/ttyUSB" + number, Get<ComboBox>(form, "cmbSerialPorts").Items.Cast<string>());
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void ConnectLoadsNamesSetupAndFirstSampleThenPolls()
        {
            // The setUp step renames outlet 2 on the box before the form connects, so the
            // connection reads back the new name.
            Ui.WithBox((form, box, link) =>
            {
                Assert.Equal("Camera", Get<Label>(form, "lblSwitchName2").Text);
                Assert.Equal("Camera", FormMain.switchName2);
                // Checked because the box's default setup starts outlet 1 on (Setup[0] is "1");
                // the 125 below is the LED brightness, Setup[6].
                Assert.True(Get<CheckBox>(form, "chckOn1").Checked);
                Assert.Equal(125, Get<TrackBar>(form, "trackBarPWMLed").Value);
                Assert.True(Get<Timer>(form, "timerSupervision").Enabled);
                Assert.False(Get<ComboBox>(form, "cmbSerialPorts").Enabled);
                // The port that connected is the one remembered in the settings.
                Assert.Equal(link.AppPort, Ui.Settings["COMPort"]);
            }, setUp: box =>
            {
                box.Names[1] = "Camera";
            });
        }

        [Fact]
        public void ConnectReportsNoPortUnavailablePortWrongAnswerAndNoAnswer()
        {
            FormMain form = Ui.ShowMainForm();
            try
            {
                // One OK for each failed attempt, in order: an empty port list, a device that
                // cannot be opened, a box answering NOK to the C check, and a link that no longer
                // answers.
                using (var dialogs = new Dialogs("OK", "OK", "OK", "OK"))
                using (var link = new BoxLink())
                {
                    Get<ComboBox>(form, "cmbSerialPorts").DataSource = new string[0];
                    Ui.Click(form, "BtnConnexion_Click");
                    Get<ComboBox>(form, "cmbSerialPorts").DataSource = new[] { "/nonexistent/ttyUSB9" };
                    Ui.Click(form, "BtnConnexion_Click");
                    Get<ComboBox>(form, "cmbSerialPorts").DataSource = new[] { link.AppPort };
                    link.Start().Replies["C"] = "NOK";
                    Ui.Click(form, "BtnConnexion_Click");
                    link.Stop();
                    Ui.Click(form, "BtnConnexion_Click");
                    Assert.Equal(new[]
                    {
                        "Information Sysaria: Pas de port COM sélectionné",
                        "Information Sysaria PowerBox: Le port /nonexistent/ttyUSB9 n'est pas disponible",
                        "Information Sysaria: Erreur de réponse du boitier PowerBox",
                        "Information Sysaria: Pas de connexion active",
                    }, dialogs.Texts);
                    // After every failure the form stays disconnected and the port closed.
                    Assert.Equal("Connexion", Get<Button>(form, "btnConnexion").Text);
                    Assert.False(Port.IsOpen);
                }
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void SupervisionTickShowsMeasuresCurrentsPeaksAndOutlets()
        {
            Ui.WithBox((form, box, link) =>
            {
                // Outlet 1 is already on from the box's startup setup, so outlets 1 and 2 now draw
                // current while 3 and 4 read 0 A, and the main current is the sum of the first
                // two.
                box.Outlets[1] = true;
                box.Pressure = 1000;
                Ui.Click(form, "TimerSupervision_Tick");
                // Connecting stored the first sample; this tick adds the second.
                Ui.Until(() => FormMain.time.Count == 2);
                Assert.Equal("65 %", Get<Label>(form, "measureHR").Text);
                Assert.Equal("12 °C", Get<Label>(form, "measureTempAmb").Text);
                Assert.Equal("1000 hPa", Get<Label>(form, "measurePressure").Text);
                Assert.Equal(FormMain.altitude.Last() + " m", Get<Label>(form, "measureAltitude").Text);
                Assert.Equal(FormMain.voltage.Last() + " V", Get<Label>(form, "labelVoltageMain").Text);
                Assert.Equal(FormMain.current2.Last() + " A", Get<Label>(form, "labelAmps2").Text);
                // The box gives 0.8 A times 1 + 0.05 sin(...), so outlet 2 reads between 0.76 and
                // 0.84 A.
                Assert.True(FormMain.current2.Last() > 0.7);
                Assert.Equal((FormMain.current1.Last() + FormMain.current2.Last()) + " A", Get<Label>(form, "labelAmpsMain").Text);
                Assert.Equal(FormMain.current1.Max().ToString(), Get<Label>(form, "labelMaxAmps1").Text);
                Assert.Equal("ON", Get<Button>(form, "buttonOnDevice2").Text);
                Assert.Equal("OFF", Get<Button>(form, "buttonOnDevice3").Text);
                // At 12 °C and 65 % the box's dew point is about 5.6 °C, some 6.4 °C below the
                // air, and the condensation alert stays hidden.
                Assert.False(Get<Label>(form, "lblAlertHr").Visible);
            });
        }

        [Fact]
        public void SupervisionAlertsCondensationNoSensorHotBoxHighCurrentAndAutoOutlet()
        {
            Ui.WithBox((form, box, link) =>
            {
                Assert.True(Get<Label>(form, "lblAlertHr").Visible);
                Assert.False(Get<Label>(form, "lblAbsenceCapteur").Visible);
                // The box temperature is the 85 °C set in setUp.
                Assert.Equal(Color.Crimson, Get<Label>(form, "measureTempPCB").BackColor);
                // Outside 10 °C is 3.3 °C above the dew point: above the 2.5 °C threshold, so the box keeps outlet 4 off.
                Assert.Equal("AUTO OFF", Get<Button>(form, "buttonOnDevice4").Text);
                Assert.False(Get<Button>(form, "buttonOnDevice4").Enabled);

                // Threshold 4 now exceeds the 3.3 °C gap; with the sensor gone as well, the box
                // reports the dew point as nan and the outside temperature as 0.
                box.Setup[5] = "4";
                box.SensorPresent = false;
                Ui.Click(form, "TimerSupervision_Tick");
                Ui.Until(() => FormMain.time.Count == 2);
                Assert.True(Get<Label>(form, "lblAbsenceCapteur").Visible);
                Assert.False(Get<Label>(form, "lblAlertHr").Visible);
                Assert.Equal(Color.Black, Get<Label>(form, "measureTempPCB").BackColor);
                // No sensor: the box keeps outlet 4 off in auto mode whatever the threshold.
                Assert.Equal("AUTO OFF", Get<Button>(form, "buttonOnDevice4").Text);

                box.SensorPresent = true;
                // With the sensor back and threshold 4 above the 3.3 °C gap, the box turns outlet
                // 4 on; 40 °C ends the hot-box colour.
                box.BoxTemperature = 40;
                Ui.Click(form, "TimerSupervision_Tick");
                Ui.Until(() => FormMain.time.Count == 3);
                Assert.Equal("AUTO ON", Get<Button>(form, "buttonOnDevice4").Text);
                // Outlet 4 draws 3.5 A times 1 ± 0.05, so at least 3.325 A; outlet 1, at about 1.2
                // A, keeps a black background.
                Assert.True(FormMain.current4.Last() > 3.3);
                Assert.Equal(Color.OrangeRed, Get<Label>(form, "labelAmps4").BackColor);
                Assert.Equal(Color.Black, Get<Label>(form, "labelAmps1").BackColor);
                Assert.Equal(Color.Black, Get<Label>(form, "measureTempPCB").BackColor);
            }, setUp: box =>
            {
                box.OutsideTemperature = 10;
                box.Humidity = 80;
                box.BoxTemperature = 85;
                box.Outlets[3] = true;
                box.Setup[4] = "1";
            });
        }

        [Fact]
        public void ChecksumOfAKnownFrameAndABadFrameIsDropped()
        {
            Ui.WithBox((form, box, link) =>
            {
                // For "AB", the codes are 65 and 66: a goes 65 then 131, and b goes 65 then 196.
                Assert.Equal("131,196", Ui.Call(form, "CalculateChecksum", "AB"));
                string good = box.State();
                // The box ends a frame with "a,b"; cutting at the last comma drops b and puts 0 in
                // its place, so the frame fails its check unless b was already 0.
                box.Replies["GETSTATE"] = good.Substring(0, good.LastIndexOf(',')) + ",0";
                Ui.Click(form, "TimerSupervision_Tick");
                Ui.Pump(1000);
                // Only the sample stored while connecting remains.
                Assert.Single(FormMain.time);
            });
        }

        [Fact]
        public void StoredSampleRulesNanDewPointHighAltitudeAndTrim()
        {
            FormMain form = Ui.ShowMainForm();
            try
            {
                // Every list holds 20001 samples, 0 to 20000, before one more is stored.
                for (int i = 0; i <= 20000; i++) FormMain.time.Add(i);
                foreach (var list in new System.Collections.IList[] { FormMain.voltage, FormMain.current1, FormMain.current2, FormMain.current3, FormMain.current4,
                    FormMain.pcbTemp, FormMain.humidity, FormMain.pressure, FormMain.dewPoint, FormMain.altitude, FormMain.tempEnvt })
                    for (int i = 0; i <= 20000; i++) list.Add(0f);
                foreach (var list in new[] { FormMain.power1, FormMain.power2, FormMain.power3, FormMain.power4 })
                    for (int i = 0; i <= 20000; i++) list.Add(0);
                // The sixteen reading fields of a GETSTATE reply without its checksum, in the
                // box's order: seconds, voltage, four outlet states, four currents, box
                // temperature, humidity, pressure 300, dew point nan, altitude 9000 and outside
                // temperature.
                Ui.Set(form, "lastData", "20001,12.5,1,0,0,0,1.2,0,0,0,25,65,300,nan,9000,12".Split(','));
                Ui.Call(form, "StoredataHardware");
                // 20001 held plus 1 stored makes 20002; dropping the first 100 leaves 19902, and
                // time[0] being 100 shows which ones went.
                Assert.Equal(20000 + 1 - 100 + 1, FormMain.time.Count);
                Assert.Equal(100, FormMain.time[0]);
                Assert.Equal(20001, FormMain.time.Last());
                // The nan dew point and the 9000 m altitude are both stored as 0, while the 300
                // hPa pressure is kept.
                Assert.Equal(0f, FormMain.dewPoint.Last());
                Assert.Equal(0f, FormMain.altitude.Last());
                Assert.Equal(300f, FormMain.pressure.Last());
                Assert.Equal(FormMain.time.Count, FormMain.tempEnvt.Count);
            }
            finally
            {
                // The lists are static, so they are emptied for the tests that follow.
                Ui.Call(form, "ClearDataLists");
                Ui.Close(form);
            }
        }

        [Fact]
        public void FifthFailedCheckDisconnectsAndAGoodAnswerResetsTheCount()
        {
            Ui.WithBox((form, box, link) =>
            {
                // With the timer stopped, only the calls below reach the port.
                Get<Timer>(form, "timerSupervision").Stop();
                // An unanswered check now fails after 200 ms instead of waiting forever, which the
                // default of -1 would do.
                Port.ReadTimeout = 200;
                // One missed check during a poll is a single failure, not a disconnection.
                box.Replies["C"] = null;
                var poll = (System.Threading.Tasks.Task)Ui.Call(form, "GetDataHardware");
                Ui.Until(() => poll.IsCompleted);
                Assert.True(Port.IsOpen);
                box.Replies.TryRemove("C", out _);
                // A good answer resets the failure count to zero, so four misses before it and
                // four after it never make five in a row.
                Assert.True((bool)Ui.Call(form, "IsConnected"));
                link.Stop();
                for (int i = 0; i < 4; i++) Assert.False((bool)Ui.Call(form, "IsConnected"));
                link.Start();
                Assert.True((bool)Ui.Call(form, "IsConnected"));
                link.Stop();
                for (int i = 0; i < 4; i++) Assert.False((bool)Ui.Call(form, "IsConnected"));
                Assert.True(Port.IsOpen);
                using (var dialogs = new Dialogs("OK"))
                {
                    // The fifth miss in a row disconnects, shows the message and closes the port.
                    Assert.False((bool)Ui.Call(form, "IsConnected"));
                    Assert.Equal(": Déconnexion de la Sysaria Powerbox : mauvaise connexion détecté", dialogs.Texts.Single());
            }
            Assert.False(Port.IsOpen);
            Assert.Equal("Connexion", Get<Button>(form, "btnConnexion").Text);
            });
        }

        [Fact]
        public void OutletButtonAsksThenTogglesTheOutlet()
        {
            Ui.WithBox((form, box, link) =>
            {
                Button button = Get<Button>(form, "buttonOnDevice2");
                // The first confirmation is refused and leaves outlet 2 off; the second is
                // accepted, and the box toggles outlet 2 on its PW2 command.
                using (var dialogs = new Dialogs("No", "Yes"))
                {
                    Ui.Click(form, "buttonOnDevice2_Click", button);
                    Ui.Pump(300);
                    Assert.False(box.Outlets[1]);
                    Ui.Click(form, "buttonOnDevice2_Click", button);
                    Ui.Until(() => button.Text == "ON");
                    Assert.True(box.Outlets[1]);
                    // The confirmation names the outlet as the box calls it.
                    Assert.Equal("Confirmation: OK pour alimenter Prise 2 ?", dialogs.Texts[1]);
            }
            });
        }

        [Fact]
        public void RenameFromSupervisionAndSettingsLabels()
        {
            Ui.WithBox((form, box, link) =>
            {
                // Each entry is the text typed and the button pressed, one for each rename, in
                // order.
                using (new Dialogs("Telescope mount main|OK", "|OK", "Heater|OK", "Lamp|OK"))
                {
                    // A 20-character name is expected back as its first 15 characters followed by
                    // a dot.
                    Ui.Click(form, "labelDevice3_Click", Get<Label>(form, "lblSwitchName3"));
                    // The names are read back after each rename, as a user's next click would find them.
                    Ui.Until(() => FormMain.switchName3 == "Telescope mount.");
                    // An empty name leaves outlet 1 as "Prise 1", which is checked at the end.
                    Ui.Click(form, "labelDevice1_Click", Get<Label>(form, "lblReglagesItem1"));
                    Ui.Pump(300);
                    // The labels of the settings view rename the same outlets as those of the
                    // supervision view.
                    Ui.Click(form, "labelDevice4_Click", Get<Label>(form, "lblReglagesItem4"));
                    Ui.Until(() => FormMain.switchName4 == "Heater");
                    // A rename the box does not answer keeps the name shown.
                    box.Replies["SETSWITCHNAME"] = null;
                    // Limits the unanswered rename to 200 ms.
                    Port.ReadTimeout = 200;
                    Ui.Click(form, "labelDevice2_Click", Get<Label>(form, "lblSwitchName2"));
                    Assert.Equal("Prise 2", Get<Label>(form, "lblSwitchName2").Text);
            }
            Assert.Equal("Telescope mount.", box.Names[2]);
            Assert.Equal("Prise 1", FormMain.switchName1);
            Assert.Equal("Heater", Get<Label>(form, "lblSwitchName4").Text);
            });
        }

        [Fact]
        public void ResetButtonsPutPeaksBackToZero()
        {
            Ui.WithBox((form, box, link) =>
            {
                // Outlet 1 is on from the box's startup setup, so its peak is above 0.
                Assert.NotEqual("0", Get<Label>(form, "labelMaxAmps1").Text);
                Ui.Click(form, "buttonResetDevice1_Click");
                Ui.Click(form, "buttonResetMain_Click");
                Assert.Equal("0", Get<Label>(form, "labelMaxAmps1").Text);
                Assert.Equal("0", Get<Label>(form, "labelMaxAmpsMain").Text);
            });
        }

        [Fact]
        public void ViewsSwitchAndTheSettingsViewReadsTheSetup()
        {
            Ui.WithBox((form, box, link) =>
            {
                // Outlet 2 on at startup, threshold 3.5 and brightness 200, which the settings
                // view must read back.
                box.Setup = new[] { "0", "1", "0", "0", "0", "3.5", "200" };
                Ui.Click(form, "ButtonReglages_Click");
                Ui.Until(() => Get<TrackBar>(form, "trackBarPWMLed").Value == 200);
                Assert.True(Get<Panel>(form, "panelReglages").Visible);
                Assert.Equal("Réglages", Get<Label>(form, "labelTitle").Text);
                Assert.False(Get<CheckBox>(form, "chckOn1").Checked);
                Assert.True(Get<CheckBox>(form, "chckOn2").Checked);
                Assert.Equal(3.5m, Get<NumericUpDown>(form, "numericDewThreshold").Value);
                Ui.Click(form, "BtnSupervision_Click");
                Assert.True(Get<Panel>(form, "panelSupervision").Visible);
                Assert.False(Get<Panel>(form, "panelReglages").Visible);
            });
        }

        [Fact]
        public void ShortSetupReplyLeavesTheOtherControlsUnchanged()
        {
            Ui.WithBox((form, box, link) =>
            {
                // With only two fields, the startup boxes of outlets 1 and 2 change, while the
                // brightness of 125 and the threshold of 2.5 read when connecting stay.
                box.Replies["GETSETUP"] = "0,1";
                Ui.Click(form, "ButtonReglages_Click");
                Ui.Until(() => Get<CheckBox>(form, "chckOn2").Checked);
                Assert.False(Get<CheckBox>(form, "chckOn1").Checked);
                Assert.Equal(125, Get<TrackBar>(form, "trackBarPWMLed").Value);
                Assert.Equal(2.5m, Get<NumericUpDown>(form, "numericDewThreshold").Value);
            });
        }

        [Fact]
        public void SendSetupAsksSendsAndChecksTheEcho()
        {
            Ui.WithBox((form, box, link) =>
            {
                // Outlet 1 is still checked from connecting, so the controls make
                // 1,0,1,0,1,3.5,200, which the box keeps because it has seven fields and a numeric
                // threshold.
                Get<CheckBox>(form, "chckOn3").Checked = true;
                Get<CheckBox>(form, "chckAutoDew4").Checked = true;
                Get<NumericUpDown>(form, "numericDewThreshold").Value = 3.5m;
                Get<TrackBar>(form, "trackBarPWMLed").Value = 200;
                using (var dialogs = new Dialogs("OK", "OK", "OK", "OK"))
                {
                    Ui.Click(form, "BtnSendSetup_Click");
                    Ui.Until(() => dialogs.Texts.Count == 2);
                    Assert.Equal("1,0,1,0,1,3.5,200", string.Join(",", box.Setup));
                    // Auto mode for outlet 4 brings a warning before the success message.
                    Assert.Contains("Attention : l'interrupteur 4 va être configuré en Automatique", dialogs.Texts[0]);
                    Assert.Equal(": Paramètres mis à jour", dialogs.Texts[1]);

                    // This echo differs from what is sent; dialog 2 is the warning again and
                    // dialog 3 is the failure.
                    box.Replies["SETSETUP"] = "1,0,0,0,0,2.5,125";
                    Ui.Click(form, "BtnSendSetup_Click");
                    Ui.Until(() => dialogs.Texts.Count == 4);
                    Assert.Equal(": Problème de mise à jour - réessayez", dialogs.Texts[3]);
            }
            });
        }

        [Fact]
        public void RestartAsksRestartsTheBoxAndDisconnects()
        {
            Ui.WithBox((form, box, link) =>
            {
                // The box's restart resets the outlets to its setup, where outlet 2 starts off, so
                // this flips back once the restart is done.
                box.Outlets[1] = true;
                using (var dialogs = new Dialogs("OK"))
                {
                    Ui.Click(form, "ButtonRestart_Click");
                    Assert.Equal("Confirmation: Etes-vous sûrs de vouloir redémarrer la PowerBox ?", dialogs.Texts.Single());
            }
            Ui.Until(() => !box.Outlets[1]);
            Assert.Equal("Connexion", Get<Button>(form, "btnConnexion").Text);
            Assert.False(Port.IsOpen);
            });
        }

        [Fact]
        public void InfoShowsTheBoxVersionOrAPlaceholder()
        {
            Ui.WithBox((form, box, link) =>
            {
                Get<Timer>(form, "timerSupervision").Stop();
                // Three info boxes: while connected, after the link stops, and after
                // disconnecting.
                using (var dialogs = new Dialogs("OK", "OK", "OK"))
                {
                    Ui.Click(form, "BtnInfo_Click");
                    link.Stop();
                    Port.ReadTimeout = 200;
                    Ui.Click(form, "BtnInfo_Click");
                    // Clicked while connected, the connection button disconnects.
                    Ui.Click(form, "BtnConnexion_Click");
                    Ui.Click(form, "BtnInfo_Click");
                    // Compares the text after "Hardware : ", which is eleven characters long.
                    Assert.Equal(new[] { "PowerBox stand-in 1.0", "pas de réponse de la Powerbox", "non connecté" },
                        dialogs.Texts.Select(t => t.Substring(t.IndexOf("Hardware : ") + 11)));
                    Assert.StartsWith("Infos SYSARIA POWERBOX: Software : PelvaLin  v", dialogs.Texts[0]);
                }
            });
        }

        [Fact]
        public void DisconnectClosesThePortStopsPollingAndResetsWidgets()
        {
            Ui.WithBox((form, box, link) =>
            {
                // Clicked while connected, the connection button disconnects.
                Ui.Click(form, "BtnConnexion_Click");
                Assert.False(Port.IsOpen);
                Assert.False(Get<Timer>(form, "timerSupervision").Enabled);
                Assert.Empty(FormMain.time);
                Assert.Empty(FormMain.current1);
                Assert.Equal("ON/OFF", Get<Button>(form, "buttonOnDevice1").Text);
                Assert.Equal("Amps", Get<Label>(form, "labelAmps1").Text);
                Assert.Equal("Connexion", Get<Button>(form, "btnConnexion").Text);
                Assert.True(Get<ComboBox>(form, "cmbSerialPorts").Enabled);
            });
        }

        [Fact]
        public void QuitAsksWhileConnectedAndCancelKeepsAll()
        {
            Ui.WithBox((form, box, link) =>
            {
                using (var dialogs = new Dialogs("Cancel", "OK"))
                {
                    // The first close is cancelled, so the form and the port stay.
                    form.Close();
                    Assert.False(form.IsDisposed);
                    Assert.True(Port.IsOpen);
                    // The second close is confirmed, so the form is disposed and the port closed.
                    form.Close();
                    Assert.Equal(2, dialogs.Texts.Count);
            }
            Assert.True(form.IsDisposed);
            Assert.False(Port.IsOpen);
            });
        }
    }
}
