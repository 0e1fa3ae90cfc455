/*
 * Checks the two chart windows that FormMain opens from its buttons, each test running against a
 * ScriptedBox connected through Ui.WithBox. WithChart brings the supervision to three samples,
 * opens the chosen chart and hands the test the window read back from FormMain's static winGraph1
 * or winGraph2 field. Series reaches by reflection into the chart's plot, so assertions compare
 * labels, axes and points directly with FormMain's static sample lists. Tests that open FormMain
 * end in Ui.Close, which disposes all forms and clears those window fields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScottPlot;
using Xunit;

namespace PelvaLin.Tests
{
    /// <summary>The chart windows as FormMain opens them, fed by the supervision from the box stand-in.</summary>
    public class ChartTests
    {
        /// <summary>Connects, takes two more samples, then clicks the chart button.</summary>
        static void WithChart(string button, System.Action<FormMain, FormPlot1> test)
        {
            Ui.WithBox((form, box, link) =>
            {
                // Switches on outlet index 2 of the box before the extra samples are taken.
                box.Outlets[2] = true;
                // WithBox leaves one sample after connecting; each pass clicks the supervision
                // tick and waits for the count to reach n, so the chart opens on exactly three
                // samples.
                for (int n = 2; n <= 3; n++)
                {
                    Ui.Click(form, "TimerSupervision_Tick");
                    Ui.Until(() => FormMain.time.Count == n);
                }
                Ui.Click(form, button);
                Ui.Pump(200);
                // The handler name picks the static field: BtnGraph1_Click gives the currents
                // chart, any other name the conditions chart.
                test(form, (FormPlot1)(button == "BtnGraph1_Click" ? FormMain.winGraph1 : FormMain.winGraph2));
            });
        }

        /// <summary>
        /// Reads the private _series list of the plot inside the chart's plot1 control; the tests
        /// index it by position, as in series[2] and series[4].
        /// </summary>
        static List<ScatterPlot> Series(FormPlot1 chart) => Ui.Get<List<ScatterPlot>>(Ui.Get<FormsPlot>(chart, "plot1").Plot, "_series");

        [Fact]
        public void CurrentsChartShowsNamedOutletsAndVoltageAndKeepsOneWindow()
        {
            WithChart("BtnGraph1_Click", (form, chart) =>
            {
                List<ScatterPlot> series = Series(chart);
                Assert.Equal(new[] { "Prise 1", "Prise 2", "Prise 3", "Prise 4", "Tension principale (V)" }, series.Select(s => s.Label));
                // Series index 2, labelled Prise 3, plots current3 converted to double point by
                // point.
                Assert.Equal(FormMain.current3.Select(c => (double)c), series[2].Ys);
                // Voltage sits on the secondary Y axis, index 1.
                Assert.Equal(1, series[4].YAxisIndex);
                Assert.Equal(3, series[4].Xs.Length);
                // The time axis follows the samples taken after the first draw.
                Ui.Pump(2000);
                Ui.Click(form, "TimerSupervision_Tick");
                Ui.Until(() => FormMain.time.Count == 4);
                Ui.Click(chart, "timerUpdate_Tick");
                Assert.True(Ui.Get<double?>(Ui.Get<FormsPlot>(chart, "plot1").Plot, "_xMax") >= FormMain.time.Last());

                // Minimizing first shows that a second click reuses the open window and restores
                // it instead of creating another.
                chart.WindowState = FormWindowState.Minimized;
                Ui.Click(form, "BtnGraph1_Click");
                Assert.Same(chart, FormMain.winGraph1);
                Assert.Equal(FormWindowState.Normal, chart.WindowState);
            });
        }

        [Fact]
        public void ConditionsChartPutsHumidityAndPressureOnTheirOwnAxes()
        {
            WithChart("btnGraph2_Click", (form, chart) =>
            {
                List<ScatterPlot> series = Series(chart);
                Assert.Equal(new[] { "T° extérieure (°C)", "Point de rosée (°C)", "T° Powerbox (°C)", "Humidité (%)", "Pression atm (hPa)" },
                    series.Select(s => s.Label));
                // Temperatures share axis 0; humidity gets axis 1 and pressure axis 2.
                Assert.Equal(new[] { 0, 0, 0, 1, 2 }, series.Select(s => s.YAxisIndex));
                Assert.Equal(FormMain.pressure.Select(p => (double)p), series[4].Ys);
            });
        }

        [Fact]
        public void ClosingOneChartKeepsTheOtherWindow()
        {
            WithChart("BtnGraph1_Click", (form, currents) =>
            {
                Ui.Click(form, "btnGraph2_Click");
                Form conditions = FormMain.winGraph2;
                // Closing the currents window clears only winGraph1; the next click on the
                // conditions button must return the same window.
                currents.Close();
                Assert.Null(FormMain.winGraph1);
                Ui.Click(form, "btnGraph2_Click");
                Assert.Same(conditions, FormMain.winGraph2);
            });
        }

        [Fact]
        public void ChartRefusedWhenNotConnected()
        {
            FormMain form = Ui.ShowMainForm();
            try
            {
                // Dialogs answers both message boxes with OK and records one caption and message
                // per refused click.
                using (var dialogs = new Dialogs("OK", "OK"))
                {
                    Ui.Click(form, "BtnGraph1_Click");
                    Ui.Click(form, "btnGraph2_Click");
                    Assert.Equal(new[] { "Information Sysaria: Pas de connexion active", "Information Sysaria: Pas de connexion active" }, dialogs.Texts);
                }
                Assert.Null(FormMain.winGraph1);
                Assert.Null(FormMain.winGraph2);
            }
            finally { Ui.Close(form); }
        }

        [Fact]
        public void PauseStopsAndRestartsTheRedraw()
        {
            WithChart("BtnGraph1_Click", (form, chart) =>
            {
                // The redraw timer runs from the moment the window opens; btnUpdate toggles it,
                // its caption reading Pause while stopped and Lecture while running.
                Timer redraw = Ui.Get<Timer>(chart, "timerUpdate");
                Assert.True(redraw.Enabled);
                Ui.Click(chart, "btnUpdate_Click");
                Assert.False(redraw.Enabled);
                Assert.Equal("Pause", Ui.Get<Button>(chart, "btnUpdate").Text);
                Ui.Click(chart, "btnUpdate_Click");
                Assert.True(redraw.Enabled);
                Assert.Equal("Lecture", Ui.Get<Button>(chart, "btnUpdate").Text);
            });
        }

        [Fact]
        public void ExportPngSavesTheChartAt1600By1000()
        {
            // The file is removed after WithChart returns, once the bitmap is disposed and no
            // longer holds it open.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            WithChart("btnGraph2_Click", (form, chart) =>
            {
                // The answer types the full path into the save dialog's name box, then clicks
                // Save.
                using (new Dialogs(path + "|Save")) Ui.Click(chart, "btnExportPng_Click");
                using (var image = new Bitmap(path))
                {
                    // The colour search below scans every column but only every fourth row,
                    // cutting the work to 400,000 GetPixel calls.
                    Assert.Equal(new Size(1600, 1000), image.Size);
                    // The humidity series, drawn in its colour, shows in the picture.
                    Assert.Contains(Enumerable.Range(0, 1600).SelectMany(x => Enumerable.Range(0, 1000).Where(y => y % 4 == 0).Select(y => image.GetPixel(x, y))),
                        c => c.ToArgb() == Color.CornflowerBlue.ToArgb());
                }
            });
            File.Delete(path);
        }

        [Fact]
        public void ExportCsvWritesAHeaderAndOneRowPerSample()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            WithChart("BtnGraph1_Click", (form, chart) =>
            {
                using (new Dialogs(path + "|Save")) Ui.Click(chart, "btnExportCsv_Click");
                string[] lines = File.ReadAllLines(path);
                // One header line plus one row per sample: four lines after WithChart's three
                // samples.
                Assert.Equal(1 + FormMain.time.Count, lines.Length);
                Assert.StartsWith("Temps (sec),T exterieure (C),", lines[0]);
                // Every line, header included, splits into 16 fields, more than the five series
                // drawn; a decimal comma in any value would raise that count.
                Assert.All(lines, line => Assert.Equal(16, line.Split(',').Length));
                // lines[3] is the third data row; its last four fields must read exactly 1.0, 0.0,
                // 1.0, 0.0, which fixes one decimal and a point separator.
                Assert.EndsWith(",1.0,0.0,1.0,0.0", lines[3]);
            });
            File.Delete(path);
        }

        [Fact]
        public void EmptySampleListsLeaveTheChartUndrawnWithoutError()
        {
            // Built directly, without FormMain or a connection; showing it and pumping for the
            // first redraw must leave every series without points and raise nothing.
            using (var chart = new FormPlot1("Conditions d'utilisation"))
            {
                chart.Show();
                Ui.Pump(100);
                Assert.Empty(Series(chart).SelectMany(s => s.Xs));
            }
        }
    }
}
