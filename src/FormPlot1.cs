/*
 * Chart window that plots the data lists held in FormMain's static fields, in one of two modes
 * chosen by the exact title text. "Conditions d'utilisation" shows temperatures, dew point,
 * humidity and pressure; any other title shows four currents and the voltage. Load sets up the
 * axes for the mode and draws once, then a 5000 ms timer clears and rebuilds every series from the
 * current contents of the lists. The tick handler repeats the title test, so both comparisons must
 * stay identical. Buttons pause or resume the timer and export a PNG or CSV; closing clears
 * whichever FormMain.winGraph reference points to this window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using ScottPlot;

namespace PelvaLin {
   public partial class FormPlot1 : Form {
      /// <summary>
      /// Used both as the chart title and as the mode switch; only an exact match with "Conditions
      /// d'utilisation" selects the weather mode.
      /// </summary>
      String _title;

      //-----------------------------------------------------------------------
      public FormPlot1(string title) {
         InitializeComponent();

         _title = title;

         plot1.Plot.Style(ScottPlot.Style.Gray1);

         plot1.Plot.Grid(true);

         // Adds 20 % padding around the data on both axes when limits are fitted automatically.
         plot1.Plot.Margins(x: 0.2, y: 0.2);
         plot1.Plot.Legend(location: Alignment.LowerLeft);
      } // Constructor

      //-----------------------------------------------------------------------
      private void FormPlot1_Load(object sender, EventArgs e) {

         // Fill docking makes the chart take the whole client area instead of the designer
         // position and size.
         plot1.Dock = DockStyle.Fill;

         plot1. Plot.Title(_title, true);

         // call graph in accordance with freed form data
         if (_title == "Conditions d'utilisation") {
            // The title picks which axes and series are built.
            DisplayGraphWeather();
         } else {
            DisplayGraphAmps();
         }

      }

      //-----------------------------------------------------------------------
      private void DisplayGraphAmps() {
         try {
            plot1.Plot.YAxis.Label("Consommations (A)");
            plot1.Plot.YAxis2.Label("Tension (V)");
            plot1.Plot.XLabel("Temps (sec)");
            // Calling the tick handler directly draws the first frame at once; otherwise nothing
            // would appear until the first 5000 ms interval elapsed.
            timerUpdate_Tick(this, EventArgs.Empty);
            timerUpdate.Start();
         }
         catch { Console.WriteLine("[DisplayGraphAmps] - impossible"); }
      } // DisplayGraphAmps

      //-----------------------------------------------------------------------
      private void DisplayGraphWeather() {
         try {
            plot1.Plot.Title("Conditions d'utilisation", true);
            plot1.Plot.XLabel("Temps (sec)");
            // Adds a third Y axis on the right, index 2, which the tick handler's pressure series
            // uses. It is created once here, while each tick only rebuilds the series.
            plot1.Plot.AddAxis(ScottPlot.Renderable.Edge.Right, 2, "Pression atmosphériques (hPa)", Color.LawnGreen);
            
            timerUpdate_Tick(this, EventArgs.Empty);
            timerUpdate.Start();
         } catch {
            Console.WriteLine("[DisplayGraphWeather] - impossible");
         }
      }

      /// <summary>
      /// Widens each element into a new double array, since the scatter series take doubles; an
      /// empty input gives an empty array. Example: {3, 7} becomes {3.0, 7.0}.
      /// </summary>
      private double[] ConvertToDoubleArray(int[] oldArray)
      {
        double[] newArray = new double[oldArray.Length];
        for (int i = 0; i < oldArray.Length; i++)
        {
          newArray[i] = oldArray[i];
        }
        return newArray;
      }

      /// <summary>
      /// Same element-by-element copy for floats; widening keeps the float's binary value, so 0.1f
      /// becomes about 0.10000000149.
      /// </summary>
      private double[] ConvertToDoubleArray(float[] oldArray) {
         double[] newArray = new double[oldArray.Length];
         for (int i = 0; i < oldArray.Length; i++) {
            newArray[i] = oldArray[i];
         }
         return newArray;
      }

      private void timerUpdate_Tick(object sender, EventArgs e) {
         // Each call rebuilds the chart from scratch: clear it, snapshot every list with ToArray,
         // add the series, set the limits, then refresh. Any exception, for instance from Min or
         // Max on an empty array, is caught and written to the console, and Refresh is then
         // skipped for that tick.
         try {
            // call graph in accordance with freed form data
            if (_title == "Conditions d'utilisation") {
               plot1.Plot.Clear();
               // One time snapshot is shared as X for every series, so each value list is plotted
               // against the same sample times.
               double[] newArrayTime = ConvertToDoubleArray(FormMain.time.ToArray());
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.tempEnvt.ToArray()), color: Color.Orange, label: "T° extérieure (°C)", lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.dewPoint.ToArray()), color: Color.Crimson, label: "Point de rosée (°C)", lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.pcbTemp.ToArray()), color: Color.OrangeRed, label: "T° Powerbox (°C)", lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               plot1.Plot.AxisAutoX();

               plot1.Plot.YAxis2.Label("Humidité %");
               plot1.Plot.YAxis2.Color(Color.CornflowerBlue);
               plot1.Plot.YAxis2.Ticks(true);
               double[] newArrayHum = ConvertToDoubleArray(FormMain.humidity.ToArray());
               plot1.Plot.AddScatter(xs: newArrayTime, ys: newArrayHum , Color.CornflowerBlue, label: "Humidité (%)", lineWidth: 1, markerSize: 5, markerShape: MarkerShape.openSquare, lineStyle: LineStyle.DashDot).YAxisIndex = 1;
               // Humidity is a percentage, so its axis is fixed at 0 to 100.
               plot1.Plot.SetAxisLimits(yMin: 0, yMax: 100, yAxisIndex: 1);

               double[] newArrayPress = ConvertToDoubleArray(FormMain.pressure.ToArray());
               plot1.Plot.AddScatter(xs: newArrayTime, ys: newArrayPress, Color.LawnGreen, label: "Pression atm (hPa)", lineWidth: 1, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid).YAxisIndex = 2;
               // The pressure axis hugs the data with 5 hPa of room: readings from 1008 to 1015
               // give limits of 1003 to 1020.
               plot1.Plot.SetAxisLimits(yMin: (newArrayPress.Min()-5), yMax: (newArrayPress.Max()+5), yAxisIndex: 2);

               plot1.Refresh(lowQuality: true);
            } else {
               plot1.Plot.Clear();
               double[] newArrayTime = ConvertToDoubleArray(FormMain.time.ToArray());
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.current1.ToArray()), label: FormMain.switchName1, lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.current2.ToArray()), label: FormMain.switchName2, lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.current3.ToArray()), label: FormMain.switchName3, lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               plot1.Plot.AddScatter(xs: newArrayTime, ys: ConvertToDoubleArray(FormMain.current4.ToArray()), label: FormMain.switchName4, lineWidth: 3, markerSize: 5, markerShape: MarkerShape.none, lineStyle: LineStyle.Solid);
               // X follows the samples, as in the weather branch.
               plot1.Plot.AxisAutoX();
               // Only the lower limit is set, so currents of zero sit slightly above the bottom
               // edge instead of on it.
               plot1.Plot.SetAxisLimits(yMin: -0.1, yAxisIndex: 0);

               double[] newArrayVolt = ConvertToDoubleArray(FormMain.voltage.ToArray());
               plot1.Plot.AddScatter(xs: newArrayTime, ys: newArrayVolt, Color.Yellow, label: "Tension principale (V)", lineWidth: 2, markerSize: 6, markerShape: MarkerShape.openSquare, lineStyle: LineStyle.DashDot).YAxisIndex = 1;
               plot1.Plot.YAxis2.Color(Color.Yellow);
               plot1.Plot.YAxis2.Ticks(true);
               // The voltage axis gets 2 V of room on each side: 11.8 to 12.6 V gives limits of
               // 9.8 to 14.6.
               plot1.Plot.SetAxisLimits(yMin: newArrayVolt.Min() - 2, yMax: newArrayVolt.Max()+2, yAxisIndex: 1);

               plot1.Refresh(lowQuality: true);
            }
         }
         catch { Console.WriteLine("[timerUpdate_Tick] - Update fenêtre graphique impossible"); }
      } // timerUpdate_Tick

      // allows you to temporarily stop the acquisition to better interpret the displayed data
      private void btnUpdate_Click(object sender, EventArgs e) {
         // Toggling the timer freezes or resumes redrawing; the button turns crimson and reads
         // "Pause" while stopped, and reads "Lecture" in steel blue while running.
         if (timerUpdate.Enabled) {
            timerUpdate.Stop();
            btnUpdate.BackColor = Color.Crimson;
            btnUpdate.Text = "Pause";
         } else {
            timerUpdate.Start();
            btnUpdate.BackColor = Color.SteelBlue;
            btnUpdate.Text = "Lecture";
         }
      }

      private void btnExportPng_Click(object sender, EventArgs e) {
         using (SaveFileDialog sfd =  new SaveFileDialog()){
            sfd.InitialDirectory = "c:\\";
            sfd.Filter = "png file (*.png)|*.png";
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK) {
               string PathImg = sfd.FileName;
               // The image is rendered at 1600 by 1000 pixels whatever the window size.
               plot1.Plot.SaveFig(PathImg, 1600,1000);
            }
         }         
      }

      private void btnExportCsv_Click(object sender, EventArgs e) {
         using(SaveFileDialog sfd = new SaveFileDialog()) {
            sfd.InitialDirectory = "c:\\";
            sfd.Filter = "csv file (*.csv)|*.csv";
            sfd.RestoreDirectory = true;
            sfd.FileName = "export Powerbox.csv";
            if (sfd.ShowDialog() == DialogResult.OK) {
               using (StreamWriter sw = new StreamWriter(sfd.FileName)) {
                  // The row count comes from current1, and every other list is indexed with the
                  // same i, so each must hold at least as many entries.
                  int length = FormMain.current1.Count;

                  sw.WriteLine("Temps (sec),T exterieure (C),T Powerbox (C),Point de rosee (C), HR (%),Pression atmo (hPa),Altitude,Tension (V),Courant 1 (A),Courant 2 (A),Courant 3 (A),Courant 4 (A),On/Off 1,On/Off 2,On/Off 3,On/Off 4");

                  for (var i = 0; i < length; i++) {
                     // Each value uses the "0.0" format with the invariant culture, so the decimal
                     // mark is always a point and never clashes with the comma separator: 12.345
                     // is written as "12.3".
                     var line = $"{FormMain.time[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.tempEnvt[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.pcbTemp[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.dewPoint[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.humidity[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.pressure[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.altitude[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.voltage[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.current1[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.current2[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.current3[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.current4[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.power1[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.power2[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.power3[i].ToString("0.0", CultureInfo.InvariantCulture)}," +
                        $"{FormMain.power4[i].ToString("0.0", CultureInfo.InvariantCulture)}";

                     sw.WriteLine(line);
                     // Each row is also echoed to the console.
                     Console.WriteLine(line);
                  }
               }
            }
         }
      }
      private void FormPlot1_FormClosing(object sender, FormClosingEventArgs e)
      {
         // ref form becomes null before height release memory when closing the form
         // this stop the recursive task; only the ref to this window, the other chart keeps its own

         if (FormMain.winGraph1 == this) FormMain.winGraph1 = null;
         if (FormMain.winGraph2 == this) FormMain.winGraph2 = null;

         // dispose form
         Dispose();
      } // FormPlot1_FormClosing
   } // Class
} // namespace
